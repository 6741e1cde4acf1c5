using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    partial class frmRegistroGasto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private BRAVONORKryptonLabel bravonorKryptonLabel2;
        private BRAVONORKryptonComboBox cboTipo;
        private BRAVONORKryptonLabel bravonorKryptonLabel1;
        private BRAVONORKryptonComboBox cboUsuario;
        private BRAVONORKryptonNumericUpDown nudMonto;
        private BRAVONORKryptonLabel bravonorKryptonLabel4;
        private BRAVONORKryptonDateTimePicker dtpFechaGasto;
        private BRAVONORKryptonLabel bravonorKryptonLabel3;
        private BRAVONORKryptonLabel bravonorKryptonLabel5;
        private BRAVONORKryptonTextBox txtDocumento;
        private BRAVONORKryptonLabel bravonorKryptonLabel6;
        private BRAVONORKryptonRichTextBox txtObservacion;
        private BRAVONORKryptonLabel bravonorKryptonLabel8;
        private BRAVONORKryptonComboBox cboMoneda;
        private BRAVONORKryptonLabel bravonorKryptonLabel7;
        private BRAVONORKryptonTextBox txtPersonsaResponsable;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnBuscarPersona;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroGasto));
            kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.txtPersonsaResponsable = new BRAVONORKryptonTextBox();
            btnBuscarPersona = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.bravonorKryptonLabel8 = new BRAVONORKryptonLabel();
            this.cboMoneda = new BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel7 = new BRAVONORKryptonLabel();
            this.txtObservacion = new BRAVONORKryptonRichTextBox();
            this.txtDocumento = new BRAVONORKryptonTextBox();
            this.bravonorKryptonLabel6 = new BRAVONORKryptonLabel();
            this.bravonorKryptonLabel5 = new BRAVONORKryptonLabel();
            this.nudMonto = new BRAVONORKryptonNumericUpDown();
            this.bravonorKryptonLabel4 = new BRAVONORKryptonLabel();
            this.dtpFechaGasto = new BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel3 = new BRAVONORKryptonLabel();
            this.bravonorKryptonLabel2 = new BRAVONORKryptonLabel();
            this.cboTipo = new BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel1 = new BRAVONORKryptonLabel();
            this.cboUsuario = new BRAVONORKryptonComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Registro de Gasto";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderBarCheckButtonGroupOnly;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(580, 299);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(580, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(580, 299);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.txtPersonsaResponsable);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel8);
            this.kpgDatos.Controls.Add(this.cboMoneda);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel7);
            this.kpgDatos.Controls.Add(this.txtObservacion);
            this.kpgDatos.Controls.Add(this.txtDocumento);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel6);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel5);
            this.kpgDatos.Controls.Add(this.nudMonto);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel4);
            this.kpgDatos.Controls.Add(this.dtpFechaGasto);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel3);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel2);
            this.kpgDatos.Controls.Add(this.cboTipo);
            this.kpgDatos.Controls.Add(this.bravonorKryptonLabel1);
            this.kpgDatos.Controls.Add(this.cboUsuario);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(578, 267);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "D705319FE43B4AB93D9590AD3D7AB8F4";
            // 
            // txtPersonsaResponsable
            // 
            this.txtPersonsaResponsable.AlwaysActive = false;
            this.txtPersonsaResponsable.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            btnBuscarPersona});
            this.txtPersonsaResponsable.Location = new System.Drawing.Point(175, 77);
            this.txtPersonsaResponsable.MaxLength = 50;
            this.txtPersonsaResponsable.Name = "txtPersonsaResponsable";
            this.txtPersonsaResponsable.Size = new System.Drawing.Size(373, 24);
            this.txtPersonsaResponsable.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtPersonsaResponsable.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtPersonsaResponsable.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtPersonsaResponsable.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtPersonsaResponsable.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtPersonsaResponsable.TabIndex = 37;
            this.txtPersonsaResponsable.Visible = false;
            this.txtPersonsaResponsable.PreviewKeyDown += txtPersonsaResponsable_PreviewKeyDown;
            // 
            // btnBuscarPersona
            // 
            btnBuscarPersona.Image = Properties.Resources.BOCustomer_16x16;
            btnBuscarPersona.UniqueName = "70D2B845A60B4EF58A8CC026D6643A6A";
            // 
            // bravonorKryptonLabel8
            // 
            this.bravonorKryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel8.Location = new System.Drawing.Point(331, 104);
            this.bravonorKryptonLabel8.Name = "bravonorKryptonLabel8";
            this.bravonorKryptonLabel8.Size = new System.Drawing.Size(66, 22);
            this.bravonorKryptonLabel8.TabIndex = 36;
            this.bravonorKryptonLabel8.Values.Text = "Moneda";
            this.bravonorKryptonLabel8.Visible = false;
            // 
            // cboMoneda
            // 
            this.cboMoneda.AlwaysActive = false;
            this.cboMoneda.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMoneda.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMoneda.DropDownWidth = 103;
            this.cboMoneda.Location = new System.Drawing.Point(403, 105);
            this.cboMoneda.Name = "cboMoneda";
            this.cboMoneda.Size = new System.Drawing.Size(145, 21);
            this.cboMoneda.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMoneda.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboMoneda.StateDisabled.ComboBox.Back.Color1 = System.Drawing.Color.White;
            this.cboMoneda.StateDisabled.ComboBox.Content.Color1 = System.Drawing.Color.Black;
            this.cboMoneda.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMoneda.TabIndex = 35;
            this.cboMoneda.Visible = false;
            // 
            // bravonorKryptonLabel7
            // 
            this.bravonorKryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel7.Location = new System.Drawing.Point(79, 161);
            this.bravonorKryptonLabel7.Name = "bravonorKryptonLabel7";
            this.bravonorKryptonLabel7.Size = new System.Drawing.Size(88, 22);
            this.bravonorKryptonLabel7.TabIndex = 34;
            this.bravonorKryptonLabel7.Values.Text = "Observacion";
            // 
            // txtObservacion
            // 
            this.txtObservacion.AlwaysActive = false;
            this.txtObservacion.Location = new System.Drawing.Point(173, 158);
            this.txtObservacion.MaxLength = 2000;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(375, 84);
            this.txtObservacion.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtObservacion.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtObservacion.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtObservacion.TabIndex = 33;
            this.txtObservacion.Text = "";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AlwaysActive = false;
            this.txtDocumento.Location = new System.Drawing.Point(175, 104);
            this.txtDocumento.MaxLength = 50;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(144, 23);
            this.txtDocumento.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtDocumento.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtDocumento.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDocumento.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtDocumento.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtDocumento.TabIndex = 32;
            // 
            // bravonorKryptonLabel6
            // 
            this.bravonorKryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel6.Location = new System.Drawing.Point(82, 104);
            this.bravonorKryptonLabel6.Name = "bravonorKryptonLabel6";
            this.bravonorKryptonLabel6.Size = new System.Drawing.Size(85, 22);
            this.bravonorKryptonLabel6.TabIndex = 31;
            this.bravonorKryptonLabel6.Values.Text = "Documento";
            // 
            // bravonorKryptonLabel5
            // 
            this.bravonorKryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel5.Location = new System.Drawing.Point(28, 77);
            this.bravonorKryptonLabel5.Name = "bravonorKryptonLabel5";
            this.bravonorKryptonLabel5.Size = new System.Drawing.Size(139, 22);
            this.bravonorKryptonLabel5.TabIndex = 30;
            this.bravonorKryptonLabel5.Values.Text = "Personal Responsable";
            this.bravonorKryptonLabel5.Visible = false;
            // 
            // nudMonto
            // 
            this.nudMonto.AlwaysActive = false;
            this.nudMonto.DecimalPlaces = 2;
            this.nudMonto.Location = new System.Drawing.Point(402, 131);
            this.nudMonto.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudMonto.Name = "nudMonto";
            this.nudMonto.Size = new System.Drawing.Size(146, 22);
            this.nudMonto.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.nudMonto.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nudMonto.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.nudMonto.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.nudMonto.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.nudMonto.TabIndex = 28;
            this.nudMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMonto.ThousandsSeparator = true;
            // 
            // bravonorKryptonLabel4
            // 
            this.bravonorKryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel4.Location = new System.Drawing.Point(340, 131);
            this.bravonorKryptonLabel4.Name = "bravonorKryptonLabel4";
            this.bravonorKryptonLabel4.Size = new System.Drawing.Size(57, 22);
            this.bravonorKryptonLabel4.TabIndex = 27;
            this.bravonorKryptonLabel4.Values.Text = "Monto";
            // 
            // dtpFechaGasto
            // 
            this.dtpFechaGasto.AlwaysActive = false;
            this.dtpFechaGasto.CalendarTodayDate = new System.DateTime(2021, 3, 5, 0, 30, 16, 249);
            this.dtpFechaGasto.CalendarTodayText = "Hoy:";
            this.dtpFechaGasto.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtpFechaGasto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFechaGasto.Location = new System.Drawing.Point(174, 132);
            this.dtpFechaGasto.Name = "dtpFechaGasto";
            this.dtpFechaGasto.Size = new System.Drawing.Size(145, 21);
            this.dtpFechaGasto.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaGasto.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaGasto.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.dtpFechaGasto.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.dtpFechaGasto.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpFechaGasto.TabIndex = 26;
            // 
            // bravonorKryptonLabel3
            // 
            this.bravonorKryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel3.Location = new System.Drawing.Point(80, 131);
            this.bravonorKryptonLabel3.Name = "bravonorKryptonLabel3";
            this.bravonorKryptonLabel3.Size = new System.Drawing.Size(87, 22);
            this.bravonorKryptonLabel3.TabIndex = 25;
            this.bravonorKryptonLabel3.Values.Text = "Fecha Gasto";
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(123, 52);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(44, 22);
            this.bravonorKryptonLabel2.TabIndex = 23;
            this.bravonorKryptonLabel2.Values.Text = "Tipo";
            // 
            // cboTipo
            // 
            this.cboTipo.AlwaysActive = false;
            this.cboTipo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTipo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.DropDownWidth = 103;
            this.cboTipo.Location = new System.Drawing.Point(175, 52);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(373, 21);
            this.cboTipo.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipo.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipo.StateDisabled.ComboBox.Back.Color1 = System.Drawing.Color.White;
            this.cboTipo.StateDisabled.ComboBox.Content.Color1 = System.Drawing.Color.Black;
            this.cboTipo.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipo.TabIndex = 22;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(105, 25);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(62, 22);
            this.bravonorKryptonLabel1.TabIndex = 21;
            this.bravonorKryptonLabel1.Values.Text = "Usuario";
            this.bravonorKryptonLabel1.Visible = false;
            // 
            // cboUsuario
            // 
            this.cboUsuario.AlwaysActive = false;
            this.cboUsuario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUsuario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuario.DropDownWidth = 103;
            this.cboUsuario.Location = new System.Drawing.Point(175, 26);
            this.cboUsuario.Name = "cboUsuario";
            this.cboUsuario.Size = new System.Drawing.Size(144, 21);
            this.cboUsuario.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboUsuario.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboUsuario.StateDisabled.ComboBox.Back.Color1 = System.Drawing.Color.White;
            this.cboUsuario.StateDisabled.ComboBox.Content.Color1 = System.Drawing.Color.Black;
            this.cboUsuario.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboUsuario.TabIndex = 20;
            this.cboUsuario.Visible = false;
            // 
            // frmRegistroGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(580, 357);
            this.Name = "frmRegistroGasto";
            this.Text = "Registro de Gasto";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
