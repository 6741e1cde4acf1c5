/*
 * Edits one bank and its accounts in a registration form whose base class calls the overridden
 * Guardar, Nuevo and Eliminar. The banco field is the shared state: IniciarDatos swaps in an empty
 * Banco, CargarEntidad swaps in a loaded one and fills the text boxes and grid, and Guardar copies
 * the text boxes and grid back into it before saving. The accounts grid is where accounts are
 * edited. DefaultValuesNeeded seeds each new row so that LlenarCuentas can read every cell when it
 * rebuilds the account list. The constructor must run InitializeComponent before IniciarDatos.
 */
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public class frmRegistroBanco : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// The bank being edited. IniciarDatos and CargarEntidad replace the whole object rather
        /// than change its fields. LlenarCuentas replaces its CuentasBancarias list on every save.
        /// </summary>
        private Banco banco;
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private BRAVONORKryptonTextBox txtAbreviatura;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONORKryptonTextBox txtNombre;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbCuentasBancarias;
        private BRAVONORKryptonDataGridView dtgCuentasBancarias;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewComboBoxColumn IdTipoMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroCuenta;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoCuenta;
        private System.Windows.Forms.DataGridViewImageColumn QuitarCuenta;
        private System.ComponentModel.IContainer components = null;

        public frmRegistroBanco()
        {
            InitializeComponent();
            IniciarDatos();
        }

        /// <summary>
        /// Resets the form to an empty bank. Callers must run it after InitializeComponent, because
        /// it uses the grid and its combo column.
        /// </summary>
        private void IniciarDatos()
        {
            banco = new Banco();
            this.FormBorderStyle= FormBorderStyle.FixedSingle;
            Tipos monedas = new Tipos();
            // Nuevo calls this method, so the currency list is queried again on every reset, not
            // only when the form is built.
            monedas.Buscar(new FiltroTipo() { Grupo="MONEDA"});

            // Turns on the new-row line and editing that the designer turned off, so accounts can
            // be typed in.
            dtgCuentasBancarias.AllowUserToAddRows = true;
            dtgCuentasBancarias.ReadOnly = false;

            // Fills the currency combo column with the "MONEDA" types, storing IdTipo and showing
            // Nombre.
            dtgCuentasBancarias.LlenarColumna(monedas.Tabla, "IdTipoMoneda", "IdTipo", "Nombre");


            // Hides the base form's search, edit, delete, print, import and export labels, and
            // leaves the title empty.
            this.MostrarLabelBuscar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelEliminar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelExportar(false);
            this.EstableceTitulo("");
        }

        /// <summary>
        /// Only the name is required, as the "Nombre*" label shows.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Nombre", "");
                txtNombre.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the account list from the grid on every save, so the grid is the only source.
        /// Rows without a currency or an account number are dropped.
        /// </summary>
        private void LlenarCuentas()
        {
            banco.CuentasBancarias = new CuentasBancarias();
            foreach (DataGridViewRow row in dtgCuentasBancarias.Rows)
            {
                // The new-row placeholder holds no entered data.
                if (row.IsNewRow) continue;

                // A row is kept only when both the currency and the number are set. A row with a
                // typed number but no currency picked is skipped without any message.
                if (row.Cells["IdTipoMoneda"].Value != null && row.Cells["NumeroCuenta"].Value != null)
                {
                    banco.CuentasBancarias.Agregar(new CuentaBancaria()
                    {
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        IdTipoMoneda = row.Cells["IdTipoMoneda"].Value.ToString(),
                        NumeroCuenta = row.Cells["NumeroCuenta"].Value.ToString(),
                        TipoCuenta = row.Cells["TipoCuenta"].Value.ToString(),
                        Saldo = Convert.ToDecimal(row.Cells["Saldo"].Value.ToString())
                    });
                }
            }
        }

        /// <summary>
        /// Takes the first match for IdBanco. If nothing matches, indexing fails and the error is
        /// shown.
        /// </summary>
        public void CargarEntidad(string IdBanco)
        {
            Bancos bancos = new Bancos();
            try
            {
                bancos.Buscar(new FiltroBanco() { IdBanco = IdBanco });
                banco = bancos[0];
                txtNombre.Text = banco.Nombre;
                txtAbreviatura.Text = banco.Abreviatura;
                foreach (CuentaBancaria cuenta in banco.CuentasBancarias)
                {
                    // The values follow the column order: currency, number, balance, type.
                    dtgCuentasBancarias.Rows.Add(cuenta.IdTipoMoneda,cuenta.NumeroCuenta,cuenta.Saldo,cuenta.TipoCuenta);
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex,"");
            }
        }

        protected override void Guardar()
        {
            // When the name is blank, the method returns before LlenarCuentas or any field
            // assignment, so banco keeps its state from before the click.
            if (!DatosValidos()) return;
            // Accounts are built before the bank fields, and each one gets the connected company's
            // IdEmpresa.
            LlenarCuentas();

            banco.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            banco.Nombre = txtNombre.Texto;
            banco.Abreviatura = txtAbreviatura.Texto;
            try
            {
                // If saving throws, banco still holds the new name, abbreviation and rebuilt
                // accounts, and the form stays open so the user can try again.
                banco.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio("","");
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex,"");
            }
        }

        protected override void Nuevo()
        {
            // Replaces any bank loaded by CargarEntidad with an empty one, so none of its other
            // fields are carried into the next save.
            IniciarDatos();
            // IniciarDatos does not touch existing rows, so the grid is emptied here.
            dtgCuentasBancarias.Rows.Clear();
            txtNombre.Clear();
            txtAbreviatura.Clear();
            txtNombre.Focus();
        }

        protected override void Eliminar()
        {
            // Guardar sets IdEmpresa, so without it there is nothing to delete.
            if (string.IsNullOrWhiteSpace(banco.IdEmpresa)) return;

            if (BRAVONORKryptonMessageBox.Pregunta($"Desea eliminar banco {banco.Nombre}?", "",
                MessageBoxDefaultButton.Button1))
            {
                banco.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("","");
                // Closes the form after a confirmed deletion. When the user answers no, nothing
                // changes.
                Cerrar(false);
            }
        }

        /// <summary>
        /// Gives TipoCuenta and Saldo values so LlenarCuentas can call ToString on them, and adds
        /// the remove icon.
        /// </summary>
        private void dtgCuentasBancarias_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["TipoCuenta"].Value = string.Empty;
            e.Row.Cells["Saldo"].Value = 0;
            e.Row.Cells["QuitarCuenta"].Value = Properties.Resources.Close_16x16;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's components container, which holds bindingSource1. The
            // base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The five grid columns are added in the order CargarEntidad's
        /// Rows.Add must follow. The grid starts with adding and editing turned off, and
        /// IniciarDatos turns them back on. Users cannot delete rows with the keyboard. Saldo
        /// accepts four decimals up to 999999999, Nombre takes up to 100 characters and Abreviatura
        /// up to 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroBanco));
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbCuentasBancarias = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgCuentasBancarias = new BRAVONORKryptonDataGridView();
            this.IdTipoMoneda = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NumeroCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saldo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.TipoCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuitarCuenta = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtAbreviatura = new BRAVONORKryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNombre = new BRAVONORKryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuentasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuentasBancarias.Panel)).BeginInit();
            this.kgrbCuentasBancarias.Panel.SuspendLayout();
            this.kgrbCuentasBancarias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCuentasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Banco";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.None;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(600, 314);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(600, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(600, 314);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbCuentasBancarias);
            this.kpgDatos.Controls.Add(this.txtAbreviatura);
            this.kpgDatos.Controls.Add(this.kryptonLabel3);
            this.kpgDatos.Controls.Add(this.txtNombre);
            this.kpgDatos.Controls.Add(this.kryptonLabel2);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(598, 256);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "A0BF6B71D86348AC5786D0CB8B64D4C4";
            // 
            // kgrbCuentasBancarias
            // 
            this.kgrbCuentasBancarias.Location = new System.Drawing.Point(11, 69);
            this.kgrbCuentasBancarias.Name = "kgrbCuentasBancarias";
            // 
            // kgrbCuentasBancarias.Panel
            // 
            this.kgrbCuentasBancarias.Panel.Controls.Add(this.dtgCuentasBancarias);
            this.kgrbCuentasBancarias.Size = new System.Drawing.Size(577, 179);
            this.kgrbCuentasBancarias.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kgrbCuentasBancarias.TabIndex = 67;
            this.kgrbCuentasBancarias.Values.Heading = "Cuentas Corrientes";
            this.kgrbCuentasBancarias.Values.Image = Properties.Resources.Accounting_16x16;
            // 
            // dtgCuentasBancarias
            // 
            this.dtgCuentasBancarias.AllowUserToAddRows = false;
            this.dtgCuentasBancarias.AllowUserToDeleteRows = false;
            this.dtgCuentasBancarias.AllowUserToOrderColumns = true;
            this.dtgCuentasBancarias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdTipoMoneda,
            this.NumeroCuenta,
            this.Saldo,
            this.TipoCuenta,
            this.QuitarCuenta});
            this.dtgCuentasBancarias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCuentasBancarias.Location = new System.Drawing.Point(0, 0);
            this.dtgCuentasBancarias.Name = "dtgCuentasBancarias";
            this.dtgCuentasBancarias.RowHeadersWidth = 30;
            this.dtgCuentasBancarias.Size = new System.Drawing.Size(573, 155);
            this.dtgCuentasBancarias.TabIndex = 65;
            this.dtgCuentasBancarias.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgCuentasBancarias_DefaultValuesNeeded);
            // 
            // IdTipoMoneda
            // 
            this.IdTipoMoneda.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.IdTipoMoneda.HeaderText = "Moneda";
            this.IdTipoMoneda.Name = "IdTipoMoneda";
            this.IdTipoMoneda.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IdTipoMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IdTipoMoneda.Width = 80;
            // 
            // NumeroCuenta
            // 
            this.NumeroCuenta.HeaderText = "NumeroCuenta";
            this.NumeroCuenta.Name = "NumeroCuenta";
            this.NumeroCuenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroCuenta.Width = 180;
            // 
            // Saldo
            // 
            this.Saldo.DecimalPlaces = 4;
            this.Saldo.HeaderText = "Saldo";
            this.Saldo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Saldo.Name = "Saldo";
            this.Saldo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Saldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Saldo.Width = 80;
            // 
            // TipoCuenta
            // 
            this.TipoCuenta.HeaderText = "Tipo Cuenta";
            this.TipoCuenta.Name = "TipoCuenta";
            this.TipoCuenta.Width = 150;
            // 
            // QuitarCuenta
            // 
            this.QuitarCuenta.HeaderText = "";
            this.QuitarCuenta.Name = "QuitarCuenta";
            this.QuitarCuenta.Width = 30;
            // 
            // txtAbreviatura
            // 
            this.txtAbreviatura.AlwaysActive = false;
            this.txtAbreviatura.Location = new System.Drawing.Point(119, 40);
            this.txtAbreviatura.MaxLength = 10;
            this.txtAbreviatura.Name = "txtAbreviatura";
            this.txtAbreviatura.Size = new System.Drawing.Size(85, 23);
            this.txtAbreviatura.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtAbreviatura.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtAbreviatura.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtAbreviatura.TabIndex = 52;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel3.Location = new System.Drawing.Point(33, 40);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(83, 22);
            this.kryptonLabel3.TabIndex = 55;
            this.kryptonLabel3.Values.Text = "Abreviatura";
            // 
            // txtNombre
            // 
            this.txtNombre.AlwaysActive = false;
            this.txtNombre.Location = new System.Drawing.Point(119, 16);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(248, 23);
            this.txtNombre.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtNombre.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.txtNombre.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtNombre.TabIndex = 51;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel2.Location = new System.Drawing.Point(45, 16);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 22);
            this.kryptonLabel2.TabIndex = 54;
            this.kryptonLabel2.Values.Text = "Nombre*";
            // 
            // frmRegistroBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 372);
            this.Name = "frmRegistroBanco";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuentasBancarias.Panel)).EndInit();
            this.kgrbCuentasBancarias.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbCuentasBancarias)).EndInit();
            this.kgrbCuentasBancarias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCuentasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
