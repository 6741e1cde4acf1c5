/*
 * Form for entering or editing a cash expense. The constructor fills the combos from shared
 * `Variables` data. `CargarEntidad` loads an existing expense into the controls and remembers its
 * amount. `Guardar` copies the controls back into `gasto`, saves after the user confirms, adjusts
 * the active cash turn's closing amount for that currency, then calls `Nuevo` to reset. Pressing
 * Tab in the responsible-person box searches for a person and links it to `gasto`.
 */
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    public partial class frmRegistroGasto : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Entity being edited, shared by the load, save, reset and person-lookup methods; `Nuevo`
        /// replaces it with a fresh instance.
        /// </summary>
        Gasto gasto = new Gasto();
        Persona personal = new Persona();
        /// <summary>
        /// Amount already counted in the turn's totals for this expense; it stays 0 for a new
        /// expense, so the whole amount is added on save.
        /// </summary>
        decimal montoAnterior = 0;
        public frmRegistroGasto()
        {
            InitializeComponent();
            IniciarDatos();
        }

        

        private void IniciarDatos()
        {
            // Builds the user list from the user–local links of the connected local.
            Usuarios Usuarios = new Usuarios();
            UsuarioLocales listaUsuariosLocales = new UsuarioLocales(Variables.localConectado.IdLocal, "");
            listaUsuariosLocales.Buscar();
            foreach (UsuarioLocal item in listaUsuariosLocales)
            {
                Usuarios.Agregar(item.Usuario);
            }
            cboUsuario.LlenarCombo(Usuarios.Tabla, "IdUsuario", "Nombre", false);
            // Preselects the connected user; the combo itself is hidden by the designer.
            cboUsuario.SelectedValue = Variables.usuarioConectado.IdUsuario;

            cboTipo.DataSource = Variables.tipos.Where(t => t.Grupo == "GASTO").ToList();
            cboTipo.ValueMember = "IdTipo";
            cboTipo.DisplayMember = "Nombre";
            cboMoneda.DataSource = Variables.tipos.Where(t => t.Grupo == "MONEDA").ToList();
            cboMoneda.ValueMember = "IdTipo";
            cboMoneda.DisplayMember = "Nombre";
            // Setting Text selects the item shown as "SOLES", if the list contains one.
            cboMoneda.Text = "SOLES";

            // The first button on the person text box is `btnBuscarPersona`; its click clears the
            // linked person.
            this.txtPersonsaResponsable.ButtonSpecs[0].Click += btnLimpiarPersonal_Click;
            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            MostrarLabelNuevo(false);
            EstableceTitulo("");
        }


        public void CargarEntidad(string IdGasto)
        {
            Gastos gastos = new Gastos();
            try
            {
                gastos.Buscar(new FiltroGasto { IdGasto = IdGasto });
                gasto = gastos[0];
                // Remembered so that `Guardar` adds only the change in amount to the turn, not the
                // full amount again.
                montoAnterior = gasto.Monto;
                cboUsuario.SelectedValue = gasto.IdUsuario;
                cboTipo.SelectedValue = gasto.IdTipoGasto;
                personal = gasto.Personal;
                // A person with a RUC document shows only `Nombre`; anyone else shows name plus
                // both surnames.
                txtPersonsaResponsable.Text = personal.TipoDocumento.Nombre == "RUC" ? personal.Nombre : $"{personal.Nombre} {personal.ApellidoPaterno} {personal.ApellidoMaterno}";
                txtDocumento.Text = gasto.Documento;
                cboMoneda.SelectedValue = gasto.IdTipoMoneda;
                dtpFechaGasto.Value = gasto.Fecha;
                nudMonto.Value = gasto.Monto;
                txtObservacion.Text = gasto.Observacion;
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        protected override void Guardar()
        {
            gasto.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            gasto.IdTurnoCaja = Variables.turnoCajaActiva.IdTurnoCaja;
            // Uses the database server's clock, not the local machine's.
            gasto.FechaRegistro = bravonorDbConnections.DefaultConnection.FechaHoraServidor;

            gasto.Fecha = dtpFechaGasto.Value;
            gasto.IdTipoGasto = cboTipo.Valor;
            gasto.IdUsuario = cboUsuario.Valor;
            gasto.Documento = txtDocumento.Texto;
            gasto.IdTipoMoneda = cboMoneda.Valor;
            gasto.Monto = nudMonto.Value;
            gasto.Observacion = txtObservacion.Texto;
            try
            {
                if (BRAVONORKryptonMessageBox.Pregunta($"Dese registrar gasto de {cboTipo.Text} monto {nudMonto.Texto}"))
                {
                    gasto.Guardar();
                    // Example: editing an expense from 100 to 150 adds 50 to `MontoCierre`; a new
                    // expense of 80 adds 80. `First` throws if the turn has no entry for the
                    // currency, and the catch below shows that error.
                    Variables.turnoCajaActiva.Montos
                        .First(m => m.IdTipoMoneda == gasto.IdTipoMoneda)
                        .MontoCierre += gasto.Monto - montoAnterior;
                    BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                    // Also resets `montoAnterior` to 0, so the next save counts its full amount.
                    Nuevo();
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        protected override void Nuevo()
        {
            // The combos and the date keep their values for the next entry.
            gasto = new Gasto();
            personal = new Persona();
            montoAnterior = 0;
            txtPersonsaResponsable.Text = string.Empty;
            txtDocumento.Text = string.Empty;
            nudMonto.Value = 0;
            txtObservacion.Text = string.Empty;
        }
        private void btnLimpiarPersonal_Click(object sender, EventArgs e)
        {
            txtPersonsaResponsable.Clear();
            personal = new Persona();
            // Clears the link on the entity as well as the visible text.
            gasto.IdPersonaResponsable = string.Empty;
        }
        private void txtPersonsaResponsable_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The search runs only on Tab, not while the user is typing.
            if (e.KeyData == Keys.Tab)
            {
                Personas Personas = new Personas();
                // The same text is passed as name, both surnames and document.
                Personas.Buscar(new FiltroPersona
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtPersonsaResponsable.Texto,
                    ApellidoPaterno = txtPersonsaResponsable.Texto,
                    ApellidoMaterno = txtPersonsaResponsable.Texto,
                    Documento = txtPersonsaResponsable.Texto,
                    EsCliente = "P"

                });
                // Exactly one match is linked directly; zero or several matches open the search
                // dialog, prefilled with the typed text.
                if (Personas.Count == 1)
                {
                    gasto.IdPersonaResponsable = Personas[0].IdPersona;
                    txtPersonsaResponsable.Text = Personas[0].TipoDocumento.Nombre == "RUC" ? Personas[0].Nombre : $"{Personas[0].Nombre} {Personas[0].ApellidoPaterno} {Personas[0].ApellidoMaterno}";
                }
                else
                {
                    frmBusquedaPersona frm = new frmBusquedaPersona(txtPersonsaResponsable.Texto, Variables.TipoPersona.PersonalInterno);
                    frm.ShowDialog();
                    // When the dialog returns no person, the previous link and text stay as they
                    // were.
                    if (frm.persona != null)
                    {
                        gasto.IdPersonaResponsable = frm.persona.IdPersona;
                        txtPersonsaResponsable.Text = frm.persona.TipoDocumento.Nombre == "RUC" ? frm.persona.Nombre : $"{frm.persona.Nombre} {frm.persona.ApellidoPaterno} {frm.persona.ApellidoMaterno}";
                    }
                    frm.Dispose();
                }
            }
        }
    }
}
