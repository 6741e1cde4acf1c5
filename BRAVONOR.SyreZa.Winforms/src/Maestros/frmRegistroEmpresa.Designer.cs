namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
	partial class frmRegistroEmpresa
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroEmpresa));
			this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.txtRepresentanteLegal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.chkEmiteCPE = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.btnEliminarImagen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnSeleccionarImagen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbxLogo = new BRAVONOR.Control.Winforms.Controles.bravonorPictureBox();
			this.txtCorreoElectronico = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtTelefono = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtPaginaWeb = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtRazonComercial = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtRazonSocial = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.cboTipoDocumento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kpgDatosCPE = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.txtURLCarga = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtURLConsulta = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtRemitenteCorreoElectronicoEnvio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.chkSSLCorreoElectronicoEnvio = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.nudPuertoCorreoElectronicoEnvio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
			this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtSMTPCorreoElectronicoEnvio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtCorreoElectronicoEnvio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtClaveCorreoElectronicoEnvio = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox();
			this.lblFechaExpiracionCertificado = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
			this.lblValidacionCertificado = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
			this.btnValidarCertificado = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnCargarCertificadoDigital = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtLlaveCertificadoDigital = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox();
			this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtCertificadoDigital = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtUsuarioSOL = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtClaveSOL = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox();
			this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.txtDireccion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtUrbanizacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
			this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cboDistrito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
			this.cboProvincia = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
			this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cboDepartamento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
			((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
			this.navPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
			this.bravonorKryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
			this.kpgDatos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kpgDatosCPE)).BeginInit();
			this.kpgDatosCPE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
			this.kryptonPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboDistrito)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboProvincia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).BeginInit();
			this.SuspendLayout();
			// 
			// navPrincipal
			// 
			this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Empresa";
			this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
			this.navPrincipal.Header.HeaderVisibleSecondary = false;
			this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
			this.kpgDatos,
			this.kryptonPage1,
			this.kpgDatosCPE});
			this.navPrincipal.SelectedIndex = 0;
			this.navPrincipal.Size = new System.Drawing.Size(451, 474);
			this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
			// 
			// khdTitulo
			// 
			this.khdTitulo.Size = new System.Drawing.Size(451, 36);
			this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.khdTitulo.Values.Description = "";
			this.khdTitulo.Values.Heading = "Titulo";
			this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
			// 
			// bravonorKryptonPanel1
			// 
			this.bravonorKryptonPanel1.Size = new System.Drawing.Size(451, 474);
			// 
			// kpgDatos
			// 
			this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.kpgDatos.Controls.Add(this.txtRepresentanteLegal);
			this.kpgDatos.Controls.Add(this.kryptonLabel24);
			this.kpgDatos.Controls.Add(this.chkEmiteCPE);
			this.kpgDatos.Controls.Add(this.btnEliminarImagen);
			this.kpgDatos.Controls.Add(this.btnSeleccionarImagen);
			this.kpgDatos.Controls.Add(this.kryptonLabel7);
			this.kpgDatos.Controls.Add(this.pbxLogo);
			this.kpgDatos.Controls.Add(this.txtCorreoElectronico);
			this.kpgDatos.Controls.Add(this.kryptonLabel6);
			this.kpgDatos.Controls.Add(this.txtTelefono);
			this.kpgDatos.Controls.Add(this.kryptonLabel5);
			this.kpgDatos.Controls.Add(this.txtPaginaWeb);
			this.kpgDatos.Controls.Add(this.kryptonLabel4);
			this.kpgDatos.Controls.Add(this.txtRazonComercial);
			this.kpgDatos.Controls.Add(this.kryptonLabel3);
			this.kpgDatos.Controls.Add(this.txtRazonSocial);
			this.kpgDatos.Controls.Add(this.kryptonLabel2);
			this.kpgDatos.Controls.Add(this.txtDocumento);
			this.kpgDatos.Controls.Add(this.cboTipoDocumento);
			this.kpgDatos.Controls.Add(this.kryptonLabel1);
			this.kpgDatos.Flags = 65534;
			this.kpgDatos.LastVisibleSet = true;
			this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
			this.kpgDatos.Name = "kpgDatos";
			this.kpgDatos.Size = new System.Drawing.Size(449, 416);
			this.kpgDatos.Text = "DATOS";
			this.kpgDatos.ToolTipTitle = "Page ToolTip";
			this.kpgDatos.UniqueName = "9B17DBE464474C679082146CF3F3E564";
			// 
			// txtRepresentanteLegal
			// 
			this.txtRepresentanteLegal.AlwaysActive = false;
			this.txtRepresentanteLegal.Location = new System.Drawing.Point(135, 93);
			this.txtRepresentanteLegal.MaxLength = 100;
			this.txtRepresentanteLegal.Name = "txtRepresentanteLegal";
			this.txtRepresentanteLegal.Size = new System.Drawing.Size(248, 23);
			this.txtRepresentanteLegal.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtRepresentanteLegal.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtRepresentanteLegal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtRepresentanteLegal.TabIndex = 19;
			// 
			// kryptonLabel24
			// 
			this.kryptonLabel24.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel24.Location = new System.Drawing.Point(1, 93);
			this.kryptonLabel24.Name = "kryptonLabel24";
			this.kryptonLabel24.Size = new System.Drawing.Size(131, 22);
			this.kryptonLabel24.TabIndex = 18;
			this.kryptonLabel24.Values.Text = "Representante Legal";
			// 
			// chkEmiteCPE
			// 
			this.chkEmiteCPE.Location = new System.Drawing.Point(135, 201);
			this.chkEmiteCPE.Name = "chkEmiteCPE";
			this.chkEmiteCPE.Size = new System.Drawing.Size(78, 20);
			this.chkEmiteCPE.TabIndex = 17;
			this.chkEmiteCPE.Values.Text = "Emite CPE";
			this.chkEmiteCPE.CheckedChanged += new System.EventHandler(this.chkEmiteCPE_CheckedChanged);
			// 
			// btnEliminarImagen
			// 
			this.btnEliminarImagen.AutoSize = true;
			this.btnEliminarImagen.Location = new System.Drawing.Point(342, 267);
			this.btnEliminarImagen.Name = "btnEliminarImagen";
			this.btnEliminarImagen.Size = new System.Drawing.Size(41, 38);
			this.btnEliminarImagen.TabIndex = 16;
			this.btnEliminarImagen.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Clear_32x32;
			this.btnEliminarImagen.Values.Text = "";
			this.btnEliminarImagen.Click += new System.EventHandler(this.btnEliminarImagen_Click);
			// 
			// btnSeleccionarImagen
			// 
			this.btnSeleccionarImagen.AutoSize = true;
			this.btnSeleccionarImagen.Location = new System.Drawing.Point(342, 223);
			this.btnSeleccionarImagen.Name = "btnSeleccionarImagen";
			this.btnSeleccionarImagen.Size = new System.Drawing.Size(41, 38);
			this.btnSeleccionarImagen.TabIndex = 15;
			this.btnSeleccionarImagen.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Image_32x32;
			this.btnSeleccionarImagen.Values.Text = "";
			this.btnSeleccionarImagen.Click += new System.EventHandler(this.btnSeleccionarImagen_Click);
			// 
			// kryptonLabel7
			// 
			this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel7.Location = new System.Drawing.Point(79, 223);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new System.Drawing.Size(48, 22);
			this.kryptonLabel7.TabIndex = 14;
			this.kryptonLabel7.Values.Text = "Logo";
			// 
			// pbxLogo
			// 
			this.pbxLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbxLogo.Location = new System.Drawing.Point(135, 223);
			this.pbxLogo.Name = "pbxLogo";
			this.pbxLogo.Size = new System.Drawing.Size(200, 173);
			this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxLogo.TabIndex = 13;
			this.pbxLogo.TabStop = false;
			// 
			// txtCorreoElectronico
			// 
			this.txtCorreoElectronico.AlwaysActive = false;
			this.txtCorreoElectronico.Location = new System.Drawing.Point(135, 174);
			this.txtCorreoElectronico.MaxLength = 150;
			this.txtCorreoElectronico.Name = "txtCorreoElectronico";
			this.txtCorreoElectronico.Size = new System.Drawing.Size(248, 23);
			this.txtCorreoElectronico.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtCorreoElectronico.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtCorreoElectronico.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtCorreoElectronico.TabIndex = 12;
			// 
			// kryptonLabel6
			// 
			this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel6.Location = new System.Drawing.Point(82, 174);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new System.Drawing.Size(50, 22);
			this.kryptonLabel6.TabIndex = 11;
			this.kryptonLabel6.Values.Text = "Email";
			// 
			// txtTelefono
			// 
			this.txtTelefono.AlwaysActive = false;
			this.txtTelefono.Location = new System.Drawing.Point(135, 147);
			this.txtTelefono.MaxLength = 50;
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Size = new System.Drawing.Size(248, 23);
			this.txtTelefono.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtTelefono.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtTelefono.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtTelefono.TabIndex = 10;
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel5.Location = new System.Drawing.Point(64, 147);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(68, 22);
			this.kryptonLabel5.TabIndex = 9;
			this.kryptonLabel5.Values.Text = "Telefono";
			// 
			// txtPaginaWeb
			// 
			this.txtPaginaWeb.AlwaysActive = false;
			this.txtPaginaWeb.Location = new System.Drawing.Point(135, 120);
			this.txtPaginaWeb.MaxLength = 200;
			this.txtPaginaWeb.Name = "txtPaginaWeb";
			this.txtPaginaWeb.Size = new System.Drawing.Size(248, 23);
			this.txtPaginaWeb.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtPaginaWeb.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtPaginaWeb.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtPaginaWeb.TabIndex = 8;
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel4.Location = new System.Drawing.Point(46, 120);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(86, 22);
			this.kryptonLabel4.TabIndex = 7;
			this.kryptonLabel4.Values.Text = "Pagina Web";
			// 
			// txtRazonComercial
			// 
			this.txtRazonComercial.AlwaysActive = false;
			this.txtRazonComercial.Location = new System.Drawing.Point(135, 66);
			this.txtRazonComercial.MaxLength = 150;
			this.txtRazonComercial.Name = "txtRazonComercial";
			this.txtRazonComercial.Size = new System.Drawing.Size(248, 23);
			this.txtRazonComercial.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtRazonComercial.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtRazonComercial.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtRazonComercial.TabIndex = 6;
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel3.Location = new System.Drawing.Point(20, 66);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(112, 22);
			this.kryptonLabel3.TabIndex = 5;
			this.kryptonLabel3.Values.Text = "Razon Comercial";
			// 
			// txtRazonSocial
			// 
			this.txtRazonSocial.AlwaysActive = false;
			this.txtRazonSocial.Location = new System.Drawing.Point(135, 39);
			this.txtRazonSocial.MaxLength = 150;
			this.txtRazonSocial.Name = "txtRazonSocial";
			this.txtRazonSocial.Size = new System.Drawing.Size(248, 23);
			this.txtRazonSocial.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtRazonSocial.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtRazonSocial.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtRazonSocial.TabIndex = 4;
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel2.Location = new System.Drawing.Point(38, 39);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(94, 22);
			this.kryptonLabel2.TabIndex = 3;
			this.kryptonLabel2.Values.Text = "Razon Social*";
			// 
			// txtDocumento
			// 
			this.txtDocumento.AlwaysActive = false;
			this.txtDocumento.Location = new System.Drawing.Point(262, 12);
			this.txtDocumento.MaxLength = 50;
			this.txtDocumento.Name = "txtDocumento";
			this.txtDocumento.Size = new System.Drawing.Size(121, 23);
			this.txtDocumento.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtDocumento.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtDocumento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtDocumento.TabIndex = 2;
			// 
			// cboTipoDocumento
			// 
			this.cboTipoDocumento.AlwaysActive = false;
			this.cboTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTipoDocumento.DropDownWidth = 103;
			this.cboTipoDocumento.Location = new System.Drawing.Point(135, 13);
			this.cboTipoDocumento.Name = "cboTipoDocumento";
			this.cboTipoDocumento.Size = new System.Drawing.Size(121, 21);
			this.cboTipoDocumento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
			this.cboTipoDocumento.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cboTipoDocumento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.cboTipoDocumento.TabIndex = 1;
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel1.Location = new System.Drawing.Point(42, 12);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(90, 22);
			this.kryptonLabel1.TabIndex = 0;
			this.kryptonLabel1.Values.Text = "Documento*";
			// 
			// kpgDatosCPE
			// 
			this.kpgDatosCPE.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.kpgDatosCPE.Controls.Add(this.txtURLCarga);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel18);
			this.kpgDatosCPE.Controls.Add(this.txtURLConsulta);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel17);
			this.kpgDatosCPE.Controls.Add(this.txtRemitenteCorreoElectronicoEnvio);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel16);
			this.kpgDatosCPE.Controls.Add(this.chkSSLCorreoElectronicoEnvio);
			this.kpgDatosCPE.Controls.Add(this.nudPuertoCorreoElectronicoEnvio);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel15);
			this.kpgDatosCPE.Controls.Add(this.txtSMTPCorreoElectronicoEnvio);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel14);
			this.kpgDatosCPE.Controls.Add(this.txtCorreoElectronicoEnvio);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel12);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel13);
			this.kpgDatosCPE.Controls.Add(this.txtClaveCorreoElectronicoEnvio);
			this.kpgDatosCPE.Controls.Add(this.lblFechaExpiracionCertificado);
			this.kpgDatosCPE.Controls.Add(this.lblValidacionCertificado);
			this.kpgDatosCPE.Controls.Add(this.btnValidarCertificado);
			this.kpgDatosCPE.Controls.Add(this.btnCargarCertificadoDigital);
			this.kpgDatosCPE.Controls.Add(this.txtLlaveCertificadoDigital);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel11);
			this.kpgDatosCPE.Controls.Add(this.txtCertificadoDigital);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel10);
			this.kpgDatosCPE.Controls.Add(this.txtUsuarioSOL);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel8);
			this.kpgDatosCPE.Controls.Add(this.kryptonLabel9);
			this.kpgDatosCPE.Controls.Add(this.txtClaveSOL);
			this.kpgDatosCPE.Flags = 65534;
			this.kpgDatosCPE.LastVisibleSet = true;
			this.kpgDatosCPE.MinimumSize = new System.Drawing.Size(50, 50);
			this.kpgDatosCPE.Name = "kpgDatosCPE";
			this.kpgDatosCPE.Size = new System.Drawing.Size(449, 416);
			this.kpgDatosCPE.Text = "DATOS CPE";
			this.kpgDatosCPE.ToolTipTitle = "Page ToolTip";
			this.kpgDatosCPE.UniqueName = "A695AFF330F0446436921D4893E5A5EC";
			this.kpgDatosCPE.Visible = false;
			// 
			// txtURLCarga
			// 
			this.txtURLCarga.AlwaysActive = false;
			this.txtURLCarga.Location = new System.Drawing.Point(126, 352);
			this.txtURLCarga.MaxLength = 50;
			this.txtURLCarga.Name = "txtURLCarga";
			this.txtURLCarga.Size = new System.Drawing.Size(209, 23);
			this.txtURLCarga.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtURLCarga.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtURLCarga.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtURLCarga.TabIndex = 29;
			// 
			// kryptonLabel18
			// 
			this.kryptonLabel18.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel18.Location = new System.Drawing.Point(48, 352);
			this.kryptonLabel18.Name = "kryptonLabel18";
			this.kryptonLabel18.Size = new System.Drawing.Size(77, 22);
			this.kryptonLabel18.TabIndex = 28;
			this.kryptonLabel18.Values.Text = "URL Carga";
			// 
			// txtURLConsulta
			// 
			this.txtURLConsulta.AlwaysActive = false;
			this.txtURLConsulta.Location = new System.Drawing.Point(126, 324);
			this.txtURLConsulta.MaxLength = 50;
			this.txtURLConsulta.Name = "txtURLConsulta";
			this.txtURLConsulta.Size = new System.Drawing.Size(209, 23);
			this.txtURLConsulta.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtURLConsulta.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtURLConsulta.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtURLConsulta.TabIndex = 27;
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel17.Location = new System.Drawing.Point(32, 324);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new System.Drawing.Size(93, 22);
			this.kryptonLabel17.TabIndex = 26;
			this.kryptonLabel17.Values.Text = "URL Consulta";
			// 
			// txtRemitenteCorreoElectronicoEnvio
			// 
			this.txtRemitenteCorreoElectronicoEnvio.AlwaysActive = false;
			this.txtRemitenteCorreoElectronicoEnvio.Location = new System.Drawing.Point(126, 296);
			this.txtRemitenteCorreoElectronicoEnvio.MaxLength = 50;
			this.txtRemitenteCorreoElectronicoEnvio.Name = "txtRemitenteCorreoElectronicoEnvio";
			this.txtRemitenteCorreoElectronicoEnvio.Size = new System.Drawing.Size(209, 23);
			this.txtRemitenteCorreoElectronicoEnvio.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtRemitenteCorreoElectronicoEnvio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtRemitenteCorreoElectronicoEnvio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtRemitenteCorreoElectronicoEnvio.TabIndex = 25;
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel16.Location = new System.Drawing.Point(49, 296);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new System.Drawing.Size(76, 22);
			this.kryptonLabel16.TabIndex = 24;
			this.kryptonLabel16.Values.Text = "Remitente";
			// 
			// chkSSLCorreoElectronicoEnvio
			// 
			this.chkSSLCorreoElectronicoEnvio.Location = new System.Drawing.Point(290, 270);
			this.chkSSLCorreoElectronicoEnvio.Name = "chkSSLCorreoElectronicoEnvio";
			this.chkSSLCorreoElectronicoEnvio.Size = new System.Drawing.Size(42, 20);
			this.chkSSLCorreoElectronicoEnvio.TabIndex = 23;
			this.chkSSLCorreoElectronicoEnvio.Values.Text = "SSL";
			// 
			// nudPuertoCorreoElectronicoEnvio
			// 
			this.nudPuertoCorreoElectronicoEnvio.AlwaysActive = false;
			this.nudPuertoCorreoElectronicoEnvio.Location = new System.Drawing.Point(126, 269);
			this.nudPuertoCorreoElectronicoEnvio.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.nudPuertoCorreoElectronicoEnvio.Name = "nudPuertoCorreoElectronicoEnvio";
			this.nudPuertoCorreoElectronicoEnvio.Size = new System.Drawing.Size(149, 22);
			this.nudPuertoCorreoElectronicoEnvio.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.nudPuertoCorreoElectronicoEnvio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.nudPuertoCorreoElectronicoEnvio.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.nudPuertoCorreoElectronicoEnvio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.nudPuertoCorreoElectronicoEnvio.TabIndex = 22;
			this.nudPuertoCorreoElectronicoEnvio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPuertoCorreoElectronicoEnvio.ThousandsSeparator = false;
			// 
			// kryptonLabel15
			// 
			this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel15.Location = new System.Drawing.Point(28, 269);
			this.kryptonLabel15.Name = "kryptonLabel15";
			this.kryptonLabel15.Size = new System.Drawing.Size(97, 22);
			this.kryptonLabel15.TabIndex = 21;
			this.kryptonLabel15.Values.Text = "Puerto Correo";
			// 
			// txtSMTPCorreoElectronicoEnvio
			// 
			this.txtSMTPCorreoElectronicoEnvio.AlwaysActive = false;
			this.txtSMTPCorreoElectronicoEnvio.Location = new System.Drawing.Point(126, 241);
			this.txtSMTPCorreoElectronicoEnvio.MaxLength = 50;
			this.txtSMTPCorreoElectronicoEnvio.Name = "txtSMTPCorreoElectronicoEnvio";
			this.txtSMTPCorreoElectronicoEnvio.Size = new System.Drawing.Size(209, 23);
			this.txtSMTPCorreoElectronicoEnvio.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtSMTPCorreoElectronicoEnvio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtSMTPCorreoElectronicoEnvio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtSMTPCorreoElectronicoEnvio.TabIndex = 20;
			// 
			// kryptonLabel14
			// 
			this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel14.Location = new System.Drawing.Point(33, 241);
			this.kryptonLabel14.Name = "kryptonLabel14";
			this.kryptonLabel14.Size = new System.Drawing.Size(92, 22);
			this.kryptonLabel14.TabIndex = 19;
			this.kryptonLabel14.Values.Text = "SMTP Correo";
			// 
			// txtCorreoElectronicoEnvio
			// 
			this.txtCorreoElectronicoEnvio.AlwaysActive = false;
			this.txtCorreoElectronicoEnvio.Location = new System.Drawing.Point(126, 185);
			this.txtCorreoElectronicoEnvio.MaxLength = 50;
			this.txtCorreoElectronicoEnvio.Name = "txtCorreoElectronicoEnvio";
			this.txtCorreoElectronicoEnvio.Size = new System.Drawing.Size(209, 23);
			this.txtCorreoElectronicoEnvio.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtCorreoElectronicoEnvio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtCorreoElectronicoEnvio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtCorreoElectronicoEnvio.TabIndex = 17;
			// 
			// kryptonLabel12
			// 
			this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel12.Location = new System.Drawing.Point(35, 185);
			this.kryptonLabel12.Name = "kryptonLabel12";
			this.kryptonLabel12.Size = new System.Drawing.Size(90, 22);
			this.kryptonLabel12.TabIndex = 15;
			this.kryptonLabel12.Values.Text = "Correo Envio";
			// 
			// kryptonLabel13
			// 
			this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel13.Location = new System.Drawing.Point(35, 213);
			this.kryptonLabel13.Name = "kryptonLabel13";
			this.kryptonLabel13.Size = new System.Drawing.Size(90, 22);
			this.kryptonLabel13.TabIndex = 18;
			this.kryptonLabel13.Values.Text = "Clave Correo";
			// 
			// txtClaveCorreoElectronicoEnvio
			// 
			this.txtClaveCorreoElectronicoEnvio.AlwaysActive = false;
			this.txtClaveCorreoElectronicoEnvio.Location = new System.Drawing.Point(126, 213);
			this.txtClaveCorreoElectronicoEnvio.MaxLength = 250;
			this.txtClaveCorreoElectronicoEnvio.Name = "txtClaveCorreoElectronicoEnvio";
			this.txtClaveCorreoElectronicoEnvio.PasswordChar = '*';
			this.txtClaveCorreoElectronicoEnvio.Size = new System.Drawing.Size(209, 23);
			this.txtClaveCorreoElectronicoEnvio.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtClaveCorreoElectronicoEnvio.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtClaveCorreoElectronicoEnvio.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtClaveCorreoElectronicoEnvio.TabIndex = 16;
			// 
			// lblFechaExpiracionCertificado
			// 
			this.lblFechaExpiracionCertificado.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.lblFechaExpiracionCertificado.Location = new System.Drawing.Point(115, 157);
			this.lblFechaExpiracionCertificado.Name = "lblFechaExpiracionCertificado";
			this.lblFechaExpiracionCertificado.Size = new System.Drawing.Size(32, 22);
			this.lblFechaExpiracionCertificado.TabIndex = 14;
			this.lblFechaExpiracionCertificado.Values.Text = " ...";
			// 
			// lblValidacionCertificado
			// 
			this.lblValidacionCertificado.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.lblValidacionCertificado.Location = new System.Drawing.Point(115, 126);
			this.lblValidacionCertificado.Name = "lblValidacionCertificado";
			this.lblValidacionCertificado.Size = new System.Drawing.Size(169, 22);
			this.lblValidacionCertificado.TabIndex = 13;
			this.lblValidacionCertificado.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Question_16x16;
			this.lblValidacionCertificado.Values.Text = "Pendiente de Validacion";
			// 
			// btnValidarCertificado
			// 
			this.btnValidarCertificado.Location = new System.Drawing.Point(345, 97);
			this.btnValidarCertificado.Name = "btnValidarCertificado";
			this.btnValidarCertificado.Size = new System.Drawing.Size(25, 25);
			this.btnValidarCertificado.TabIndex = 12;
			this.btnValidarCertificado.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Build_16x16;
			this.btnValidarCertificado.Values.Text = "";
			this.btnValidarCertificado.Click += new System.EventHandler(this.btnValidarCertificado_Click);
			// 
			// btnCargarCertificadoDigital
			// 
			this.btnCargarCertificadoDigital.Location = new System.Drawing.Point(345, 69);
			this.btnCargarCertificadoDigital.Name = "btnCargarCertificadoDigital";
			this.btnCargarCertificadoDigital.Size = new System.Drawing.Size(25, 25);
			this.btnCargarCertificadoDigital.TabIndex = 11;
			this.btnCargarCertificadoDigital.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Open_16x16;
			this.btnCargarCertificadoDigital.Values.Text = "";
			this.btnCargarCertificadoDigital.Click += new System.EventHandler(this.btnCargarCertificadoDigital_Click);
			// 
			// txtLlaveCertificadoDigital
			// 
			this.txtLlaveCertificadoDigital.AlwaysActive = false;
			this.txtLlaveCertificadoDigital.Location = new System.Drawing.Point(126, 98);
			this.txtLlaveCertificadoDigital.MaxLength = 50;
			this.txtLlaveCertificadoDigital.Name = "txtLlaveCertificadoDigital";
			this.txtLlaveCertificadoDigital.PasswordChar = '*';
			this.txtLlaveCertificadoDigital.Size = new System.Drawing.Size(209, 23);
			this.txtLlaveCertificadoDigital.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtLlaveCertificadoDigital.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtLlaveCertificadoDigital.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtLlaveCertificadoDigital.TabIndex = 10;
			// 
			// kryptonLabel11
			// 
			this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel11.Location = new System.Drawing.Point(5, 98);
			this.kryptonLabel11.Name = "kryptonLabel11";
			this.kryptonLabel11.Size = new System.Drawing.Size(120, 22);
			this.kryptonLabel11.TabIndex = 9;
			this.kryptonLabel11.Values.Text = "Clave Certi. Digital";
			// 
			// txtCertificadoDigital
			// 
			this.txtCertificadoDigital.AlwaysActive = false;
			this.txtCertificadoDigital.Location = new System.Drawing.Point(126, 70);
			this.txtCertificadoDigital.MaxLength = 250;
			this.txtCertificadoDigital.Name = "txtCertificadoDigital";
			this.txtCertificadoDigital.Size = new System.Drawing.Size(209, 23);
			this.txtCertificadoDigital.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtCertificadoDigital.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtCertificadoDigital.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtCertificadoDigital.TabIndex = 8;
			// 
			// kryptonLabel10
			// 
			this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel10.Location = new System.Drawing.Point(7, 70);
			this.kryptonLabel10.Name = "kryptonLabel10";
			this.kryptonLabel10.Size = new System.Drawing.Size(118, 22);
			this.kryptonLabel10.TabIndex = 7;
			this.kryptonLabel10.Values.Text = "Certificado Digital";
			// 
			// txtUsuarioSOL
			// 
			this.txtUsuarioSOL.AlwaysActive = false;
			this.txtUsuarioSOL.Location = new System.Drawing.Point(126, 14);
			this.txtUsuarioSOL.MaxLength = 50;
			this.txtUsuarioSOL.Name = "txtUsuarioSOL";
			this.txtUsuarioSOL.Size = new System.Drawing.Size(209, 23);
			this.txtUsuarioSOL.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtUsuarioSOL.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtUsuarioSOL.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtUsuarioSOL.TabIndex = 5;
			// 
			// kryptonLabel8
			// 
			this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel8.Location = new System.Drawing.Point(38, 14);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new System.Drawing.Size(87, 22);
			this.kryptonLabel8.TabIndex = 3;
			this.kryptonLabel8.Values.Text = "Usuario SOL";
			// 
			// kryptonLabel9
			// 
			this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel9.Location = new System.Drawing.Point(50, 42);
			this.kryptonLabel9.Name = "kryptonLabel9";
			this.kryptonLabel9.Size = new System.Drawing.Size(75, 22);
			this.kryptonLabel9.TabIndex = 6;
			this.kryptonLabel9.Values.Text = "Clave SOL";
			// 
			// txtClaveSOL
			// 
			this.txtClaveSOL.AlwaysActive = false;
			this.txtClaveSOL.Location = new System.Drawing.Point(126, 42);
			this.txtClaveSOL.MaxLength = 250;
			this.txtClaveSOL.Name = "txtClaveSOL";
			this.txtClaveSOL.PasswordChar = '*';
			this.txtClaveSOL.Size = new System.Drawing.Size(209, 23);
			this.txtClaveSOL.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtClaveSOL.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtClaveSOL.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtClaveSOL.TabIndex = 4;
			// 
			// kryptonPage1
			// 
			this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.kryptonPage1.Controls.Add(this.txtDireccion);
			this.kryptonPage1.Controls.Add(this.kryptonLabel23);
			this.kryptonPage1.Controls.Add(this.txtUrbanizacion);
			this.kryptonPage1.Controls.Add(this.kryptonLabel22);
			this.kryptonPage1.Controls.Add(this.kryptonLabel21);
			this.kryptonPage1.Controls.Add(this.kryptonLabel20);
			this.kryptonPage1.Controls.Add(this.cboDistrito);
			this.kryptonPage1.Controls.Add(this.cboProvincia);
			this.kryptonPage1.Controls.Add(this.kryptonLabel19);
			this.kryptonPage1.Controls.Add(this.cboDepartamento);
			this.kryptonPage1.Flags = 65534;
			this.kryptonPage1.LastVisibleSet = true;
			this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
			this.kryptonPage1.Name = "kryptonPage1";
			this.kryptonPage1.Size = new System.Drawing.Size(405, 416);
			this.kryptonPage1.Text = "DIRECCION";
			this.kryptonPage1.ToolTipTitle = "Page ToolTip";
			this.kryptonPage1.UniqueName = "86C0B53AA3744C5D43A4903A452706C4";
			// 
			// txtDireccion
			// 
			this.txtDireccion.AlwaysActive = false;
			this.txtDireccion.Location = new System.Drawing.Point(110, 14);
			this.txtDireccion.MaxLength = 100;
			this.txtDireccion.Name = "txtDireccion";
			this.txtDireccion.Size = new System.Drawing.Size(274, 23);
			this.txtDireccion.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtDireccion.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtDireccion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtDireccion.TabIndex = 23;
			// 
			// kryptonLabel23
			// 
			this.kryptonLabel23.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel23.Location = new System.Drawing.Point(26, 14);
			this.kryptonLabel23.Name = "kryptonLabel23";
			this.kryptonLabel23.Size = new System.Drawing.Size(72, 22);
			this.kryptonLabel23.TabIndex = 22;
			this.kryptonLabel23.Values.Text = "Direccion";
			// 
			// txtUrbanizacion
			// 
			this.txtUrbanizacion.AlwaysActive = false;
			this.txtUrbanizacion.Location = new System.Drawing.Point(110, 42);
			this.txtUrbanizacion.MaxLength = 100;
			this.txtUrbanizacion.Name = "txtUrbanizacion";
			this.txtUrbanizacion.Size = new System.Drawing.Size(274, 23);
			this.txtUrbanizacion.StateActive.Border.Color1 = System.Drawing.Color.Black;
			this.txtUrbanizacion.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.txtUrbanizacion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.txtUrbanizacion.TabIndex = 21;
			// 
			// kryptonLabel22
			// 
			this.kryptonLabel22.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel22.Location = new System.Drawing.Point(6, 42);
			this.kryptonLabel22.Name = "kryptonLabel22";
			this.kryptonLabel22.Size = new System.Drawing.Size(92, 22);
			this.kryptonLabel22.TabIndex = 20;
			this.kryptonLabel22.Values.Text = "Urbanizacion";
			// 
			// kryptonLabel21
			// 
			this.kryptonLabel21.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel21.Location = new System.Drawing.Point(38, 121);
			this.kryptonLabel21.Name = "kryptonLabel21";
			this.kryptonLabel21.Size = new System.Drawing.Size(60, 22);
			this.kryptonLabel21.TabIndex = 19;
			this.kryptonLabel21.Values.Text = "Distrito";
			// 
			// kryptonLabel20
			// 
			this.kryptonLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel20.Location = new System.Drawing.Point(28, 95);
			this.kryptonLabel20.Name = "kryptonLabel20";
			this.kryptonLabel20.Size = new System.Drawing.Size(70, 22);
			this.kryptonLabel20.TabIndex = 18;
			this.kryptonLabel20.Values.Text = "Provincia";
			// 
			// cboDistrito
			// 
			this.cboDistrito.AlwaysActive = false;
			this.cboDistrito.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDistrito.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDistrito.DropDownWidth = 103;
			this.cboDistrito.Location = new System.Drawing.Point(110, 122);
			this.cboDistrito.Name = "cboDistrito";
			this.cboDistrito.Size = new System.Drawing.Size(274, 21);
			this.cboDistrito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
			this.cboDistrito.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cboDistrito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.cboDistrito.TabIndex = 16;
			// 
			// cboProvincia
			// 
			this.cboProvincia.AlwaysActive = false;
			this.cboProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboProvincia.DropDownWidth = 103;
			this.cboProvincia.Location = new System.Drawing.Point(110, 96);
			this.cboProvincia.Name = "cboProvincia";
			this.cboProvincia.Size = new System.Drawing.Size(274, 21);
			this.cboProvincia.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
			this.cboProvincia.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cboProvincia.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.cboProvincia.TabIndex = 15;
			this.cboProvincia.SelectedIndexChanged += new System.EventHandler(this.cboProvincia_SelectedIndexChanged);
			// 
			// kryptonLabel19
			// 
			this.kryptonLabel19.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
			this.kryptonLabel19.Location = new System.Drawing.Point(-1, 69);
			this.kryptonLabel19.Name = "kryptonLabel19";
			this.kryptonLabel19.Size = new System.Drawing.Size(99, 22);
			this.kryptonLabel19.TabIndex = 17;
			this.kryptonLabel19.Values.Text = "Departamento";
			// 
			// cboDepartamento
			// 
			this.cboDepartamento.AlwaysActive = false;
			this.cboDepartamento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDepartamento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDepartamento.DropDownWidth = 103;
			this.cboDepartamento.Location = new System.Drawing.Point(110, 70);
			this.cboDepartamento.Name = "cboDepartamento";
			this.cboDepartamento.Size = new System.Drawing.Size(274, 21);
			this.cboDepartamento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
			this.cboDepartamento.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.cboDepartamento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
			this.cboDepartamento.TabIndex = 14;
			this.cboDepartamento.SelectedIndexChanged += new System.EventHandler(this.cboDepartamento_SelectedIndexChanged);
			// 
			// frmRegistroEmpresa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(451, 532);
			this.Name = "frmRegistroEmpresa";
			this.Text = "Registro de Empresa";
			((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
			this.navPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
			this.bravonorKryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
			this.kpgDatos.ResumeLayout(false);
			this.kpgDatos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTipoDocumento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kpgDatosCPE)).EndInit();
			this.kpgDatosCPE.ResumeLayout(false);
			this.kpgDatosCPE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
			this.kryptonPage1.ResumeLayout(false);
			this.kryptonPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboDistrito)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboProvincia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
