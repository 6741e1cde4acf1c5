namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    partial class frmRegistroPersona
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroPersona));
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtObservacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkPersonalInterno = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkProveedor = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkCliente = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkActivo = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dtpFinContrato = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpInicioContrato = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCelular = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboCargo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboEstadoCivil = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboSexo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDireccion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboDepartamento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboProvincia = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.cboDistrito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtpFechaNacimiento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCorreoElectronico = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTelefono = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtApellidoMaterno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtApellidoPaterno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombre = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboTipoDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kpgDirecciones = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dtgLocales = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdUbigeo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DireccionLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UbigeoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefonoLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoordenadasLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarLocal = new System.Windows.Forms.DataGridViewImageColumn();
            this.kgrbDatosDireccion = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.btnAgregarLocal = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtDireccionLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTelefonoLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.chkActivoLocal = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboDistritoLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboProvinciaLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtCoordenadasLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboDepartamentoLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kpgDatosFinancieros = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.chkTieneCredito = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.grbDatosCredito = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.nudLineaCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboPeriodoCredito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.nudMontoCreditoActual = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoPrecio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kpgContactos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dtgContactos = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.ItemContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CargoContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefonoContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorreoElectronicoContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarContacto = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCargo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoCivil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDirecciones)).BeginInit();
            this.kpgDirecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosDireccion.Panel)).BeginInit();
            this.kgrbDatosDireccion.Panel.SuspendLayout();
            this.kgrbDatosDireccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistritoLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvinciaLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartamentoLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatosFinancieros)).BeginInit();
            this.kpgDatosFinancieros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbDatosCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbDatosCredito.Panel)).BeginInit();
            this.grbDatosCredito.Panel.SuspendLayout();
            this.grbDatosCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgContactos)).BeginInit();
            this.kpgContactos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContactos)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Persona";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Margin = new System.Windows.Forms.Padding(4);
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos,
            this.kpgDirecciones,
            this.kpgDatosFinancieros,
            this.kpgContactos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(780, 426);
            this.navPrincipal.TabIndex = 0;
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.khdTitulo.Size = new System.Drawing.Size(780, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(780, 426);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kryptonLabel17);
            this.kpgDatos.Controls.Add(this.txtObservacion);
            this.kpgDatos.Controls.Add(this.kryptonLabel16);
            this.kpgDatos.Controls.Add(this.chkPersonalInterno);
            this.kpgDatos.Controls.Add(this.chkProveedor);
            this.kpgDatos.Controls.Add(this.chkCliente);
            this.kpgDatos.Controls.Add(this.chkActivo);
            this.kpgDatos.Controls.Add(this.dtpFinContrato);
            this.kpgDatos.Controls.Add(this.kryptonLabel15);
            this.kpgDatos.Controls.Add(this.dtpInicioContrato);
            this.kpgDatos.Controls.Add(this.kryptonLabel14);
            this.kpgDatos.Controls.Add(this.txtCelular);
            this.kpgDatos.Controls.Add(this.kryptonLabel13);
            this.kpgDatos.Controls.Add(this.cboCargo);
            this.kpgDatos.Controls.Add(this.kryptonLabel12);
            this.kpgDatos.Controls.Add(this.cboEstadoCivil);
            this.kpgDatos.Controls.Add(this.kryptonLabel11);
            this.kpgDatos.Controls.Add(this.cboSexo);
            this.kpgDatos.Controls.Add(this.kryptonLabel10);
            this.kpgDatos.Controls.Add(this.txtDireccion);
            this.kpgDatos.Controls.Add(this.kryptonLabel8);
            this.kpgDatos.Controls.Add(this.cboDepartamento);
            this.kpgDatos.Controls.Add(this.kryptonLabel9);
            this.kpgDatos.Controls.Add(this.cboProvincia);
            this.kpgDatos.Controls.Add(this.cboDistrito);
            this.kpgDatos.Controls.Add(this.dtpFechaNacimiento);
            this.kpgDatos.Controls.Add(this.kryptonLabel7);
            this.kpgDatos.Controls.Add(this.txtCorreoElectronico);
            this.kpgDatos.Controls.Add(this.kryptonLabel6);
            this.kpgDatos.Controls.Add(this.txtTelefono);
            this.kpgDatos.Controls.Add(this.kryptonLabel5);
            this.kpgDatos.Controls.Add(this.txtApellidoMaterno);
            this.kpgDatos.Controls.Add(this.kryptonLabel4);
            this.kpgDatos.Controls.Add(this.txtApellidoPaterno);
            this.kpgDatos.Controls.Add(this.kryptonLabel3);
            this.kpgDatos.Controls.Add(this.txtNombre);
            this.kpgDatos.Controls.Add(this.kryptonLabel2);
            this.kpgDatos.Controls.Add(this.txtDocumento);
            this.kpgDatos.Controls.Add(this.cboTipoDocumento);
            this.kpgDatos.Controls.Add(this.kryptonLabel1);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(778, 368);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "161C2B06BFA1435660AB7454E0D6D597";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel17.Location = new System.Drawing.Point(409, 247);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(91, 22);
            this.kryptonLabel17.TabIndex = 51;
            this.kryptonLabel17.Values.Text = "Tipo Persona";
            // 
            // txtObservacion
            // 
            this.txtObservacion.AlwaysActive = false;
            this.txtObservacion.Location = new System.Drawing.Point(138, 262);
            this.txtObservacion.MaxLength = 200;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(248, 96);
            this.txtObservacion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtObservacion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.TabIndex = 19;
            this.txtObservacion.Text = "";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel16.Location = new System.Drawing.Point(47, 262);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(88, 22);
            this.kryptonLabel16.TabIndex = 50;
            this.kryptonLabel16.Values.Text = "Observación";
            // 
            // chkPersonalInterno
            // 
            this.chkPersonalInterno.Location = new System.Drawing.Point(409, 275);
            this.chkPersonalInterno.Name = "chkPersonalInterno";
            this.chkPersonalInterno.Size = new System.Drawing.Size(113, 20);
            this.chkPersonalInterno.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(128, 64, 0);
            this.chkPersonalInterno.TabIndex = 20;
            this.chkPersonalInterno.Values.Text = "Personal Interno";
            // 
            // chkProveedor
            // 
            this.chkProveedor.Location = new System.Drawing.Point(409, 301);
            this.chkProveedor.Name = "chkProveedor";
            this.chkProveedor.Size = new System.Drawing.Size(80, 20);
            this.chkProveedor.StateCommon.ShortText.Color1 = System.Drawing.Color.Green;
            this.chkProveedor.TabIndex = 21;
            this.chkProveedor.Values.Text = "Proveedor";
            // 
            // chkCliente
            // 
            this.chkCliente.Location = new System.Drawing.Point(409, 327);
            this.chkCliente.Name = "chkCliente";
            this.chkCliente.Size = new System.Drawing.Size(61, 20);
            this.chkCliente.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.chkCliente.TabIndex = 22;
            this.chkCliente.Values.Text = "Cliente";
            this.chkCliente.CheckedChanged += new System.EventHandler(this.chkCliente_CheckedChanged);
            // 
            // chkActivo
            // 
            this.chkActivo.Checked = true;
            this.chkActivo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActivo.Location = new System.Drawing.Point(409, 18);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(58, 20);
            this.chkActivo.TabIndex = 2;
            this.chkActivo.Values.Text = "Activo";
            // 
            // dtpFinContrato
            // 
            this.dtpFinContrato.AlwaysActive = false;
            this.dtpFinContrato.CalendarTodayDate = new System.DateTime(2018, 3, 20, 0, 0, 0, 0);
            this.dtpFinContrato.CalendarTodayText = "Hoy:";
            this.dtpFinContrato.Checked = false;
            this.dtpFinContrato.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinContrato.Location = new System.Drawing.Point(513, 208);
            this.dtpFinContrato.Name = "dtpFinContrato";
            this.dtpFinContrato.ShowCheckBox = true;
            this.dtpFinContrato.Size = new System.Drawing.Size(110, 21);
            this.dtpFinContrato.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFinContrato.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dtpFinContrato.TabIndex = 17;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel15.Location = new System.Drawing.Point(422, 207);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(88, 22);
            this.kryptonLabel15.TabIndex = 44;
            this.kryptonLabel15.Values.Text = "Fin Contrato";
            // 
            // dtpInicioContrato
            // 
            this.dtpInicioContrato.AlwaysActive = false;
            this.dtpInicioContrato.CalendarTodayDate = new System.DateTime(2018, 3, 20, 0, 0, 0, 0);
            this.dtpInicioContrato.CalendarTodayText = "Hoy:";
            this.dtpInicioContrato.Checked = false;
            this.dtpInicioContrato.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicioContrato.Location = new System.Drawing.Point(138, 208);
            this.dtpInicioContrato.Name = "dtpInicioContrato";
            this.dtpInicioContrato.ShowCheckBox = true;
            this.dtpInicioContrato.Size = new System.Drawing.Size(110, 21);
            this.dtpInicioContrato.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpInicioContrato.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dtpInicioContrato.TabIndex = 16;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel14.Location = new System.Drawing.Point(34, 207);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(101, 22);
            this.kryptonLabel14.TabIndex = 42;
            this.kryptonLabel14.Values.Text = "Inicio Contrato";
            // 
            // txtCelular
            // 
            this.txtCelular.AlwaysActive = false;
            this.txtCelular.Location = new System.Drawing.Point(513, 180);
            this.txtCelular.MaxLength = 50;
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(248, 23);
            this.txtCelular.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCelular.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCelular.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCelular.TabIndex = 15;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel13.Location = new System.Drawing.Point(452, 180);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(58, 22);
            this.kryptonLabel13.TabIndex = 40;
            this.kryptonLabel13.Values.Text = "Celular";
            // 
            // cboCargo
            // 
            this.cboCargo.AlwaysActive = false;
            this.cboCargo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCargo.DropDownWidth = 103;
            this.cboCargo.Location = new System.Drawing.Point(542, 154);
            this.cboCargo.Name = "cboCargo";
            this.cboCargo.Size = new System.Drawing.Size(132, 21);
            this.cboCargo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboCargo.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboCargo.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboCargo.TabIndex = 13;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(488, 153);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(53, 22);
            this.kryptonLabel12.TabIndex = 38;
            this.kryptonLabel12.Values.Text = "Cargo";
            // 
            // cboEstadoCivil
            // 
            this.cboEstadoCivil.AlwaysActive = false;
            this.cboEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoCivil.DropDownWidth = 103;
            this.cboEstadoCivil.Location = new System.Drawing.Point(355, 154);
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.Size = new System.Drawing.Size(132, 21);
            this.cboEstadoCivil.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboEstadoCivil.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboEstadoCivil.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboEstadoCivil.TabIndex = 12;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel11.Location = new System.Drawing.Point(271, 153);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(83, 22);
            this.kryptonLabel11.TabIndex = 36;
            this.kryptonLabel11.Values.Text = "Estado Civil";
            // 
            // cboSexo
            // 
            this.cboSexo.AlwaysActive = false;
            this.cboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSexo.DropDownWidth = 103;
            this.cboSexo.Location = new System.Drawing.Point(138, 154);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.Size = new System.Drawing.Size(132, 21);
            this.cboSexo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboSexo.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboSexo.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboSexo.TabIndex = 11;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel10.Location = new System.Drawing.Point(89, 153);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(46, 22);
            this.kryptonLabel10.TabIndex = 34;
            this.kryptonLabel10.Values.Text = "Sexo";
            // 
            // txtDireccion
            // 
            this.txtDireccion.AlwaysActive = false;
            this.txtDireccion.Location = new System.Drawing.Point(138, 100);
            this.txtDireccion.MaxLength = 200;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(623, 23);
            this.txtDireccion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDireccion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtDireccion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDireccion.TabIndex = 7;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel8.Location = new System.Drawing.Point(58, 100);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(77, 22);
            this.kryptonLabel8.TabIndex = 32;
            this.kryptonLabel8.Values.Text = "Dirección*";
            // 
            // cboDepartamento
            // 
            this.cboDepartamento.AlwaysActive = false;
            this.cboDepartamento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDepartamento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDepartamento.DropDownWidth = 103;
            this.cboDepartamento.Location = new System.Drawing.Point(138, 128);
            this.cboDepartamento.Name = "cboDepartamento";
            this.cboDepartamento.Size = new System.Drawing.Size(206, 21);
            this.cboDepartamento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDepartamento.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboDepartamento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDepartamento.TabIndex = 8;
            this.cboDepartamento.SelectedIndexChanged += new System.EventHandler(this.cboDepartamento_SelectedIndexChanged);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel9.Location = new System.Drawing.Point(70, 127);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(65, 22);
            this.kryptonLabel9.TabIndex = 33;
            this.kryptonLabel9.Values.Text = "Ubigeo*";
            // 
            // cboProvincia
            // 
            this.cboProvincia.AlwaysActive = false;
            this.cboProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvincia.DropDownWidth = 103;
            this.cboProvincia.Location = new System.Drawing.Point(346, 128);
            this.cboProvincia.Name = "cboProvincia";
            this.cboProvincia.Size = new System.Drawing.Size(206, 21);
            this.cboProvincia.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboProvincia.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboProvincia.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboProvincia.TabIndex = 9;
            this.cboProvincia.SelectedIndexChanged += new System.EventHandler(this.cboProvincia_SelectedIndexChanged);
            // 
            // cboDistrito
            // 
            this.cboDistrito.AlwaysActive = false;
            this.cboDistrito.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDistrito.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDistrito.DropDownWidth = 103;
            this.cboDistrito.Location = new System.Drawing.Point(555, 128);
            this.cboDistrito.Name = "cboDistrito";
            this.cboDistrito.Size = new System.Drawing.Size(206, 21);
            this.cboDistrito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDistrito.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboDistrito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDistrito.TabIndex = 10;
            // 
            // dtpFechaNacimiento
            // 
            this.dtpFechaNacimiento.AlwaysActive = false;
            this.dtpFechaNacimiento.CalendarTodayDate = new System.DateTime(2018, 3, 20, 0, 0, 0, 0);
            this.dtpFechaNacimiento.CalendarTodayText = "Hoy:";
            this.dtpFechaNacimiento.Checked = false;
            this.dtpFechaNacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaNacimiento.Location = new System.Drawing.Point(513, 45);
            this.dtpFechaNacimiento.Name = "dtpFechaNacimiento";
            this.dtpFechaNacimiento.ShowCheckBox = true;
            this.dtpFechaNacimiento.Size = new System.Drawing.Size(110, 21);
            this.dtpFechaNacimiento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaNacimiento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dtpFechaNacimiento.TabIndex = 6;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel7.Location = new System.Drawing.Point(392, 44);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(118, 22);
            this.kryptonLabel7.TabIndex = 26;
            this.kryptonLabel7.Values.Text = "Fecha Nacimiento";
            // 
            // txtCorreoElectronico
            // 
            this.txtCorreoElectronico.AlwaysActive = false;
            this.txtCorreoElectronico.Location = new System.Drawing.Point(138, 234);
            this.txtCorreoElectronico.MaxLength = 150;
            this.txtCorreoElectronico.Name = "txtCorreoElectronico";
            this.txtCorreoElectronico.Size = new System.Drawing.Size(248, 23);
            this.txtCorreoElectronico.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorreoElectronico.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCorreoElectronico.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorreoElectronico.TabIndex = 18;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel6.Location = new System.Drawing.Point(85, 234);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(50, 22);
            this.kryptonLabel6.TabIndex = 24;
            this.kryptonLabel6.Values.Text = "Email";
            // 
            // txtTelefono
            // 
            this.txtTelefono.AlwaysActive = false;
            this.txtTelefono.Location = new System.Drawing.Point(138, 180);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(248, 23);
            this.txtTelefono.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtTelefono.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtTelefono.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtTelefono.TabIndex = 14;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel5.Location = new System.Drawing.Point(67, 180);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel5.TabIndex = 22;
            this.kryptonLabel5.Values.Text = "Telefono";
            // 
            // txtApellidoMaterno
            // 
            this.txtApellidoMaterno.AlwaysActive = false;
            this.txtApellidoMaterno.Location = new System.Drawing.Point(513, 72);
            this.txtApellidoMaterno.MaxLength = 50;
            this.txtApellidoMaterno.Name = "txtApellidoMaterno";
            this.txtApellidoMaterno.Size = new System.Drawing.Size(248, 23);
            this.txtApellidoMaterno.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtApellidoMaterno.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtApellidoMaterno.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtApellidoMaterno.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel4.Location = new System.Drawing.Point(389, 72);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(121, 22);
            this.kryptonLabel4.TabIndex = 20;
            this.kryptonLabel4.Values.Text = "Apellido Materno*";
            // 
            // txtApellidoPaterno
            // 
            this.txtApellidoPaterno.AlwaysActive = false;
            this.txtApellidoPaterno.Location = new System.Drawing.Point(138, 72);
            this.txtApellidoPaterno.MaxLength = 50;
            this.txtApellidoPaterno.Name = "txtApellidoPaterno";
            this.txtApellidoPaterno.Size = new System.Drawing.Size(248, 23);
            this.txtApellidoPaterno.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtApellidoPaterno.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtApellidoPaterno.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtApellidoPaterno.TabIndex = 4;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(18, 72);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(117, 22);
            this.kryptonLabel3.TabIndex = 18;
            this.kryptonLabel3.Values.Text = "Apellido Paterno*";
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(138, 44);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(248, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new System.Drawing.Point(64, 44);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 22);
            this.kryptonLabel2.TabIndex = 16;
            this.kryptonLabel2.Values.Text = "Nombre*";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AlwaysActive = false;
            this.txtDocumento.Location = new System.Drawing.Point(265, 17);
            this.txtDocumento.MaxLength = 50;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(121, 23);
            this.txtDocumento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDocumento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtDocumento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDocumento.TabIndex = 1;
            this.txtDocumento.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDocumento_PreviewKeyDown);
            // 
            // cboTipoDocumento
            // 
            this.cboTipoDocumento.AlwaysActive = false;
            this.cboTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocumento.DropDownWidth = 103;
            this.cboTipoDocumento.Location = new System.Drawing.Point(138, 18);
            this.cboTipoDocumento.Name = "cboTipoDocumento";
            this.cboTipoDocumento.Size = new System.Drawing.Size(121, 21);
            this.cboTipoDocumento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoDocumento.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboTipoDocumento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoDocumento.TabIndex = 0;
            this.cboTipoDocumento.SelectedIndexChanged += new System.EventHandler(this.cboTipoDocumento_SelectedIndexChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(45, 17);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(90, 22);
            this.kryptonLabel1.TabIndex = 13;
            this.kryptonLabel1.Values.Text = "Documento*";
            // 
            // kpgDirecciones
            // 
            this.kpgDirecciones.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDirecciones.Controls.Add(this.dtgLocales);
            this.kpgDirecciones.Controls.Add(this.kgrbDatosDireccion);
            this.kpgDirecciones.Flags = 65534;
            this.kpgDirecciones.LastVisibleSet = true;
            this.kpgDirecciones.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDirecciones.Name = "kpgDirecciones";
            this.kpgDirecciones.Size = new System.Drawing.Size(778, 368);
            this.kpgDirecciones.Text = "DIRECCIONES";
            this.kpgDirecciones.ToolTipTitle = "Page ToolTip";
            this.kpgDirecciones.UniqueName = "9EF71CB97BB542CC5FB96B86E80C50AD";
            // 
            // dtgLocales
            // 
            this.dtgLocales.AllowUserToAddRows = false;
            this.dtgLocales.AllowUserToDeleteRows = false;
            this.dtgLocales.AllowUserToOrderColumns = true;
            this.dtgLocales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLocales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.IdUbigeo,
            this.DireccionLocal,
            this.UbigeoLocal,
            this.TelefonoLocal,
            this.CoordenadasLocal,
            this.QuitarLocal});
            this.dtgLocales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLocales.Location = new System.Drawing.Point(0, 125);
            this.dtgLocales.Name = "dtgLocales";
            this.dtgLocales.ReadOnly = true;
            this.dtgLocales.RowHeadersWidth = 30;
            this.dtgLocales.Size = new System.Drawing.Size(778, 243);
            this.dtgLocales.TabIndex = 26;
            this.dtgLocales.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLocales_CellContentClick);
            this.dtgLocales.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgLocales_CellMouseDoubleClick);
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.MinimumWidth = 6;
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Visible = false;
            this.Item.Width = 125;
            // 
            // IdUbigeo
            // 
            this.IdUbigeo.HeaderText = "IdUbigeo";
            this.IdUbigeo.MinimumWidth = 6;
            this.IdUbigeo.Name = "IdUbigeo";
            this.IdUbigeo.ReadOnly = true;
            this.IdUbigeo.Visible = false;
            this.IdUbigeo.Width = 125;
            // 
            // DireccionLocal
            // 
            this.DireccionLocal.HeaderText = "Direccion";
            this.DireccionLocal.MinimumWidth = 6;
            this.DireccionLocal.Name = "DireccionLocal";
            this.DireccionLocal.ReadOnly = true;
            this.DireccionLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DireccionLocal.Width = 250;
            // 
            // UbigeoLocal
            // 
            this.UbigeoLocal.HeaderText = "Ubigeo";
            this.UbigeoLocal.MinimumWidth = 6;
            this.UbigeoLocal.Name = "UbigeoLocal";
            this.UbigeoLocal.ReadOnly = true;
            this.UbigeoLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UbigeoLocal.Width = 200;
            // 
            // TelefonoLocal
            // 
            this.TelefonoLocal.HeaderText = "Telefono";
            this.TelefonoLocal.MinimumWidth = 6;
            this.TelefonoLocal.Name = "TelefonoLocal";
            this.TelefonoLocal.ReadOnly = true;
            this.TelefonoLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TelefonoLocal.Width = 120;
            // 
            // CoordenadasLocal
            // 
            this.CoordenadasLocal.HeaderText = "Coordenadas";
            this.CoordenadasLocal.MinimumWidth = 6;
            this.CoordenadasLocal.Name = "CoordenadasLocal";
            this.CoordenadasLocal.ReadOnly = true;
            this.CoordenadasLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CoordenadasLocal.Visible = false;
            this.CoordenadasLocal.Width = 125;
            // 
            // QuitarLocal
            // 
            this.QuitarLocal.HeaderText = "";
            this.QuitarLocal.MinimumWidth = 6;
            this.QuitarLocal.Name = "QuitarLocal";
            this.QuitarLocal.ReadOnly = true;
            this.QuitarLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QuitarLocal.Width = 30;
            // 
            // kgrbDatosDireccion
            // 
            this.kgrbDatosDireccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosDireccion.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosDireccion.Name = "kgrbDatosDireccion";
            // 
            // kgrbDatosDireccion.Panel
            // 
            this.kgrbDatosDireccion.Panel.Controls.Add(this.btnAgregarLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.txtDireccionLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.kryptonLabel18);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.txtTelefonoLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.chkActivoLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.kryptonLabel19);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.cboDistritoLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.kryptonLabel20);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.cboProvinciaLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.txtCoordenadasLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.cboDepartamentoLocal);
            this.kgrbDatosDireccion.Panel.Controls.Add(this.kryptonLabel21);
            this.kgrbDatosDireccion.Size = new System.Drawing.Size(778, 125);
            this.kgrbDatosDireccion.TabIndex = 30;
            // 
            // btnAgregarLocal
            // 
            this.btnAgregarLocal.Location = new System.Drawing.Point(510, 89);
            this.btnAgregarLocal.Name = "btnAgregarLocal";
            this.btnAgregarLocal.Size = new System.Drawing.Size(76, 25);
            this.btnAgregarLocal.TabIndex = 28;
            this.btnAgregarLocal.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Add_16x16;
            this.btnAgregarLocal.Values.Text = "Agregar";
            this.btnAgregarLocal.Click += new System.EventHandler(this.btnAgregarLocal_Click);
            // 
            // txtDireccionLocal
            // 
            this.txtDireccionLocal.AlwaysActive = false;
            this.txtDireccionLocal.Location = new System.Drawing.Point(129, 11);
            this.txtDireccionLocal.MaxLength = 200;
            this.txtDireccionLocal.Name = "txtDireccionLocal";
            this.txtDireccionLocal.Size = new System.Drawing.Size(375, 23);
            this.txtDireccionLocal.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDireccionLocal.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtDireccionLocal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDireccionLocal.TabIndex = 15;
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel18.Location = new System.Drawing.Point(51, 11);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(77, 22);
            this.kryptonLabel18.TabIndex = 22;
            this.kryptonLabel18.Values.Text = "Dirección*";
            // 
            // txtTelefonoLocal
            // 
            this.txtTelefonoLocal.AlwaysActive = false;
            this.txtTelefonoLocal.Location = new System.Drawing.Point(129, 63);
            this.txtTelefonoLocal.MaxLength = 50;
            this.txtTelefonoLocal.Name = "txtTelefonoLocal";
            this.txtTelefonoLocal.Size = new System.Drawing.Size(248, 23);
            this.txtTelefonoLocal.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtTelefonoLocal.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtTelefonoLocal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtTelefonoLocal.TabIndex = 20;
            // 
            // chkActivoLocal
            // 
            this.chkActivoLocal.Location = new System.Drawing.Point(528, 41);
            this.chkActivoLocal.Name = "chkActivoLocal";
            this.chkActivoLocal.Size = new System.Drawing.Size(58, 20);
            this.chkActivoLocal.TabIndex = 27;
            this.chkActivoLocal.Values.Text = "Activo";
            this.chkActivoLocal.Visible = false;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel19.Location = new System.Drawing.Point(30, 90);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(93, 22);
            this.kryptonLabel19.TabIndex = 23;
            this.kryptonLabel19.Values.Text = "Coordenadas";
            // 
            // cboDistritoLocal
            // 
            this.cboDistritoLocal.AlwaysActive = false;
            this.cboDistritoLocal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDistritoLocal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDistritoLocal.DropDownWidth = 103;
            this.cboDistritoLocal.Location = new System.Drawing.Point(383, 38);
            this.cboDistritoLocal.Name = "cboDistritoLocal";
            this.cboDistritoLocal.Size = new System.Drawing.Size(121, 21);
            this.cboDistritoLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDistritoLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboDistritoLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDistritoLocal.TabIndex = 18;
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel20.Location = new System.Drawing.Point(55, 63);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel20.TabIndex = 24;
            this.kryptonLabel20.Values.Text = "Telefono";
            // 
            // cboProvinciaLocal
            // 
            this.cboProvinciaLocal.AlwaysActive = false;
            this.cboProvinciaLocal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvinciaLocal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvinciaLocal.DropDownWidth = 103;
            this.cboProvinciaLocal.Location = new System.Drawing.Point(256, 38);
            this.cboProvinciaLocal.Name = "cboProvinciaLocal";
            this.cboProvinciaLocal.Size = new System.Drawing.Size(121, 21);
            this.cboProvinciaLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboProvinciaLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboProvinciaLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboProvinciaLocal.TabIndex = 17;
            this.cboProvinciaLocal.SelectedIndexChanged += new System.EventHandler(this.cboProvinciaLocal_SelectedIndexChanged);
            // 
            // txtCoordenadasLocal
            // 
            this.txtCoordenadasLocal.AlwaysActive = false;
            this.txtCoordenadasLocal.Location = new System.Drawing.Point(129, 90);
            this.txtCoordenadasLocal.MaxLength = 500;
            this.txtCoordenadasLocal.Name = "txtCoordenadasLocal";
            this.txtCoordenadasLocal.Size = new System.Drawing.Size(375, 23);
            this.txtCoordenadasLocal.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCoordenadasLocal.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtCoordenadasLocal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCoordenadasLocal.TabIndex = 21;
            // 
            // cboDepartamentoLocal
            // 
            this.cboDepartamentoLocal.AlwaysActive = false;
            this.cboDepartamentoLocal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDepartamentoLocal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDepartamentoLocal.DropDownWidth = 103;
            this.cboDepartamentoLocal.Location = new System.Drawing.Point(129, 38);
            this.cboDepartamentoLocal.Name = "cboDepartamentoLocal";
            this.cboDepartamentoLocal.Size = new System.Drawing.Size(121, 21);
            this.cboDepartamentoLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDepartamentoLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboDepartamentoLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDepartamentoLocal.TabIndex = 16;
            this.cboDepartamentoLocal.SelectedIndexChanged += new System.EventHandler(this.cboDepartamentoLocal_SelectedIndexChanged);
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel21.Location = new System.Drawing.Point(58, 37);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(65, 22);
            this.kryptonLabel21.TabIndex = 25;
            this.kryptonLabel21.Values.Text = "Ubigeo*";
            // 
            // kpgDatosFinancieros
            // 
            this.kpgDatosFinancieros.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatosFinancieros.Controls.Add(this.chkTieneCredito);
            this.kpgDatosFinancieros.Controls.Add(this.grbDatosCredito);
            this.kpgDatosFinancieros.Controls.Add(this.cboTipoPrecio);
            this.kpgDatosFinancieros.Controls.Add(this.kryptonLabel25);
            this.kpgDatosFinancieros.Flags = 65534;
            this.kpgDatosFinancieros.LastVisibleSet = true;
            this.kpgDatosFinancieros.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatosFinancieros.Name = "kpgDatosFinancieros";
            this.kpgDatosFinancieros.Size = new System.Drawing.Size(778, 368);
            this.kpgDatosFinancieros.Text = "FINANZAS";
            this.kpgDatosFinancieros.ToolTipTitle = "Page ToolTip";
            this.kpgDatosFinancieros.UniqueName = "43A7ECC5312442E3B8BA87FD89EDA2DB";
            this.kpgDatosFinancieros.Visible = false;
            // 
            // chkTieneCredito
            // 
            this.chkTieneCredito.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.chkTieneCredito.Location = new System.Drawing.Point(95, 13);
            this.chkTieneCredito.Name = "chkTieneCredito";
            this.chkTieneCredito.Size = new System.Drawing.Size(19, 13);
            this.chkTieneCredito.StateCommon.ShortText.Color1 = System.Drawing.Color.Purple;
            this.chkTieneCredito.TabIndex = 31;
            this.chkTieneCredito.Values.Text = "";
            this.chkTieneCredito.CheckedChanged += new System.EventHandler(this.ChkTieneCredito_CheckedChanged);
            // 
            // grbDatosCredito
            // 
            this.grbDatosCredito.Enabled = false;
            this.grbDatosCredito.Location = new System.Drawing.Point(9, 8);
            this.grbDatosCredito.Name = "grbDatosCredito";
            // 
            // grbDatosCredito.Panel
            // 
            this.grbDatosCredito.Panel.Controls.Add(this.nudLineaCredito);
            this.grbDatosCredito.Panel.Controls.Add(this.kryptonLabel22);
            this.grbDatosCredito.Panel.Controls.Add(this.kryptonLabel23);
            this.grbDatosCredito.Panel.Controls.Add(this.cboPeriodoCredito);
            this.grbDatosCredito.Panel.Controls.Add(this.nudMontoCreditoActual);
            this.grbDatosCredito.Panel.Controls.Add(this.kryptonLabel24);
            this.grbDatosCredito.Size = new System.Drawing.Size(258, 122);
            this.grbDatosCredito.StateCommon.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.grbDatosCredito.TabIndex = 32;
            this.grbDatosCredito.Values.Heading = " Tiene Credito";
            // 
            // nudLineaCredito
            // 
            this.nudLineaCredito.AlwaysActive = false;
            this.nudLineaCredito.DecimalPlaces = 2;
            this.nudLineaCredito.Location = new System.Drawing.Point(114, 9);
            this.nudLineaCredito.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudLineaCredito.Name = "nudLineaCredito";
            this.nudLineaCredito.Size = new System.Drawing.Size(120, 22);
            this.nudLineaCredito.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudLineaCredito.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudLineaCredito.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudLineaCredito.TabIndex = 24;
            this.nudLineaCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLineaCredito.ThousandsSeparator = true;
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel22.Location = new System.Drawing.Point(15, 9);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(93, 22);
            this.kryptonLabel22.TabIndex = 23;
            this.kryptonLabel22.Values.Text = "Linea Credito";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel23.Location = new System.Drawing.Point(2, 36);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(106, 22);
            this.kryptonLabel23.TabIndex = 25;
            this.kryptonLabel23.Values.Text = "Periodo Credito";
            // 
            // cboPeriodoCredito
            // 
            this.cboPeriodoCredito.AlwaysActive = false;
            this.cboPeriodoCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodoCredito.DropDownWidth = 103;
            this.cboPeriodoCredito.Location = new System.Drawing.Point(113, 37);
            this.cboPeriodoCredito.Name = "cboPeriodoCredito";
            this.cboPeriodoCredito.Size = new System.Drawing.Size(121, 21);
            this.cboPeriodoCredito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboPeriodoCredito.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboPeriodoCredito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboPeriodoCredito.TabIndex = 26;
            // 
            // nudMontoCreditoActual
            // 
            this.nudMontoCreditoActual.AlwaysActive = false;
            this.nudMontoCreditoActual.DecimalPlaces = 2;
            this.nudMontoCreditoActual.Enabled = false;
            this.nudMontoCreditoActual.Location = new System.Drawing.Point(113, 64);
            this.nudMontoCreditoActual.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMontoCreditoActual.Name = "nudMontoCreditoActual";
            this.nudMontoCreditoActual.Size = new System.Drawing.Size(120, 22);
            this.nudMontoCreditoActual.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMontoCreditoActual.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nudMontoCreditoActual.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMontoCreditoActual.TabIndex = 28;
            this.nudMontoCreditoActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMontoCreditoActual.ThousandsSeparator = true;
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel24.Location = new System.Drawing.Point(14, 64);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(98, 22);
            this.kryptonLabel24.TabIndex = 27;
            this.kryptonLabel24.Values.Text = "Credito Actual";
            // 
            // cboTipoPrecio
            // 
            this.cboTipoPrecio.AlwaysActive = false;
            this.cboTipoPrecio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoPrecio.DropDownWidth = 103;
            this.cboTipoPrecio.Location = new System.Drawing.Point(379, 12);
            this.cboTipoPrecio.Name = "cboTipoPrecio";
            this.cboTipoPrecio.Size = new System.Drawing.Size(121, 21);
            this.cboTipoPrecio.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoPrecio.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.cboTipoPrecio.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoPrecio.TabIndex = 30;
            this.cboTipoPrecio.Visible = false;
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel25.Location = new System.Drawing.Point(294, 11);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(81, 22);
            this.kryptonLabel25.TabIndex = 29;
            this.kryptonLabel25.Values.Text = "Tipo Precio";
            this.kryptonLabel25.Visible = false;
            // 
            // kpgContactos
            // 
            this.kpgContactos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgContactos.Controls.Add(this.dtgContactos);
            this.kpgContactos.Flags = 65534;
            this.kpgContactos.LastVisibleSet = true;
            this.kpgContactos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgContactos.Name = "kpgContactos";
            this.kpgContactos.Size = new System.Drawing.Size(778, 378);
            this.kpgContactos.Text = "CONTACTOS";
            this.kpgContactos.ToolTipTitle = "Page ToolTip";
            this.kpgContactos.UniqueName = "47F8D1EEE07B4A3452A018BA95047852";
            // 
            // dtgContactos
            // 
            this.dtgContactos.AllowUserToAddRows = false;
            this.dtgContactos.AllowUserToDeleteRows = false;
            this.dtgContactos.AllowUserToOrderColumns = true;
            this.dtgContactos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgContactos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemContacto,
            this.NombreContacto,
            this.CargoContacto,
            this.TelefonoContacto,
            this.CorreoElectronicoContacto,
            this.QuitarContacto});
            this.dtgContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgContactos.Location = new System.Drawing.Point(0, 0);
            this.dtgContactos.Name = "dtgContactos";
            this.dtgContactos.RowHeadersWidth = 30;
            this.dtgContactos.Size = new System.Drawing.Size(778, 378);
            this.dtgContactos.TabIndex = 1;
            this.dtgContactos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgContactos_CellContentClick);
            this.dtgContactos.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgContactos_DefaultValuesNeeded);
            // 
            // ItemContacto
            // 
            this.ItemContacto.HeaderText = "Item";
            this.ItemContacto.MinimumWidth = 6;
            this.ItemContacto.Name = "ItemContacto";
            this.ItemContacto.ReadOnly = true;
            this.ItemContacto.Visible = false;
            this.ItemContacto.Width = 125;
            // 
            // NombreContacto
            // 
            this.NombreContacto.HeaderText = "Nombre";
            this.NombreContacto.MaxInputLength = 150;
            this.NombreContacto.MinimumWidth = 6;
            this.NombreContacto.Name = "NombreContacto";
            this.NombreContacto.Width = 250;
            // 
            // CargoContacto
            // 
            this.CargoContacto.HeaderText = "Cargo";
            this.CargoContacto.MaxInputLength = 100;
            this.CargoContacto.MinimumWidth = 6;
            this.CargoContacto.Name = "CargoContacto";
            this.CargoContacto.Width = 150;
            // 
            // TelefonoContacto
            // 
            this.TelefonoContacto.HeaderText = "Telefono";
            this.TelefonoContacto.MaxInputLength = 50;
            this.TelefonoContacto.MinimumWidth = 6;
            this.TelefonoContacto.Name = "TelefonoContacto";
            this.TelefonoContacto.Width = 120;
            // 
            // CorreoElectronicoContacto
            // 
            this.CorreoElectronicoContacto.HeaderText = "Correo Electronico";
            this.CorreoElectronicoContacto.MaxInputLength = 200;
            this.CorreoElectronicoContacto.MinimumWidth = 6;
            this.CorreoElectronicoContacto.Name = "CorreoElectronicoContacto";
            this.CorreoElectronicoContacto.Width = 150;
            // 
            // QuitarContacto
            // 
            this.QuitarContacto.HeaderText = "";
            this.QuitarContacto.MinimumWidth = 6;
            this.QuitarContacto.Name = "QuitarContacto";
            this.QuitarContacto.Width = 30;
            // 
            // frmRegistroPersona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(780, 484);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmRegistroPersona";
            this.Text = "Registro de Persona";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCargo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstadoCivil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDirecciones)).EndInit();
            this.kpgDirecciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLocales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosDireccion.Panel)).EndInit();
            this.kgrbDatosDireccion.Panel.ResumeLayout(false);
            this.kgrbDatosDireccion.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosDireccion)).EndInit();
            this.kgrbDatosDireccion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDistritoLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvinciaLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartamentoLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatosFinancieros)).EndInit();
            this.kpgDatosFinancieros.ResumeLayout(false);
            this.kpgDatosFinancieros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbDatosCredito.Panel)).EndInit();
            this.grbDatosCredito.Panel.ResumeLayout(false);
            this.grbDatosCredito.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbDatosCredito)).EndInit();
            this.grbDatosCredito.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriodoCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgContactos)).EndInit();
            this.kpgContactos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgContactos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorreoElectronico;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtTelefono;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtApellidoMaterno;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtApellidoPaterno;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDocumento;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoDocumento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFechaNacimiento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkPersonalInterno;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkProveedor;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCliente;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkActivo;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpFinContrato;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpInicioContrato;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCelular;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboCargo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboEstadoCivil;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboSexo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDireccion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDepartamento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboProvincia;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDistrito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonRichTextBox txtObservacion;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDirecciones;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDireccionLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCoordenadasLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtTelefonoLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDepartamentoLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboProvinciaLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDistritoLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAgregarLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgLocales;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkActivoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdUbigeo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DireccionLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn UbigeoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelefonoLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CoordenadasLocal;
        private System.Windows.Forms.DataGridViewImageColumn QuitarLocal;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgrbDatosDireccion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatosFinancieros;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudLineaCredito;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoPrecio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgContactos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgContactos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn CargoContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelefonoContacto;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorreoElectronicoContacto;
        private System.Windows.Forms.DataGridViewImageColumn QuitarContacto;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkTieneCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox grbDatosCredito;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboPeriodoCredito;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudMontoCreditoActual;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
    }
}
