namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    partial class frmCargaInicialArticulos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCargaInicialArticulos));
            this.dtgData = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.btnCargarData = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtArchivo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.pnlCargando = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bwCargaInicial = new System.ComponentModel.BackgroundWorker();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreCorto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreLargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeGanancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVentaBlister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaBlister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadBlister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeGananciaBlister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorVentaCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecioVentaCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeGananciaCaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManejaLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManejaVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MesesVencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidadMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Familia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Activo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoProductoSUNAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdTipoUnidadMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdCategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdFamilia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdClase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgData)).BeginInit();
            this.pnlCargando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 70);
            // 
            // hgrLista.Panel
            // 
            this.hgrLista.Panel.Controls.Add(this.pnlCargando);
            this.hgrLista.Panel.Controls.Add(this.dtgData);
            this.hgrLista.Size = new System.Drawing.Size(1145, 633);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.txtArchivo);
            this.hgrFiltros.Panel.Controls.Add(this.btnCargarData);
            this.hgrFiltros.Size = new System.Drawing.Size(1145, 70);
            this.hgrFiltros.ValuesPrimary.Heading = "Archivo";
            this.hgrFiltros.ValuesPrimary.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ExportToXLSX_16x16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(11, 5);
            this.btnBuscar.Size = new System.Drawing.Size(157, 25);
            this.btnBuscar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Open_16x16;
            this.btnBuscar.Values.Text = "SELECCIONAR EXCEL";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(1145, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(1145, 703);
            // 
            // dtgData
            // 
            this.dtgData.AllowUserToAddRows = false;
            this.dtgData.AllowUserToDeleteRows = false;
            this.dtgData.AllowUserToOrderColumns = true;
            this.dtgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoInterno,
            this.NombreCorto,
            this.NombreLargo,
            this.Descripcion,
            this.ValorCompra,
            this.PrecioCompra,
            this.ValorVenta,
            this.PrecioVenta,
            this.PorcentajeGanancia,
            this.ValorVentaBlister,
            this.PrecioVentaBlister,
            this.CantidadBlister,
            this.PorcentajeGananciaBlister,
            this.ValorVentaCaja,
            this.PrecioVentaCaja,
            this.CantidadCaja,
            this.PorcentajeGananciaCaja,
            this.StockMinimo,
            this.StockMaximo,
            this.StockActual,
            this.ManejaLote,
            this.ManejaVencimiento,
            this.MesesVencimiento,
            this.Marca,
            this.UnidadMedida,
            this.Categoria,
            this.Familia,
            this.Clase,
            this.Activo,
            this.CodigoProductoSUNAT,
            this.IdArticulo,
            this.IdTipoUnidadMedida,
            this.IdMarca,
            this.IdCategoria,
            this.IdFamilia,
            this.IdClase});
            this.dtgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgData.Location = new System.Drawing.Point(0, 0);
            this.dtgData.Name = "dtgData";
            this.dtgData.RowHeadersWidth = 30;
            this.dtgData.Size = new System.Drawing.Size(1143, 580);
            this.dtgData.TabIndex = 0;
            // 
            // btnCargarData
            // 
            this.btnCargarData.Location = new System.Drawing.Point(477, 6);
            this.btnCargarData.Name = "btnCargarData";
            this.btnCargarData.Size = new System.Drawing.Size(117, 25);
            this.btnCargarData.TabIndex = 3;
            this.btnCargarData.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Up2_16x16;
            this.btnCargarData.Values.Text = "CARGAR DATA";
            this.btnCargarData.Click += new System.EventHandler(this.btnCargarData_Click);
            // 
            // txtArchivo
            // 
            this.txtArchivo.AlwaysActive = false;
            this.txtArchivo.Location = new System.Drawing.Point(174, 6);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(297, 23);
            this.txtArchivo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtArchivo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtArchivo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArchivo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtArchivo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtArchivo.TabIndex = 4;
            // 
            // pnlCargando
            // 
            this.pnlCargando.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCargando.Controls.Add(this.pictureBox1);
            this.pnlCargando.Controls.Add(this.label1);
            this.pnlCargando.Location = new System.Drawing.Point(299, 94);
            this.pnlCargando.Name = "pnlCargando";
            this.pnlCargando.Size = new System.Drawing.Size(200, 80);
            this.pnlCargando.TabIndex = 2;
            this.pnlCargando.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ajax_loader__1_;
            this.pictureBox1.Location = new System.Drawing.Point(13, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 31);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(53, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cargando...";
            // 
            // bwCargaInicial
            // 
            this.bwCargaInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCargaInicial_DoWork);
            this.bwCargaInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCargaInicial_RunWorkerCompleted);
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.DataPropertyName = "CodigoInterno";
            this.CodigoInterno.HeaderText = "CodigoInterno";
            this.CodigoInterno.Name = "CodigoInterno";
            // 
            // NombreCorto
            // 
            this.NombreCorto.DataPropertyName = "NombreCorto";
            this.NombreCorto.HeaderText = "NombreCorto";
            this.NombreCorto.Name = "NombreCorto";
            // 
            // NombreLargo
            // 
            this.NombreLargo.DataPropertyName = "NombreLargo";
            this.NombreLargo.HeaderText = "NombreLargo";
            this.NombreLargo.Name = "NombreLargo";
            // 
            // Descripcion
            // 
            this.Descripcion.DataPropertyName = "Descripcion";
            this.Descripcion.HeaderText = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            // 
            // ValorCompra
            // 
            this.ValorCompra.DataPropertyName = "ValorCompra";
            this.ValorCompra.HeaderText = "ValorCompra";
            this.ValorCompra.Name = "ValorCompra";
            // 
            // PrecioCompra
            // 
            this.PrecioCompra.DataPropertyName = "PrecioCompra";
            this.PrecioCompra.HeaderText = "PrecioCompra";
            this.PrecioCompra.Name = "PrecioCompra";
            // 
            // ValorVenta
            // 
            this.ValorVenta.DataPropertyName = "ValorVenta";
            this.ValorVenta.HeaderText = "ValorVenta";
            this.ValorVenta.Name = "ValorVenta";
            // 
            // PrecioVenta
            // 
            this.PrecioVenta.DataPropertyName = "PrecioVenta";
            this.PrecioVenta.HeaderText = "PrecioVenta";
            this.PrecioVenta.Name = "PrecioVenta";
            // 
            // PorcentajeGanancia
            // 
            this.PorcentajeGanancia.DataPropertyName = "PorcentajeGanancia";
            this.PorcentajeGanancia.HeaderText = "PorcentajeGanancia";
            this.PorcentajeGanancia.Name = "PorcentajeGanancia";
            // 
            // ValorVentaBlister
            // 
            this.ValorVentaBlister.DataPropertyName = "ValorVentaBlister";
            this.ValorVentaBlister.HeaderText = "ValorVentaBlister";
            this.ValorVentaBlister.Name = "ValorVentaBlister";
            // 
            // PrecioVentaBlister
            // 
            this.PrecioVentaBlister.DataPropertyName = "PrecioVentaBlister";
            this.PrecioVentaBlister.HeaderText = "PrecioVentaBlister";
            this.PrecioVentaBlister.Name = "PrecioVentaBlister";
            // 
            // CantidadBlister
            // 
            this.CantidadBlister.DataPropertyName = "CantidadBlister";
            this.CantidadBlister.HeaderText = "CantidadBlister";
            this.CantidadBlister.Name = "CantidadBlister";
            // 
            // PorcentajeGananciaBlister
            // 
            this.PorcentajeGananciaBlister.DataPropertyName = "PorcentajeGananciaBlister";
            this.PorcentajeGananciaBlister.HeaderText = "PorcentajeGananciaBlister";
            this.PorcentajeGananciaBlister.Name = "PorcentajeGananciaBlister";
            // 
            // ValorVentaCaja
            // 
            this.ValorVentaCaja.DataPropertyName = "ValorVentaCaja";
            this.ValorVentaCaja.HeaderText = "ValorVentaCaja";
            this.ValorVentaCaja.Name = "ValorVentaCaja";
            // 
            // PrecioVentaCaja
            // 
            this.PrecioVentaCaja.DataPropertyName = "PrecioVentaCaja";
            this.PrecioVentaCaja.HeaderText = "PrecioVentaCaja";
            this.PrecioVentaCaja.Name = "PrecioVentaCaja";
            // 
            // CantidadCaja
            // 
            this.CantidadCaja.DataPropertyName = "CantidadCaja";
            this.CantidadCaja.HeaderText = "CantidadCaja";
            this.CantidadCaja.Name = "CantidadCaja";
            // 
            // PorcentajeGananciaCaja
            // 
            this.PorcentajeGananciaCaja.DataPropertyName = "PorcentajeGananciaCaja";
            this.PorcentajeGananciaCaja.HeaderText = "PorcentajeGananciaCaja";
            this.PorcentajeGananciaCaja.Name = "PorcentajeGananciaCaja";
            // 
            // StockMinimo
            // 
            this.StockMinimo.DataPropertyName = "StockMinimo";
            this.StockMinimo.HeaderText = "StockMinimo";
            this.StockMinimo.Name = "StockMinimo";
            // 
            // StockMaximo
            // 
            this.StockMaximo.DataPropertyName = "StockMaximo";
            this.StockMaximo.HeaderText = "StockMaximo";
            this.StockMaximo.Name = "StockMaximo";
            // 
            // StockActual
            // 
            this.StockActual.DataPropertyName = "StockActual";
            this.StockActual.HeaderText = "StockActual";
            this.StockActual.Name = "StockActual";
            // 
            // ManejaLote
            // 
            this.ManejaLote.DataPropertyName = "ManejaLote";
            this.ManejaLote.HeaderText = "ManejaLote";
            this.ManejaLote.Name = "ManejaLote";
            // 
            // ManejaVencimiento
            // 
            this.ManejaVencimiento.DataPropertyName = "ManejaVencimiento";
            this.ManejaVencimiento.HeaderText = "ManejaVencimiento";
            this.ManejaVencimiento.Name = "ManejaVencimiento";
            // 
            // MesesVencimiento
            // 
            this.MesesVencimiento.DataPropertyName = "MesesVencimiento";
            this.MesesVencimiento.HeaderText = "MesesVencimiento";
            this.MesesVencimiento.Name = "MesesVencimiento";
            // 
            // Marca
            // 
            this.Marca.DataPropertyName = "Marca";
            this.Marca.HeaderText = "Marca";
            this.Marca.Name = "Marca";
            // 
            // UnidadMedida
            // 
            this.UnidadMedida.DataPropertyName = "UnidadMedida";
            this.UnidadMedida.HeaderText = "UnidadMedida";
            this.UnidadMedida.Name = "UnidadMedida";
            // 
            // Categoria
            // 
            this.Categoria.DataPropertyName = "Categoria";
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            // 
            // Familia
            // 
            this.Familia.DataPropertyName = "Familia";
            this.Familia.HeaderText = "Familia";
            this.Familia.Name = "Familia";
            // 
            // Clase
            // 
            this.Clase.DataPropertyName = "Clase";
            this.Clase.HeaderText = "Clase";
            this.Clase.Name = "Clase";
            // 
            // Activo
            // 
            this.Activo.DataPropertyName = "Activo";
            this.Activo.HeaderText = "Activo";
            this.Activo.Name = "Activo";
            // 
            // CodigoProductoSUNAT
            // 
            this.CodigoProductoSUNAT.DataPropertyName = "CodigoProductoSUNAT";
            this.CodigoProductoSUNAT.HeaderText = "CodigoProductoSUNAT";
            this.CodigoProductoSUNAT.Name = "CodigoProductoSUNAT";
            // 
            // IdArticulo
            // 
            this.IdArticulo.DataPropertyName = "IdArticulo";
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            // 
            // IdTipoUnidadMedida
            // 
            this.IdTipoUnidadMedida.DataPropertyName = "IdTipoUnidadMedida";
            this.IdTipoUnidadMedida.HeaderText = "IdTipoUnidadMedida";
            this.IdTipoUnidadMedida.Name = "IdTipoUnidadMedida";
            // 
            // IdMarca
            // 
            this.IdMarca.DataPropertyName = "IdMarca";
            this.IdMarca.HeaderText = "IdMarca";
            this.IdMarca.Name = "IdMarca";
            // 
            // IdCategoria
            // 
            this.IdCategoria.DataPropertyName = "IdCategoria";
            this.IdCategoria.HeaderText = "IdCategoria";
            this.IdCategoria.Name = "IdCategoria";
            // 
            // IdFamilia
            // 
            this.IdFamilia.DataPropertyName = "IdFamilia";
            this.IdFamilia.HeaderText = "IdFamilia";
            this.IdFamilia.Name = "IdFamilia";
            // 
            // IdClase
            // 
            this.IdClase.DataPropertyName = "IdClase";
            this.IdClase.HeaderText = "IdClase";
            this.IdClase.Name = "IdClase";
            // 
            // frmCargaInicialArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 761);
            this.Name = "frmCargaInicialArticulos";
            this.Text = "Carga Inicial de Articulos";
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            this.hgrLista.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            this.hgrFiltros.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgData)).EndInit();
            this.pnlCargando.ResumeLayout(false);
            this.pnlCargando.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Declaraciones.

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgData;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCargarData;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtArchivo;
        private System.Windows.Forms.Panel pnlCargando;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker bwCargaInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreCorto;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreLargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorcentajeGanancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaBlister;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaBlister;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadBlister;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorcentajeGananciaBlister;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorVentaCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecioVentaCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorcentajeGananciaCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockMinimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockMaximo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockActual;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManejaLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManejaVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn MesesVencimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Marca;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnidadMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Familia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clase;
        private System.Windows.Forms.DataGridViewTextBoxColumn Activo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoProductoSUNAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTipoUnidadMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCategoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdFamilia;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdClase;
        #endregion
    }
}
