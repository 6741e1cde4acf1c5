namespace BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica
{
    partial class frmValidarCPE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmValidarCPE));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpPeriodo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonDataGridView1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnValidar = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtgComprobantes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.RucEmisor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoCDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serieCDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroCDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDocIdReceptor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDocIdReceptor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importeTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoRecibido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MensajeRecibido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstadoCPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mensajeCPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlCargando = new System.Windows.Forms.Panel();
            this.bwValidacionSUNAT = new System.ComponentModel.BackgroundWorker();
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
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlCargando.SuspendLayout();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 70);
            this.hgrLista.Panel.Controls.Add(this.pnlCargando);
            this.hgrLista.Panel.Controls.Add(this.dtgComprobantes);
            this.hgrLista.Panel.Controls.Add(this.bravonorKryptonDataGridView1);
            this.hgrLista.Size = new System.Drawing.Size(800, 322);
            this.hgrLista.ValuesPrimary.Heading = "Lista";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Panel.Controls.Add(this.kryptonButton1);
            this.hgrFiltros.Panel.Controls.Add(this.btnValidar);
            this.hgrFiltros.Panel.Controls.Add(this.dtpPeriodo);
            this.hgrFiltros.Panel.Controls.Add(this.kryptonLabel4);
            this.hgrFiltros.Size = new System.Drawing.Size(800, 70);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(195, 6);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(800, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(800, 392);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(11, 8);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(63, 22);
            this.kryptonLabel4.TabIndex = 48;
            this.kryptonLabel4.Values.Text = "Periodo";
            // 
            // dtpPeriodo
            // 
            this.dtpPeriodo.AlwaysActive = false;
            this.dtpPeriodo.CalendarTodayDate = new System.DateTime(2019, 9, 14, 2, 10, 43, 860);
            this.dtpPeriodo.CalendarTodayText = "Hoy:";
            this.dtpPeriodo.CustomFormat = "MMMM-yyyy";
            this.dtpPeriodo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodo.Location = new System.Drawing.Point(81, 9);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.ShowUpDown = true;
            this.dtpPeriodo.Size = new System.Drawing.Size(108, 21);
            this.dtpPeriodo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpPeriodo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpPeriodo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpPeriodo.TabIndex = 49;
            // 
            // bravonorKryptonDataGridView1
            // 
            this.bravonorKryptonDataGridView1.AllowUserToAddRows = false;
            this.bravonorKryptonDataGridView1.AllowUserToDeleteRows = false;
            this.bravonorKryptonDataGridView1.AllowUserToOrderColumns = true;
            this.bravonorKryptonDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bravonorKryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bravonorKryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.bravonorKryptonDataGridView1.Name = "bravonorKryptonDataGridView1";
            this.bravonorKryptonDataGridView1.RowHeadersWidth = 30;
            this.bravonorKryptonDataGridView1.Size = new System.Drawing.Size(798, 269);
            this.bravonorKryptonDataGridView1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(407, 6);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(120, 25);
            this.kryptonButton1.TabIndex = 51;
            this.kryptonButton1.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.ExportToXLSX_16x16;
            this.kryptonButton1.Values.Text = "Exportar a Excel";
            this.kryptonButton1.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Location = new System.Drawing.Point(291, 6);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(110, 25);
            this.btnValidar.TabIndex = 50;
            this.btnValidar.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.sunatx32;
            this.btnValidar.Values.Text = "Validar SUNAT";
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // dtgComprobantes
            // 
            this.dtgComprobantes.AllowUserToAddRows = false;
            this.dtgComprobantes.AllowUserToDeleteRows = false;
            this.dtgComprobantes.AllowUserToOrderColumns = true;
            this.dtgComprobantes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RucEmisor,
            this.tipoCDP,
            this.serieCDP,
            this.NumeroCDP,
            this.tipoDocIdReceptor,
            this.numeroDocIdReceptor,
            this.fechaEmision,
            this.importeTotal,
            this.EstadoRecibido,
            this.MensajeRecibido,
            this.EstadoCPE,
            this.mensajeCPE});
            this.dtgComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgComprobantes.Location = new System.Drawing.Point(0, 0);
            this.dtgComprobantes.Name = "dtgComprobantes";
            this.dtgComprobantes.RowHeadersWidth = 30;
            this.dtgComprobantes.Size = new System.Drawing.Size(798, 269);
            this.dtgComprobantes.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dtgComprobantes.StateCommon.HeaderColumn.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.dtgComprobantes.StateCommon.HeaderColumn.Content.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.dtgComprobantes.StateNormal.HeaderColumn.Content.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.dtgComprobantes.StateNormal.HeaderRow.Content.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.dtgComprobantes.TabIndex = 1;
            // 
            // RucEmisor
            // 
            this.RucEmisor.DataPropertyName = "RucEmisor";
            this.RucEmisor.HeaderText = "Ruc Emisor";
            this.RucEmisor.Name = "RucEmisor";
            // 
            // tipoCDP
            // 
            this.tipoCDP.DataPropertyName = "tipoCDP";
            this.tipoCDP.HeaderText = "Tipo";
            this.tipoCDP.Name = "tipoCDP";
            this.tipoCDP.Width = 40;
            // 
            // serieCDP
            // 
            this.serieCDP.DataPropertyName = "serieCDP";
            this.serieCDP.HeaderText = "Serie";
            this.serieCDP.Name = "serieCDP";
            this.serieCDP.Width = 50;
            // 
            // NumeroCDP
            // 
            this.NumeroCDP.DataPropertyName = "NumeroCDP";
            this.NumeroCDP.HeaderText = "Correlativo";
            this.NumeroCDP.Name = "NumeroCDP";
            this.NumeroCDP.Width = 80;
            // 
            // tipoDocIdReceptor
            // 
            this.tipoDocIdReceptor.DataPropertyName = "tipoDocIdReceptor";
            this.tipoDocIdReceptor.HeaderText = "Tipo Doc. Receptor";
            this.tipoDocIdReceptor.Name = "tipoDocIdReceptor";
            this.tipoDocIdReceptor.Width = 50;
            // 
            // numeroDocIdReceptor
            // 
            this.numeroDocIdReceptor.DataPropertyName = "numeroDocIdReceptor";
            this.numeroDocIdReceptor.HeaderText = "Numero Doc. Receptor";
            this.numeroDocIdReceptor.Name = "numeroDocIdReceptor";
            // 
            // fechaEmision
            // 
            this.fechaEmision.DataPropertyName = "fechaEmision";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.fechaEmision.DefaultCellStyle = dataGridViewCellStyle1;
            this.fechaEmision.HeaderText = "Fecha Emision";
            this.fechaEmision.Name = "fechaEmision";
            this.fechaEmision.Width = 80;
            // 
            // importeTotal
            // 
            this.importeTotal.DataPropertyName = "importeTotal";
            this.importeTotal.HeaderText = "Importe";
            this.importeTotal.Name = "importeTotal";
            // 
            // EstadoRecibido
            // 
            this.EstadoRecibido.DataPropertyName = "EstadoRecibido";
            this.EstadoRecibido.HeaderText = "Estado Recibido";
            this.EstadoRecibido.Name = "EstadoRecibido";
            // 
            // MensajeRecibido
            // 
            this.MensajeRecibido.DataPropertyName = "MensajeRecibido";
            this.MensajeRecibido.HeaderText = "Mensaje Recibido";
            this.MensajeRecibido.Name = "MensajeRecibido";
            // 
            // EstadoCPE
            // 
            this.EstadoCPE.DataPropertyName = "EstadoCPE";
            this.EstadoCPE.HeaderText = "Estado SUNAT";
            this.EstadoCPE.Name = "EstadoCPE";
            this.EstadoCPE.Width = 80;
            // 
            // mensajeCPE
            // 
            this.mensajeCPE.DataPropertyName = "MensajeCPE";
            this.mensajeCPE.HeaderText = "Mensaje SUNAT";
            this.mensajeCPE.Name = "mensajeCPE";
            this.mensajeCPE.Width = 300;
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
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(53, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cargando...";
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
            // bwValidacionSUNAT
            // 
            this.bwValidacionSUNAT.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwValidacionSUNAT_DoWork);
            this.bwValidacionSUNAT.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwValidacionSUNAT_RunWorkerCompleted);
            // 
            // frmValidarCPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmValidarCPE";
            this.Text = "Validar Comprobantes";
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
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlCargando.ResumeLayout(false);
            this.pnlCargando.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView bravonorKryptonDataGridView1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnValidar;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpPeriodo;
        private System.Windows.Forms.Panel pnlCargando;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgComprobantes;
        private System.ComponentModel.BackgroundWorker bwValidacionSUNAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn RucEmisor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoCDP;
        private System.Windows.Forms.DataGridViewTextBoxColumn serieCDP;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroCDP;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDocIdReceptor;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDocIdReceptor;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn importeTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoRecibido;
        private System.Windows.Forms.DataGridViewTextBoxColumn MensajeRecibido;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstadoCPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn mensajeCPE;
    }
}
