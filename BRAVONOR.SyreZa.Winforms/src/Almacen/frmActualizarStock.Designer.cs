namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    partial class frmActualizarStock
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActualizarStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgDetalle = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
            this.kgrbDatosGenerales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtObservacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacen = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaEmision = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).BeginInit();
            this.kgrbArticulos.Panel.SuspendLayout();
            this.kgrbArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).BeginInit();
            this.kgrbDatosGenerales.Panel.SuspendLayout();
            this.kgrbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Actualizar Stock";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(699, 603);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(699, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(699, 603);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbArticulos);
            this.kpgDatos.Controls.Add(this.kgrbDatosGenerales);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(697, 571);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "D3B1F68C31364BEA3E9F9FB6B2A7F037";
            // 
            // kgrbArticulos
            // 
            this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbArticulos.Location = new System.Drawing.Point(0, 111);
            this.kgrbArticulos.Name = "kgrbArticulos";
            // 
            // kgrbArticulos.Panel
            // 
            this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
            this.kgrbArticulos.Size = new System.Drawing.Size(697, 460);
            this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbArticulos.TabIndex = 51;
            this.kgrbArticulos.Values.Description = "Items: {0}";
            this.kgrbArticulos.Values.Heading = "Articulos";
            this.kgrbArticulos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOOrderItem_16x16;
            // 
            // dtgDetalle
            // 
            this.dtgDetalle.AllowUserToAddRows = false;
            this.dtgDetalle.AllowUserToDeleteRows = false;
            this.dtgDetalle.AllowUserToOrderColumns = true;
            this.dtgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdArticulo,
            this.CodigoInterno,
            this.Nombre,
            this.Stock,
            this.Cantidad,
            this.QuitarDetalle});
            this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
            this.dtgDetalle.Name = "dtgDetalle";
            this.dtgDetalle.ReadOnly = true;
            this.dtgDetalle.RowHeadersWidth = 30;
            this.dtgDetalle.Size = new System.Drawing.Size(693, 436);
            this.dtgDetalle.TabIndex = 0;
            // 
            // IdArticulo
            // 
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.ReadOnly = true;
            this.IdArticulo.Visible = false;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.MaxInputLength = 50;
            this.CodigoInterno.Name = "CodigoInterno";
            this.CodigoInterno.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Nombre.Width = 300;
            // 
            // Stock
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.Stock.DefaultCellStyle = dataGridViewCellStyle1;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Stock.Width = 60;
            // 
            // Cantidad
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.Cantidad.HeaderText = "Nuevo \nStock";
            this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            this.Cantidad.ThousandsSeparator = true;
            this.Cantidad.Width = 60;
            // 
            // QuitarDetalle
            // 
            this.QuitarDetalle.HeaderText = "";
            this.QuitarDetalle.Name = "QuitarDetalle";
            this.QuitarDetalle.ReadOnly = true;
            this.QuitarDetalle.Width = 30;
            // 
            // kgrbDatosGenerales
            // 
            this.kgrbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosGenerales.Name = "kgrbDatosGenerales";
            // 
            // kgrbDatosGenerales.Panel
            // 
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel14);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacen);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel13);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocal);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtObservacion);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaEmision);
            this.kgrbDatosGenerales.Size = new System.Drawing.Size(697, 111);
            this.kgrbDatosGenerales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatosGenerales.TabIndex = 52;
            this.kgrbDatosGenerales.Values.Heading = "Datos Generales";
            this.kgrbDatosGenerales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // txtObservacion
            // 
            this.txtObservacion.AlwaysActive = false;
            this.txtObservacion.Location = new System.Drawing.Point(87, 34);
            this.txtObservacion.MaxLength = 2000;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(597, 45);
            this.txtObservacion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtObservacion.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.TabIndex = 54;
            this.txtObservacion.Text = "";
            this.txtObservacion.UseWaitCursor = true;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(3, 34);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel2.TabIndex = 53;
            this.kryptonLabel2.Values.Text = "Observacion";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel14.Location = new System.Drawing.Point(377, 28);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel14.TabIndex = 48;
            this.kryptonLabel14.Values.Text = "Almacen";
            this.kryptonLabel14.Visible = false;
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.AlwaysActive = false;
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.DropDownWidth = 121;
            this.cboAlmacen.Location = new System.Drawing.Point(451, 29);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.Size = new System.Drawing.Size(239, 21);
            this.cboAlmacen.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacen.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacen.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacen.TabIndex = 49;
            this.cboAlmacen.Visible = false;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLabel13.Location = new System.Drawing.Point(396, 2);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(49, 22);
            this.kryptonLabel13.TabIndex = 46;
            this.kryptonLabel13.Values.Text = "Local";
            this.kryptonLabel13.Visible = false;
            // 
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 121;
            this.cboLocal.Location = new System.Drawing.Point(451, 3);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(239, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 47;
            this.cboLocal.Visible = false;
            this.cboLocal.SelectedIndexChanged += new System.EventHandler(this.cboLocal_SelectedIndexChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(39, 7);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Fecha";
            // 
            // dtpFechaEmision
            // 
            this.dtpFechaEmision.AlwaysActive = false;
            this.dtpFechaEmision.CalendarTodayDate = new System.DateTime(2019, 5, 15, 1, 18, 45, 246);
            this.dtpFechaEmision.CalendarTodayText = "Hoy:";
            this.dtpFechaEmision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEmision.Location = new System.Drawing.Point(87, 7);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(139, 21);
            this.dtpFechaEmision.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaEmision.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaEmision.TabIndex = 21;
            // 
            // frmActualizarStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 661);
            this.Name = "frmActualizarStock";
            this.Text = "Actualizar Stock";
            this.Load += new System.EventHandler(this.frmActualizarStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).EndInit();
            this.kgrbArticulos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).EndInit();
            this.kgrbArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).EndInit();
            this.kgrbDatosGenerales.Panel.ResumeLayout(false);
            this.kgrbDatosGenerales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).EndInit();
            this.kgrbDatosGenerales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbArticulos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgDetalle;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosGenerales;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtObservacion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboAlmacen;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Cantidad;
        private System.Windows.Forms.DataGridViewImageColumn QuitarDetalle;
    }
}
