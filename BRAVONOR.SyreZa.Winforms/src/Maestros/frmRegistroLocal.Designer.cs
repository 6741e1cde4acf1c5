namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    partial class frmRegistroLocal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroLocal));
            this.txtNombre = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDireccion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCoordenada = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTelefono = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboDepartamento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboProvincia = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.cboDistrito = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbComrpobantes = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cboTipoEstadoVigencia = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.dtgComprobantes = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.IdTipoComprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdImpresora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdTipoEstadoVigencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comprobante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorrelativoInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorrelativoActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorrelativoFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impresora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsNuevo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarComprobante = new System.Windows.Forms.DataGridViewImageColumn();
            this.kgrpComprobantes = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.btnNuevoComprobante = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAgregarComprobante = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.nudCorrelativoFinal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudCorrelativoActual = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.nudCorrelativoInicial = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboImpresora = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kgrbDatos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCodigoEstablecimiento = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbComrpobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbComrpobantes.Panel)).BeginInit();
            this.kgrbComrpobantes.Panel.SuspendLayout();
            this.kgrbComrpobantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoEstadoVigencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrpComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrpComprobantes.Panel)).BeginInit();
            this.kgrpComprobantes.Panel.SuspendLayout();
            this.kgrpComprobantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboImpresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatos.Panel)).BeginInit();
            this.kgrbDatos.Panel.SuspendLayout();
            this.kgrbDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Local";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.OutlookFull;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(743, 432);
            this.navPrincipal.TabIndex = 0;
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(743, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(743, 432);
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(107, 5);
            this.txtNombre.MaxLength = 200;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(248, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(30, 5);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 22);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Values.Text = "Nombre*";
            // 
            // txtDireccion
            // 
            this.txtDireccion.AlwaysActive = false;
            this.txtDireccion.Location = new System.Drawing.Point(107, 31);
            this.txtDireccion.MaxLength = 200;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(442, 23);
            this.txtDireccion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDireccion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtDireccion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDireccion.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(29, 31);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(77, 22);
            this.kryptonLabel1.TabIndex = 7;
            this.kryptonLabel1.Values.Text = "Dirección*";
            // 
            // txtCoordenada
            // 
            this.txtCoordenada.AlwaysActive = false;
            this.txtCoordenada.Location = new System.Drawing.Point(107, 110);
            this.txtCoordenada.MaxLength = 500;
            this.txtCoordenada.Name = "txtCoordenada";
            this.txtCoordenada.Size = new System.Drawing.Size(442, 23);
            this.txtCoordenada.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCoordenada.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCoordenada.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCoordenada.TabIndex = 6;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(8, 110);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(93, 22);
            this.kryptonLabel3.TabIndex = 9;
            this.kryptonLabel3.Values.Text = "Coordenadas";
            // 
            // txtTelefono
            // 
            this.txtTelefono.AlwaysActive = false;
            this.txtTelefono.Location = new System.Drawing.Point(107, 81);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(294, 23);
            this.txtTelefono.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtTelefono.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtTelefono.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtTelefono.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(33, 81);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(68, 22);
            this.kryptonLabel4.TabIndex = 11;
            this.kryptonLabel4.Values.Text = "Telefono";
            // 
            // cboDepartamento
            // 
            this.cboDepartamento.AlwaysActive = false;
            this.cboDepartamento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDepartamento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDepartamento.DropDownWidth = 103;
            this.cboDepartamento.Location = new System.Drawing.Point(107, 57);
            this.cboDepartamento.Name = "cboDepartamento";
            this.cboDepartamento.Size = new System.Drawing.Size(145, 21);
            this.cboDepartamento.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDepartamento.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboDepartamento.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDepartamento.TabIndex = 2;
            this.cboDepartamento.SelectedIndexChanged += new System.EventHandler(this.cboDepartamento_SelectedIndexChanged);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(36, 56);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(65, 22);
            this.kryptonLabel5.TabIndex = 13;
            this.kryptonLabel5.Values.Text = "Ubigeo*";
            // 
            // cboProvincia
            // 
            this.cboProvincia.AlwaysActive = false;
            this.cboProvincia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProvincia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProvincia.DropDownWidth = 103;
            this.cboProvincia.Location = new System.Drawing.Point(256, 57);
            this.cboProvincia.Name = "cboProvincia";
            this.cboProvincia.Size = new System.Drawing.Size(145, 21);
            this.cboProvincia.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboProvincia.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboProvincia.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboProvincia.TabIndex = 3;
            this.cboProvincia.SelectedIndexChanged += new System.EventHandler(this.cboProvincia_SelectedIndexChanged);
            // 
            // cboDistrito
            // 
            this.cboDistrito.AlwaysActive = false;
            this.cboDistrito.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDistrito.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDistrito.DropDownWidth = 103;
            this.cboDistrito.Location = new System.Drawing.Point(404, 57);
            this.cboDistrito.Name = "cboDistrito";
            this.cboDistrito.Size = new System.Drawing.Size(145, 21);
            this.cboDistrito.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboDistrito.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboDistrito.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboDistrito.TabIndex = 4;
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbComrpobantes);
            this.kpgDatos.Controls.Add(this.kgrbDatos);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(741, 400);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "DATOS";
            this.kpgDatos.UniqueName = "A06360EFDEC24E687CBDE823A896158B";
            // 
            // kgrbComrpobantes
            // 
            this.kgrbComrpobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbComrpobantes.Location = new System.Drawing.Point(0, 164);
            this.kgrbComrpobantes.Name = "kgrbComrpobantes";
            // 
            // kgrbComrpobantes.Panel
            // 
            this.kgrbComrpobantes.Panel.Controls.Add(this.cboTipoEstadoVigencia);
            this.kgrbComrpobantes.Panel.Controls.Add(this.dtgComprobantes);
            this.kgrbComrpobantes.Panel.Controls.Add(this.kgrpComprobantes);
            this.kgrbComrpobantes.Size = new System.Drawing.Size(741, 236);
            this.kgrbComrpobantes.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbComrpobantes.TabIndex = 1;
            this.kgrbComrpobantes.Values.Description = "Cantidad: 0";
            this.kgrbComrpobantes.Values.Heading = "Comprobantes";
            this.kgrbComrpobantes.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BONote_16x16;
            // 
            // cboTipoEstadoVigencia
            // 
            this.cboTipoEstadoVigencia.AlwaysActive = false;
            this.cboTipoEstadoVigencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoEstadoVigencia.DropDownWidth = 103;
            this.cboTipoEstadoVigencia.Location = new System.Drawing.Point(607, 94);
            this.cboTipoEstadoVigencia.Name = "cboTipoEstadoVigencia";
            this.cboTipoEstadoVigencia.Size = new System.Drawing.Size(121, 21);
            this.cboTipoEstadoVigencia.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoEstadoVigencia.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoEstadoVigencia.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoEstadoVigencia.TabIndex = 15;
            this.cboTipoEstadoVigencia.Visible = false;
            // 
            // dtgComprobantes
            // 
            this.dtgComprobantes.AllowUserToAddRows = false;
            this.dtgComprobantes.AllowUserToDeleteRows = false;
            this.dtgComprobantes.AllowUserToOrderColumns = true;
            this.dtgComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdTipoComprobante,
            this.IdImpresora,
            this.IdTipoEstadoVigencia,
            this.Comprobante,
            this.Serie,
            this.CorrelativoInicial,
            this.CorrelativoActual,
            this.CorrelativoFinal,
            this.Impresora,
            this.Estado,
            this.EsNuevo,
            this.QuitarComprobante});
            this.dtgComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgComprobantes.Location = new System.Drawing.Point(0, 65);
            this.dtgComprobantes.Name = "dtgComprobantes";
            this.dtgComprobantes.ReadOnly = true;
            this.dtgComprobantes.RowHeadersWidth = 30;
            this.dtgComprobantes.Size = new System.Drawing.Size(737, 147);
            this.dtgComprobantes.TabIndex = 0;
            this.dtgComprobantes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgComprobantes_CellContentClick);
            this.dtgComprobantes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgComprobantes_CellDoubleClick);
            // 
            // IdTipoComprobante
            // 
            this.IdTipoComprobante.HeaderText = "IdTipoComprobante";
            this.IdTipoComprobante.Name = "IdTipoComprobante";
            this.IdTipoComprobante.ReadOnly = true;
            this.IdTipoComprobante.Visible = false;
            // 
            // IdImpresora
            // 
            this.IdImpresora.HeaderText = "IdImpresora";
            this.IdImpresora.Name = "IdImpresora";
            this.IdImpresora.ReadOnly = true;
            this.IdImpresora.Visible = false;
            // 
            // IdTipoEstadoVigencia
            // 
            this.IdTipoEstadoVigencia.HeaderText = "IdTipoEstadoVigencia";
            this.IdTipoEstadoVigencia.Name = "IdTipoEstadoVigencia";
            this.IdTipoEstadoVigencia.ReadOnly = true;
            this.IdTipoEstadoVigencia.Visible = false;
            // 
            // Comprobante
            // 
            this.Comprobante.HeaderText = "Comprobante";
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.ReadOnly = true;
            // 
            // Serie
            // 
            this.Serie.HeaderText = "Serie";
            this.Serie.Name = "Serie";
            this.Serie.ReadOnly = true;
            this.Serie.Width = 76;
            // 
            // CorrelativoInicial
            // 
            this.CorrelativoInicial.HeaderText = "Cor. Inicial";
            this.CorrelativoInicial.Name = "CorrelativoInicial";
            this.CorrelativoInicial.ReadOnly = true;
            this.CorrelativoInicial.Width = 75;
            // 
            // CorrelativoActual
            // 
            this.CorrelativoActual.HeaderText = "Cor. Actual";
            this.CorrelativoActual.Name = "CorrelativoActual";
            this.CorrelativoActual.ReadOnly = true;
            this.CorrelativoActual.Width = 75;
            // 
            // CorrelativoFinal
            // 
            this.CorrelativoFinal.HeaderText = "Cor. Final";
            this.CorrelativoFinal.Name = "CorrelativoFinal";
            this.CorrelativoFinal.ReadOnly = true;
            this.CorrelativoFinal.Width = 75;
            // 
            // Impresora
            // 
            this.Impresora.HeaderText = "Impresora";
            this.Impresora.Name = "Impresora";
            this.Impresora.ReadOnly = true;
            this.Impresora.Width = 150;
            // 
            // Estado
            // 
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            this.Estado.Width = 75;
            // 
            // EsNuevo
            // 
            this.EsNuevo.HeaderText = "EsNuevo";
            this.EsNuevo.Name = "EsNuevo";
            this.EsNuevo.ReadOnly = true;
            this.EsNuevo.Visible = false;
            // 
            // QuitarComprobante
            // 
            this.QuitarComprobante.HeaderText = "";
            this.QuitarComprobante.Name = "QuitarComprobante";
            this.QuitarComprobante.ReadOnly = true;
            this.QuitarComprobante.Width = 30;
            // 
            // kgrpComprobantes
            // 
            this.kgrpComprobantes.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrpComprobantes.Location = new System.Drawing.Point(0, 0);
            this.kgrpComprobantes.Name = "kgrpComprobantes";
            // 
            // kgrpComprobantes.Panel
            // 
            this.kgrpComprobantes.Panel.Controls.Add(this.btnNuevoComprobante);
            this.kgrpComprobantes.Panel.Controls.Add(this.btnAgregarComprobante);
            this.kgrpComprobantes.Panel.Controls.Add(this.nudCorrelativoFinal);
            this.kgrpComprobantes.Panel.Controls.Add(this.nudCorrelativoActual);
            this.kgrpComprobantes.Panel.Controls.Add(this.nudCorrelativoInicial);
            this.kgrpComprobantes.Panel.Controls.Add(this.kryptonLabel11);
            this.kgrpComprobantes.Panel.Controls.Add(this.kryptonLabel10);
            this.kgrpComprobantes.Panel.Controls.Add(this.kryptonLabel9);
            this.kgrpComprobantes.Panel.Controls.Add(this.kryptonLabel8);
            this.kgrpComprobantes.Panel.Controls.Add(this.cboImpresora);
            this.kgrpComprobantes.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrpComprobantes.Panel.Controls.Add(this.kryptonLabel7);
            this.kgrpComprobantes.Panel.Controls.Add(this.cboTipoComprobante);
            this.kgrpComprobantes.Panel.Controls.Add(this.txtSerie);
            this.kgrpComprobantes.Size = new System.Drawing.Size(737, 65);
            this.kgrpComprobantes.TabIndex = 14;
            // 
            // btnNuevoComprobante
            // 
            this.btnNuevoComprobante.Location = new System.Drawing.Point(640, 32);
            this.btnNuevoComprobante.Name = "btnNuevoComprobante";
            this.btnNuevoComprobante.Size = new System.Drawing.Size(80, 25);
            this.btnNuevoComprobante.TabIndex = 26;
            this.btnNuevoComprobante.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.New_16x16;
            this.btnNuevoComprobante.Values.Text = "Nuevo";
            this.btnNuevoComprobante.Click += new System.EventHandler(this.btnNuevoComprobante_Click);
            // 
            // btnAgregarComprobante
            // 
            this.btnAgregarComprobante.Location = new System.Drawing.Point(554, 32);
            this.btnAgregarComprobante.Name = "btnAgregarComprobante";
            this.btnAgregarComprobante.Size = new System.Drawing.Size(80, 25);
            this.btnAgregarComprobante.TabIndex = 7;
            this.btnAgregarComprobante.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Add_16x16;
            this.btnAgregarComprobante.Values.Text = "Agregar";
            this.btnAgregarComprobante.Click += new System.EventHandler(this.btnAgregarComprobante_Click);
            // 
            // nudCorrelativoFinal
            // 
            this.nudCorrelativoFinal.AlwaysActive = false;
            this.nudCorrelativoFinal.Location = new System.Drawing.Point(457, 33);
            this.nudCorrelativoFinal.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCorrelativoFinal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCorrelativoFinal.Name = "nudCorrelativoFinal";
            this.nudCorrelativoFinal.Size = new System.Drawing.Size(91, 22);
            this.nudCorrelativoFinal.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudCorrelativoFinal.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudCorrelativoFinal.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudCorrelativoFinal.TabIndex = 6;
            this.nudCorrelativoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCorrelativoFinal.ThousandsSeparator = true;
            this.nudCorrelativoFinal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudCorrelativoActual
            // 
            this.nudCorrelativoActual.AlwaysActive = false;
            this.nudCorrelativoActual.Location = new System.Drawing.Point(283, 33);
            this.nudCorrelativoActual.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCorrelativoActual.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCorrelativoActual.Name = "nudCorrelativoActual";
            this.nudCorrelativoActual.Size = new System.Drawing.Size(91, 22);
            this.nudCorrelativoActual.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudCorrelativoActual.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudCorrelativoActual.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudCorrelativoActual.TabIndex = 5;
            this.nudCorrelativoActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCorrelativoActual.ThousandsSeparator = true;
            this.nudCorrelativoActual.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudCorrelativoInicial
            // 
            this.nudCorrelativoInicial.AlwaysActive = false;
            this.nudCorrelativoInicial.Location = new System.Drawing.Point(103, 33);
            this.nudCorrelativoInicial.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCorrelativoInicial.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCorrelativoInicial.Name = "nudCorrelativoInicial";
            this.nudCorrelativoInicial.Size = new System.Drawing.Size(91, 22);
            this.nudCorrelativoInicial.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudCorrelativoInicial.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudCorrelativoInicial.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudCorrelativoInicial.TabIndex = 4;
            this.nudCorrelativoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCorrelativoInicial.ThousandsSeparator = true;
            this.nudCorrelativoInicial.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel11.Location = new System.Drawing.Point(382, 33);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(71, 22);
            this.kryptonLabel11.TabIndex = 25;
            this.kryptonLabel11.Values.Text = "Cor. Final";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel10.Location = new System.Drawing.Point(200, 33);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(80, 22);
            this.kryptonLabel10.TabIndex = 23;
            this.kryptonLabel10.Values.Text = "Cor. Actual";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(23, 33);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(77, 22);
            this.kryptonLabel9.TabIndex = 21;
            this.kryptonLabel9.Values.Text = "Cor. Inicial";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel8.Location = new System.Drawing.Point(377, 6);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(76, 22);
            this.kryptonLabel8.TabIndex = 19;
            this.kryptonLabel8.Values.Text = "Impresora";
            // 
            // cboImpresora
            // 
            this.cboImpresora.AlwaysActive = false;
            this.cboImpresora.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboImpresora.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboImpresora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpresora.DropDownWidth = 103;
            this.cboImpresora.Location = new System.Drawing.Point(457, 8);
            this.cboImpresora.Name = "cboImpresora";
            this.cboImpresora.Size = new System.Drawing.Size(177, 21);
            this.cboImpresora.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboImpresora.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboImpresora.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboImpresora.TabIndex = 3;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(4, 6);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel6.TabIndex = 15;
            this.kryptonLabel6.Values.Text = "Comprobante";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(233, 6);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(47, 22);
            this.kryptonLabel7.TabIndex = 1;
            this.kryptonLabel7.Values.Text = "Serie";
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTipoComprobante.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 103;
            this.cboTipoComprobante.Location = new System.Drawing.Point(103, 7);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(121, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 0;
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(283, 6);
            this.txtSerie.MaxLength = 4;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(59, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 2;
            // 
            // kgrbDatos
            // 
            this.kgrbDatos.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatos.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatos.Name = "kgrbDatos";
            // 
            // kgrbDatos.Panel
            // 
            this.kgrbDatos.Panel.Controls.Add(this.kryptonLabel12);
            this.kgrbDatos.Panel.Controls.Add(this.txtCodigoEstablecimiento);
            this.kgrbDatos.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatos.Panel.Controls.Add(this.txtNombre);
            this.kgrbDatos.Panel.Controls.Add(this.txtTelefono);
            this.kgrbDatos.Panel.Controls.Add(this.cboDistrito);
            this.kgrbDatos.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatos.Panel.Controls.Add(this.cboProvincia);
            this.kgrbDatos.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatos.Panel.Controls.Add(this.txtDireccion);
            this.kgrbDatos.Panel.Controls.Add(this.txtCoordenada);
            this.kgrbDatos.Panel.Controls.Add(this.kryptonLabel5);
            this.kgrbDatos.Panel.Controls.Add(this.cboDepartamento);
            this.kgrbDatos.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatos.Size = new System.Drawing.Size(741, 164);
            this.kgrbDatos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbDatos.TabIndex = 0;
            this.kgrbDatos.Values.Heading = "Datos Generales";
            this.kgrbDatos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel12.Location = new System.Drawing.Point(361, 5);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(90, 22);
            this.kryptonLabel12.TabIndex = 15;
            this.kryptonLabel12.Values.Text = "Cod. Estable.";
            // 
            // txtCodigoEstablecimiento
            // 
            this.txtCodigoEstablecimiento.AlwaysActive = false;
            this.txtCodigoEstablecimiento.Location = new System.Drawing.Point(457, 5);
            this.txtCodigoEstablecimiento.MaxLength = 20;
            this.txtCodigoEstablecimiento.Name = "txtCodigoEstablecimiento";
            this.txtCodigoEstablecimiento.Size = new System.Drawing.Size(92, 23);
            this.txtCodigoEstablecimiento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCodigoEstablecimiento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCodigoEstablecimiento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCodigoEstablecimiento.TabIndex = 14;
            // 
            // frmRegistroLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(743, 490);
            this.Name = "frmRegistroLocal";
            this.Text = "Registro de Local";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbComrpobantes.Panel)).EndInit();
            this.kgrbComrpobantes.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbComrpobantes)).EndInit();
            this.kgrbComrpobantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoEstadoVigencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrpComprobantes.Panel)).EndInit();
            this.kgrpComprobantes.Panel.ResumeLayout(false);
            this.kgrpComprobantes.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrpComprobantes)).EndInit();
            this.kgrpComprobantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboImpresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatos.Panel)).EndInit();
            this.kgrbDatos.Panel.ResumeLayout(false);
            this.kgrbDatos.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatos)).EndInit();
            this.kgrbDatos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDireccion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCoordenada;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtTelefono;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDepartamento;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboProvincia;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDistrito;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbComrpobantes;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSerie;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoComprobante;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgComprobantes;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kgrpComprobantes;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboImpresora;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudCorrelativoFinal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudCorrelativoActual;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudCorrelativoInicial;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAgregarComprobante;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoEstadoVigencia;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNuevoComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTipoComprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdImpresora;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdTipoEstadoVigencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comprobante;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorrelativoInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorrelativoActual;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorrelativoFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Impresora;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn EsNuevo;
        private System.Windows.Forms.DataGridViewImageColumn QuitarComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCodigoEstablecimiento;
    }
}
