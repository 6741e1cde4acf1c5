/*
 * A dialog that records a new contact person for a client passed to its constructor. The
 * constructor shows the client's full name in a disabled box and hides the base form's toolbar
 * labels. Guardar overrides the base save action. It checks that a name was entered, then builds a
 * PersonaContacto from the text boxes and saves it inside a transaction on the default connection.
 * On success the form closes; on any exception the transaction is rolled back and an error is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmRegistroContacto : BRAVONORKryptonRegistro
    {
        #region "COMPONENTES"
        private ComponentFactory.Krypton.Navigator.KryptonPage kgpDatosContacto;
        private BRAVONORKryptonTextBox txtCliente;
        private BRAVONORKryptonLabel bravonorKryptonLabel1;
        private BRAVONORKryptonTextBox txtCorreoElectronico;
        private BRAVONORKryptonLabel bravonorKryptonLabel5;
        private BRAVONORKryptonTextBox txtCargo;
        private BRAVONORKryptonLabel bravonorKryptonLabel4;
        private BRAVONORKryptonTextBox txtTelefono;
        private BRAVONORKryptonLabel bravonorKryptonLabel2;
        private BRAVONORKryptonTextBox txtNombre;
        private BRAVONORKryptonLabel bravonorKryptonLabel3;
        

        #endregion
        //INSTANCIA DE ENTIDADES
        public PersonaContacto contacto = new PersonaContacto();
        /// <summary>
        /// Replaced by the constructor argument, which must not be null because IniciarDatos reads
        /// its name fields.
        /// </summary>
        public Persona cliente = new Persona();
        private System.ComponentModel.IContainer components = null;
        public frmRegistroContacto(Persona cliente)
        {
            InitializeComponent();
            // Must be assigned before IniciarDatos, which formats the client name from this field.
            this.cliente = cliente;
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelNuevo(false);
            // The three name parts are joined with single spaces. A null part formats as empty,
            // which leaves a doubled or trailing space.
            txtCliente.Text = string.Format("{0} {1} {2}", cliente.Nombre, cliente.ApellidoPaterno, cliente.ApellidoMaterno);
            this.EstableceTitulo("");
        }

        protected override void Guardar()
        {
            // Invalid input returns before contacto is replaced or any transaction starts.
            if (!DatosValidos()) return;
            // A new entity on each attempt, so a retry after a failed save does not reuse state.
            contacto = new PersonaContacto();
            contacto.IdPersona = cliente.IdPersona;
            contacto.Item = 0;
            // Reads the global connected company, which must already be set when saving.
            contacto.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            contacto.Nombre = txtNombre.Texto;
            contacto.Cargo = txtCargo.Texto;
            contacto.Telefono = txtTelefono.Texto;
            contacto.CorreoElectronico = txtCorreoElectronico.Texto;
            try
            {
                // Order is begin, save, commit, then close, so the form closes only after the
                // commit succeeds.
                DataBase.bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                contacto.Guardar();
                DataBase.bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
                Cerrar(false);
            }
            catch (Exception ex)
            {
                // Any exception, including one raised by the commit, is rolled back here and the
                // form stays open for another try.
                DataBase.bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }

        }

        

        private bool DatosValidos()
        {
            // Only the name is required; a whitespace-only name also fails. The other fields may
            // be empty.
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Nombre", "");
                txtNombre.Focus();
                return false;
            }
            return true;
        }

        #region "CODIGO GENERADO POR WINFORMS"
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroContacto));
            this.kgpDatosContacto = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.txtCliente = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.txtNombre = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.bravonorKryptonLabel3 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.txtTelefono = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.txtCargo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.bravonorKryptonLabel4 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.txtCorreoElectronico = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.bravonorKryptonLabel5 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgpDatosContacto)).BeginInit();
            this.kgpDatosContacto.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Entidad";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Header;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kgpDatosContacto});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(612, 180);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(612, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(612, 180);
            // 
            // kgpDatosContacto
            // 
            this.kgpDatosContacto.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kgpDatosContacto.Controls.Add(this.txtCorreoElectronico);
            this.kgpDatosContacto.Controls.Add(this.bravonorKryptonLabel5);
            this.kgpDatosContacto.Controls.Add(this.txtCargo);
            this.kgpDatosContacto.Controls.Add(this.txtTelefono);
            this.kgpDatosContacto.Controls.Add(this.bravonorKryptonLabel2);
            this.kgpDatosContacto.Controls.Add(this.txtNombre);
            this.kgpDatosContacto.Controls.Add(this.bravonorKryptonLabel3);
            this.kgpDatosContacto.Controls.Add(this.txtCliente);
            this.kgpDatosContacto.Controls.Add(this.bravonorKryptonLabel1);
            this.kgpDatosContacto.Controls.Add(this.bravonorKryptonLabel4);
            this.kgpDatosContacto.Flags = 65534;
            this.kgpDatosContacto.LastVisibleSet = true;
            this.kgpDatosContacto.MinimumSize = new System.Drawing.Size(50, 50);
            this.kgpDatosContacto.Name = "kgpDatosContacto";
            this.kgpDatosContacto.Size = new System.Drawing.Size(610, 148);
            this.kgpDatosContacto.Text = "kryptonPage1";
            this.kgpDatosContacto.ToolTipTitle = "Page ToolTip";
            this.kgpDatosContacto.UniqueName = "DBC5330528534777D8981144E5A830BA";
            // 
            // txtCliente
            // 
            this.txtCliente.AlwaysActive = false;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(111, 21);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(467, 23);
            this.txtCliente.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCliente.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCliente.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCliente.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtCliente.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCliente.TabIndex = 3;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(47, 21);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(58, 22);
            this.bravonorKryptonLabel1.TabIndex = 2;
            this.bravonorKryptonLabel1.Values.Text = "Cliente";
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Location = new System.Drawing.Point(111, 49);
            this.txtNombre.MaxLength = 150;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(467, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtNombre.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 7;
            // 
            // bravonorKryptonLabel3
            // 
            this.bravonorKryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.bravonorKryptonLabel3.Location = new System.Drawing.Point(34, 49);
            this.bravonorKryptonLabel3.Name = "bravonorKryptonLabel3";
            this.bravonorKryptonLabel3.Size = new System.Drawing.Size(71, 22);
            this.bravonorKryptonLabel3.TabIndex = 6;
            this.bravonorKryptonLabel3.Values.Text = "Nombre*";
            // 
            // txtTelefono
            // 
            this.txtTelefono.AlwaysActive = false;
            this.txtTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefono.Location = new System.Drawing.Point(111, 77);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(207, 23);
            this.txtTelefono.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtTelefono.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtTelefono.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtTelefono.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtTelefono.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtTelefono.TabIndex = 9;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(32, 77);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(73, 22);
            this.bravonorKryptonLabel2.TabIndex = 8;
            this.bravonorKryptonLabel2.Values.Text = "Telefonos";
            // 
            // txtCargo
            // 
            this.txtCargo.AlwaysActive = false;
            this.txtCargo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCargo.Location = new System.Drawing.Point(371, 77);
            this.txtCargo.MaxLength = 100;
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(207, 23);
            this.txtCargo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCargo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCargo.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCargo.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtCargo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCargo.TabIndex = 11;
            // 
            // bravonorKryptonLabel4
            // 
            this.bravonorKryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.bravonorKryptonLabel4.Location = new System.Drawing.Point(319, 77);
            this.bravonorKryptonLabel4.Name = "bravonorKryptonLabel4";
            this.bravonorKryptonLabel4.Size = new System.Drawing.Size(53, 22);
            this.bravonorKryptonLabel4.TabIndex = 10;
            this.bravonorKryptonLabel4.Values.Text = "Cargo";
            // 
            // txtCorreoElectronico
            // 
            this.txtCorreoElectronico.AlwaysActive = false;
            this.txtCorreoElectronico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCorreoElectronico.Location = new System.Drawing.Point(111, 105);
            this.txtCorreoElectronico.MaxLength = 200;
            this.txtCorreoElectronico.Name = "txtCorreoElectronico";
            this.txtCorreoElectronico.Size = new System.Drawing.Size(467, 23);
            this.txtCorreoElectronico.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorreoElectronico.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtCorreoElectronico.StateDisabled.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorreoElectronico.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            this.txtCorreoElectronico.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorreoElectronico.TabIndex = 13;
            // 
            // bravonorKryptonLabel5
            // 
            this.bravonorKryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.bravonorKryptonLabel5.Location = new System.Drawing.Point(55, 105);
            this.bravonorKryptonLabel5.Name = "bravonorKryptonLabel5";
            this.bravonorKryptonLabel5.Size = new System.Drawing.Size(50, 22);
            this.bravonorKryptonLabel5.TabIndex = 12;
            this.bravonorKryptonLabel5.Values.Text = "Email";
            // 
            // frmRegistroContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 238);
            this.Name = "frmRegistroContacto";
            this.Text = "Registro de Contacto";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgpDatosContacto)).EndInit();
            this.kgpDatosContacto.ResumeLayout(false);
            this.kgpDatosContacto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
