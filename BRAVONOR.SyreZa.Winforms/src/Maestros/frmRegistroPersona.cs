/*
 * Edits one person record, with its extra addresses and contacts, and saves them in one database
 * transaction. The constructor fills every lookup combo through IniciarDatos and can preset the
 * document. CargarEntidad loads an existing person, so a caller that edits must call it after
 * construction. Guardar checks the form with DatosValidos, rebuilds the address and contact
 * collections from the grids, copies the remaining controls onto the shared persona field, and
 * then commits or rolls back. The ubigeo combos cascade through SelectedIndexChanged handlers, and
 * the indice field ties a double-clicked address row to the next Agregar click.
 */
using BRAVONOR.Control.Winforms.Controles;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.Entity;
using BRAVONOR.Entity.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Properties;
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmRegistroPersona : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        #region "Declaraciones"
        /// <summary>
        /// Entity that every method shares. IniciarDatos replaces it with a new Persona,
        /// CargarEntidad replaces it with the stored one, and Guardar and Eliminar act on it. An
        /// empty IdPersona marks a person not yet saved, which changes how LlenarDirecciones
        /// numbers addresses and makes Eliminar return at once.
        /// </summary>
        public Persona persona;
        /// <summary>
        /// IniciarDatos compares this with Variables.TipoPersona member names to preset the three
        /// type check boxes, so an empty or unknown value leaves all three unchecked.
        /// </summary>
        string tipoPersona = string.Empty;
        /// <summary>
        /// Row of dtgLocales being edited, or -1 when the next Agregar click appends a new row. A
        /// double click sets it; an update, a removal or Nuevo sets it back to -1.
        /// </summary>
        int indice = -1;
        #endregion

        #region "Constructores"
        /// <summary>
        /// All three arguments are optional. The document text is set after IniciarDatos has filled
        /// the combos, and a tipoDocumento is applied only when it is not blank, selecting the
        /// entry whose IdTipo equals it.
        /// </summary>
        public frmRegistroPersona(string tipoPersona = "", string documentoPersona = "", string tipoDocumento = "")
        {
            InitializeComponent();
            // Stored before IniciarDatos, because that call reads it to preset the type check
            // boxes.
            this.tipoPersona = tipoPersona;
            IniciarDatos();
            txtDocumento.Text = documentoPersona;
            if (!string.IsNullOrWhiteSpace(tipoDocumento)) cboTipoDocumento.SelectedValue = tipoDocumento;
        }
        #endregion

        #region "Funciones"
        /// <summary>
        /// Called by the constructor and again by Nuevo, so each call refills every combo and makes
        /// persona a fresh unsaved entity.
        /// </summary>
        void IniciarDatos()
        {

            // A new Persona has no IdPersona, so Guardar treats the record as unsaved unless
            // CargarEntidad replaces this object first.
            persona = new Persona();

            // Document types come through Funciones.ObtenerTipos, while the other groups below are
            // searched directly with a FiltroTipo group name. Every combo binds IdTipo as its
            // value and Nombre as its text.
            Tipos tiposTipoDocumento = Funciones.ObtenerTipos("DOCUMENTO_IDENTIDAD");
            cboTipoDocumento.LlenarCombo(tiposTipoDocumento.Tabla, "IdTipo", "Nombre", false);

            Tipos tiposTipoSexo = new Tipos();
            tiposTipoSexo.Buscar(new FiltroTipo() { Grupo = "SEXO" });
            cboSexo.LlenarCombo(tiposTipoSexo.Tabla, "IdTipo", "Nombre", false);

            Tipos tiposEstadoCivil = new Tipos();
            tiposEstadoCivil.Buscar(new FiltroTipo() { Grupo = "ESTADO_CIVIL" });
            cboEstadoCivil.LlenarCombo(tiposEstadoCivil.Tabla, "IdTipo", "Nombre", false);

            Tipos tiposCargo = new Tipos();
            tiposCargo.Buscar(new FiltroTipo() { Grupo = "CARGO" });
            cboCargo.LlenarCombo(tiposCargo.Tabla, "IdTipo", "Nombre", false);

            Tipos tiposPeriodoCredito = new Tipos();
            tiposPeriodoCredito.Buscar(new FiltroTipo() { Grupo = "PERIODO_CREDITO" });
            cboPeriodoCredito.LlenarCombo(tiposPeriodoCredito.Tabla, "IdTipo", "Nombre", false);

            Tipos tiposTipoPrecio = new Tipos();
            tiposTipoPrecio.Buscar(new FiltroTipo() { Grupo = "TIPO_PRECIO" });
            cboTipoPrecio.LlenarCombo(tiposTipoPrecio.Tabla, "IdTipo", "Nombre", false);

            // This search has no filter, and its table is bound to both departamento combos with
            // IdUbigeo as value and Nombre as text.
            Ubigeos departamentos = new Ubigeos();
            departamentos.Buscar();
            cboDepartamento.LlenarCombo(departamentos.Tabla, "IdUbigeo", "Nombre", false);
            // The main and extra-address cascades share one departamento search. Each fills its own
            // provincia and distrito combos through its own SelectedIndexChanged handler.
            cboDepartamentoLocal.LlenarCombo(departamentos.Tabla, "IdUbigeo", "Nombre", false);

            // Each box is checked only when tipoPersona equals that enum member's name, so at most
            // one is preset. DatosValidos later requires at least one of the three to be checked.
            chkPersonalInterno.Checked = tipoPersona == Variables.TipoPersona.PersonalInterno.ToString();
            chkProveedor.Checked = tipoPersona == Variables.TipoPersona.Proveedor.ToString();
            chkCliente.Checked = tipoPersona == Variables.TipoPersona.Cliente.ToString();

            // Turns on the blank new row in the contacts grid, which the designer leaves off. When
            // the user starts that row, dtgContactos_DefaultValuesNeeded fills in Item 0 and the
            // remove icon.
            dtgContactos.AllowUserToAddRows = true;

            // Hides six labels of the base form; the title is then set to an empty string.
            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);

            EstableceTitulo("");
        }

        /// <summary>
        /// Checks the fields top to bottom and stops at the first problem, showing one message and
        /// focusing that control. It returns true only when every check passes.
        /// </summary>
        bool DatosValidos()
        {

            if (string.IsNullOrWhiteSpace(cboTipoDocumento.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Documento", "");
                cboTipoDocumento.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtDocumento.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Documento", "");
                txtDocumento.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtNombre.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Nombre", "");
                txtNombre.Focus();
                return false;
            }
            // The designer caps txtNombre at 50 characters for typing, but setting Text in code,
            // as the RUC lookup does, can go beyond it. Over 150 characters, the text is cut to
            // its first 149 before focus returns, so the next save passes this check.
            if (txtNombre.Texto.Length > 150)
            {
                BRAVONORKryptonMessageBox.Mensaje("El Nombre debe tener maximo 150 letras.", "");
                txtNombre.Text = txtNombre.Text.Substring(0, 149);
                txtNombre.Focus();
                return false;
            }
            // This compares the combo's visible text, not its IdTipo value. For RUC both surname
            // checks are skipped, which matches cboTipoDocumento_SelectedIndexChanged disabling
            // those boxes.
            if (cboTipoDocumento.Text != "RUC")
            {
                if (string.IsNullOrWhiteSpace(txtApellidoPaterno.Texto))
                {
                    BRAVONORKryptonMessageBox.Mensaje("Escriba Apellido Paterno", "");
                    txtApellidoPaterno.Focus();
                    return false;
                }
                if (txtApellidoPaterno.Texto.Length > 50)
                {
                    BRAVONORKryptonMessageBox.Mensaje("El ApellidoPaterno debe tener maximo 50 letras.", "");
                    txtApellidoPaterno.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(txtApellidoMaterno.Texto))
                {
                    BRAVONORKryptonMessageBox.Mensaje("Escriba Apellido Materno", "");
                    txtApellidoMaterno.Focus();
                    return false;

                }
                if (txtApellidoMaterno.Texto.Length > 50)
                {
                    BRAVONORKryptonMessageBox.Mensaje("El ApellidoMaterno debe tener maximo 50 letras.", "");
                    txtApellidoMaterno.Focus();
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(txtDireccion.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Direccion", "");
                txtDireccion.Focus();
                return false;
            }
            // The three ubigeo levels are checked parent first. The first empty level gets focus
            // and has its list opened, and all three show the same message.
            if (string.IsNullOrWhiteSpace(cboDepartamento.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Ubigeo", "");
                cboDepartamento.Focus();
                cboDepartamento.DroppedDown = true;
                return false;
            }
            if (string.IsNullOrWhiteSpace(cboProvincia.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Ubigeo", "");
                cboProvincia.Focus();
                cboProvincia.DroppedDown = true;
                return false;
            }
            if (string.IsNullOrWhiteSpace(cboDistrito.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Ubigeo", "");
                cboDistrito.Focus();
                cboDistrito.DroppedDown = true;
                return false;
            }
            // At least one person type must be checked. This runs after the address checks, so a
            // missing ubigeo is reported first.
            if (!chkPersonalInterno.Checked && !chkProveedor.Checked && !chkCliente.Checked)
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione al menos un tipo de persona", "");
                chkPersonalInterno.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills persona and every control, both grids included, from the person with the given id.
        /// Any exception raised while loading is shown in an error box, and the controls already
        /// set stay filled.
        /// </summary>
        public void CargarEntidad(string IdPersona)
        {
            Personas personas = new Personas();
            try
            {
                personas.Buscar(new FiltroPersona() { IdPersona = IdPersona });
                persona = personas[0];
                // Setting the document type first fires cboTipoDocumento_SelectedIndexChanged,
                // which enables or disables the surname boxes before they are filled.
                cboTipoDocumento.SelectedValue = persona.IdTipoDocumento;
                txtDocumento.Text = persona.Documento;
                chkActivo.Checked = persona.Activo == "S";
                txtNombre.Text = persona.Nombre;
                txtApellidoPaterno.Text = persona.ApellidoPaterno;
                txtApellidoMaterno.Text = persona.ApellidoMaterno;
                // A date equal to the picker's ValorDefecto counts as no date: the value is still
                // assigned, but the picker's check box is cleared. The two contract dates below
                // follow the same rule.
                dtpFechaNacimiento.Value = persona.FechaNacimiento;
                dtpFechaNacimiento.Checked = persona.FechaNacimiento != dtpFechaNacimiento.ValorDefecto;
                txtDireccion.Text = persona.Direccion;
                // The 6-digit IdUbigeo is split into its parent codes: 081203 gives departamento
                // 080000 and provincia 081200. Each assignment fires the handler that fills the
                // next combo, so the three must be set in this order.
                cboDepartamento.SelectedValue = persona.IdUbigeo.Substring(0, 2).PadRight(6, '0');
                cboProvincia.SelectedValue = persona.IdUbigeo.Substring(0, 4).PadRight(6, '0');
                cboDistrito.SelectedValue = persona.IdUbigeo;
                cboSexo.SelectedValue = persona.IdTipoSexo;
                cboEstadoCivil.SelectedValue = persona.IdTipoEstadoCivil;
                cboCargo.SelectedValue = persona.IdTipoCargo;
                txtTelefono.Text = persona.TelefonoFijo;
                txtCelular.Text = persona.TelefonoCelular;
                dtpInicioContrato.Value = persona.FechaContrato;
                dtpInicioContrato.Checked = persona.FechaContrato != dtpInicioContrato.ValorDefecto;
                dtpFinContrato.Value = persona.FechaFinContrato;
                dtpFinContrato.Checked = persona.FechaFinContrato != dtpFinContrato.ValorDefecto;
                txtCorreoElectronico.Text = persona.CorreoElectronico;
                txtObservacion.Text = persona.Observacion;
                chkPersonalInterno.Checked = persona.EsPersonalInterno == "S";
                chkProveedor.Checked = persona.EsProveedor == "S";
                chkCliente.Checked = persona.EsCliente == "S";
                cboTipoPrecio.SelectedValue = persona.IdTipoPrecio;
                nudLineaCredito.Value = persona.LineaCredito;
                cboPeriodoCredito.SelectedValue = persona.IdTipoPeriodoCredito;
                nudMontoCreditoActual.Value = persona.MontoCreditoActual;
                // Only a stored S changes this box from its unchecked start, which fires
                // ChkTieneCredito_CheckedChanged and enables the credit group. Any other value
                // leaves the group disabled, as the designer sets it.
                chkTieneCredito.Checked = persona.TieneCredito == "S";
                
                // Stored addresses go into the grid in collection order. For an existing person,
                // LlenarDirecciones treats the grid row with Item 1 as the main address.
                foreach (PersonaDireccion dir in persona.Direcciones)
                {
                    // Values follow the designer's column order: Item, IdUbigeo, address, the
                    // distrito-provincia-departamento text, phone, coordinates and the remove
                    // icon.
                    dtgLocales.Rows.Add(
                        dir.Item,
                        dir.IdUbigeo,
                        dir.Direccion,
                        string.Format("{0}-{1}-{2}", dir.Distrito.Nombre, dir.Provincia.Nombre, dir.Departamento.Nombre),
                        dir.Telefono,
                        dir.Coordenada,
                        BRAVONOR.SyreZa.Winforms.Properties.Resources.Cancel_16x16
                        );
                }                

                foreach (PersonaContacto contacto in persona.Contactos)
                {
                    // Loaded contacts keep their stored Item. Rows typed on this form get Item 0
                    // from dtgContactos_DefaultValuesNeeded.
                    dtgContactos.Rows.Add(contacto.Item, contacto.Nombre, contacto.Cargo, contacto.Telefono, contacto.CorreoElectronico, BRAVONOR.SyreZa.Winforms.Properties.Resources.Cancel_16x16);
                }

            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        /// <summary>
        /// Rebuilds persona.Direcciones from scratch on every save, so rows removed from the grid
        /// are absent from the new collection. Example: an existing person whose grid holds Items 1
        /// and 2 gets Item 1 from the Datos tab in the loop and Item 2 copied from its row. If the
        /// grid holds only Item 2, the first block adds Item 1 and the loop adds Item 2. Rows added
        /// with the Agregar button carry Item 0.
        /// </summary>
        void LlenarDirecciones()
        {
            // Built with the current IdPersona, which is empty for a new person.
            persona.Direcciones = new PersonaDirecciones(persona.IdPersona);
            // A new person gets the main address from the Datos tab as Item 0, followed by every
            // grid row. An existing person with no grid row of Item 1 gets it here as Item 1.
            if (string.IsNullOrWhiteSpace(persona.IdPersona) || !dtgLocales.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt32(r.Cells["Item"].Value) == 1))
            {
                PersonaDireccion direccion = new PersonaDireccion()
                {
                    IdPersona = persona.IdPersona,
                    Item = string.IsNullOrWhiteSpace(persona.IdPersona) ? 0 : 1,
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    IdUbigeo = cboDistrito.Valor,
                    Direccion = txtDireccion.Texto,
                    Urbanizacion = string.Empty,
                    Telefono = txtTelefono.Texto,
                    Coordenada = string.Empty,
                    Activo = "S"
                };
                persona.Direcciones.Agregar(direccion);
            }
            // For an existing person, the grid row with Item 1 is replaced by the main address
            // from the Datos tab with Item 1.
            foreach (DataGridViewRow row in dtgLocales.Rows)
            {
                // The IdPersona test is repeated for each row. For a new person every row is
                // copied as it stands, including the Item 0 of rows added with Agregar.
                if (!string.IsNullOrWhiteSpace(persona.IdPersona))
                {
                    if (Convert.ToInt32(row.Cells["Item"].Value) == 1)
                    {
                        PersonaDireccion direccion = new PersonaDireccion()
                        {
                            IdPersona = persona.IdPersona,
                            Item = 1,
                            IdEmpresa = Variables.empresaConectada.IdEmpresa,
                            IdUbigeo = cboDistrito.Valor,
                            Direccion = txtDireccion.Texto,
                            Urbanizacion = string.Empty,
                            Telefono = txtTelefono.Texto,
                            Coordenada = string.Empty,
                            Activo = "S"
                        };
                        persona.Direcciones.Agregar(direccion);
                    }
                    else
                    {
                        PersonaDireccion direccion = new PersonaDireccion()
                        {
                            IdPersona = persona.IdPersona,
                            Item = Convert.ToInt32(row.Cells["Item"].Value.ToString()),
                            IdEmpresa = Variables.empresaConectada.IdEmpresa,
                            IdUbigeo = row.Cells["IdUbigeo"].Value.ToString(),
                            Direccion = row.Cells["DireccionLocal"].Value.ToString(),
                            Urbanizacion = string.Empty,
                            Telefono = row.Cells["TelefonoLocal"].Value.ToString(),
                            Coordenada = row.Cells["CoordenadasLocal"].Value.ToString(),
                            Activo = "S"
                        };
                        persona.Direcciones.Agregar(direccion);
                    }
                }
                else
                {

                    PersonaDireccion direccion = new PersonaDireccion()
                    {
                        IdPersona = persona.IdPersona,
                        Item = Convert.ToInt32(row.Cells["Item"].Value.ToString()),
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        IdUbigeo = row.Cells["IdUbigeo"].Value.ToString(),
                        Direccion = row.Cells["DireccionLocal"].Value.ToString(),
                        Urbanizacion = string.Empty,
                        Telefono = row.Cells["TelefonoLocal"].Value.ToString(),
                        Coordenada = row.Cells["CoordenadasLocal"].Value.ToString(),
                        Activo = "S"
                    };
                    persona.Direcciones.Agregar(direccion);
                }
            }

        }

        /// <summary>
        /// Rebuilds persona.Contactos from the grid on each save and skips the blank new row.
        /// Nombre is read without a null test; the other three cells become empty strings when
        /// null.
        /// </summary>
        private void LlenarContactos()
        {
            persona.Contactos = new PersonaContactos(persona.IdPersona);
            foreach (DataGridViewRow row in dtgContactos.Rows)
            {
                if (!row.IsNewRow)
                {
                    PersonaContacto contacto = new PersonaContacto()
                    {
                        IdPersona = persona.IdPersona,
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        Item = Convert.ToInt32(row.Cells["ItemContacto"].Value.ToString()),
                        Nombre = row.Cells["NombreContacto"].Value.ToString(),
                        Cargo = row.Cells["CargoContacto"].Value == null ? string.Empty : row.Cells["CargoContacto"].Value.ToString(),
                        Telefono = row.Cells["TelefonoContacto"].Value == null ? string.Empty : row.Cells["TelefonoContacto"].Value.ToString(),
                        CorreoElectronico = row.Cells["CorreoElectronicoContacto"].Value == null ? string.Empty : row.Cells["CorreoElectronicoContacto"].Value.ToString()
                    };
                    persona.Contactos.Agregar(contacto);
                }
            }
        }

        /// <summary>
        /// Overrides the base form's save action. EndEdit first commits a cell still being edited
        /// in the contacts grid, so LlenarContactos reads the typed value.
        /// </summary>
        protected override void Guardar()
        {
            dtgContactos.EndEdit(DataGridViewDataErrorContexts.Commit);
            if (!DatosValidos()) return;

            // The collections are built before the fields below are copied. The main address entry
            // reads cboDistrito, txtDireccion and txtTelefono directly rather than persona.
            LlenarDirecciones();
            LlenarContactos();

            persona.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            persona.IdUbigeo = cboDistrito.Valor;
            persona.IdTipoDocumento = cboTipoDocumento.Valor;
            persona.Documento = txtDocumento.Texto;
            persona.Nombre = txtNombre.Texto;
            persona.ApellidoPaterno = txtApellidoPaterno.Texto;
            persona.ApellidoMaterno = txtApellidoMaterno.Texto;
            persona.FechaNacimiento = dtpFechaNacimiento.FechaSinHora();
            persona.Direccion = txtDireccion.Texto;
            persona.IdTipoSexo = cboSexo.Valor;
            persona.IdTipoEstadoCivil = cboEstadoCivil.Valor;
            persona.IdTipoCargo = cboCargo.Valor;
            persona.TelefonoFijo = txtTelefono.Texto;
            persona.TelefonoCelular = txtCelular.Texto;
            persona.FechaContrato = dtpInicioContrato.FechaSinHora();
            persona.FechaFinContrato = dtpFinContrato.FechaSinHora();
            // Flags are stored as S or N strings, the same values CargarEntidad compares against.
            persona.Activo = chkActivo.Checked ? "S" : "N";
            persona.CorreoElectronico = txtCorreoElectronico.Texto;
            persona.Observacion = txtObservacion.Texto;
            persona.EsCliente = chkCliente.Checked ? "S" : "N";
            persona.EsProveedor = chkProveedor.Checked ? "S" : "N";
            persona.EsPersonalInterno = chkPersonalInterno.Checked ? "S" : "N";
            persona.IdTipoPrecio = cboTipoPrecio.Valor;
            persona.LineaCredito = nudLineaCredito.Value;
            persona.IdTipoPeriodoCredito = cboPeriodoCredito.Valor;
            persona.MontoCreditoActual = nudMontoCreditoActual.Value;
            persona.TieneCredito = chkTieneCredito.Checked ? "S" : "N";

            try
            {
                // persona.Guardar runs inside a transaction on the default connection. On success
                // a message is shown and the form closes; any exception rolls back, is shown, and
                // leaves the form open with its data for another try.
                bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                persona.Guardar();
                bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio("", "");
                Cerrar(false);
            }
            catch (Exception ex)
            {
                bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                BRAVONORKryptonMessageBox.Error(ex, "", "");
            }
        }

        /// <summary>
        /// Resets the form for a new person. IniciarDatos refills the combos and gives persona an
        /// empty IdPersona again. The text boxes, both grids and both credit amounts are cleared
        /// here, but chkActivo, chkTieneCredito, the date pickers and the address entry boxes keep
        /// their current state.
        /// </summary>
        protected override void Nuevo()
        {
            IniciarDatos();
            txtDocumento.Clear();
            txtNombre.Clear();
            txtApellidoPaterno.Clear();
            txtApellidoMaterno.Clear();
            txtDireccion.Clear();
            txtTelefono.Clear();
            txtCelular.Clear();
            txtCorreoElectronico.Clear();
            txtObservacion.Clear();
            dtgLocales.Rows.Clear();
            dtgContactos.Rows.Clear();
            // Drops any pending row edit, since the rows it pointed to are gone.
            indice = -1;
            nudLineaCredito.Value = 0;
            nudMontoCreditoActual.Value = 0;
            txtNombre.Focus();
        }

        /// <summary>
        /// Returns at once for an unsaved person. After the user confirms, it deletes through
        /// persona.Eliminar, shows a message and closes the form.
        /// </summary>
        protected override void Eliminar()
        {
            if (string.IsNullOrWhiteSpace(persona.IdPersona)) return;
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar persona {0}-{1} {2} {3} {4}?", persona.TipoDocumento.Abreviatura, persona.Documento, persona.Nombre, persona.ApellidoPaterno, persona.ApellidoMaterno), "", MessageBoxDefaultButton.Button1))
            {
                persona.Eliminar();
                BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                Cerrar(false);
            }
        }

        /// <summary>
        /// Looks up the typed document through the web address built from the RutaConsultaRUC app
        /// setting, with the document inserted at {0}. It fills the name, surnames, address and
        /// ubigeo from the JSON answer. A blank answer clears those four text boxes, and any
        /// exception, including a failed download, is shown in an error box.
        /// </summary>
        private void CargarDataWebCliente()
        {
            string url = string.Format(string.Format(ConfigurationManager.AppSettings["RutaConsultaRUC"], txtDocumento.Text));
            // UseDefaultCredentials sends the current Windows user's credentials when the server
            // asks for them.
            WebClient webClient = new WebClient { UseDefaultCredentials = true };
            try
            {
                // The response is stripped of "&nbsp;" before it is parsed as JSON into RUCSunat.
                string objRucSunat = webClient.DownloadString(url).Replace("&nbsp;", string.Empty);
                if (!string.IsNullOrWhiteSpace(objRucSunat))
                {
                    BRAVONOR.SyreZa.Winforms.Comun.RUCSunat _rucsunat = new JavaScriptSerializer().Deserialize<BRAVONOR.SyreZa.Winforms.Comun.RUCSunat>(objRucSunat);

                    // A RUC starting with 20 puts the whole name in txtNombre. Any other RUC is
                    // split on spaces: the first word goes to the paternal surname, the second to
                    // the maternal one and the rest to the name. For example, A B C D gives A, B
                    // and "C D ".
                    if (_rucsunat.ruc.Substring(0, 2) == "20")
                    {
                        txtNombre.Text = _rucsunat.nombre;
                    }
                    else
                    {
                        int numeropalabrasnombre = _rucsunat.nombre.Split(new char[] { ' ' }).Length;
                        txtNombre.Clear();
                        // Starts at index 2 and appends a space after each word, so the name ends
                        // with a space. With a one-word name, the [1] index below throws and the
                        // catch shows the error.
                        for (int i = 2; i < numeropalabrasnombre; i++)
                        {
                            txtNombre.Text += _rucsunat.nombre.Split(new char[] { ' ' })[i] + " ";
                        }
                        txtApellidoPaterno.Text = _rucsunat.nombre.Split(new char[] { ' ' })[0];
                        txtApellidoMaterno.Text = _rucsunat.nombre.Split(new char[] { ' ' })[1];

                    }
                    // Joins five response fields with single spaces, so an empty field leaves
                    // doubled spaces in the address.
                    txtDireccion.Text = string.Format("{0} {1} {2} {3} {4}", _rucsunat.tip_via, _rucsunat.nom_via, _rucsunat.numero, _rucsunat.cod_zona, _rucsunat.nom_zona);
                    // The same parent-code split as in CargarEntidad, written with literal zeros:
                    // 081203 gives 080000 and 081200, set in cascade order.
                    cboDepartamento.SelectedValue = _rucsunat.ubigeo.Substring(0, 2) + "0000";
                    cboProvincia.SelectedValue = _rucsunat.ubigeo.Substring(0, 4) + "00";
                    cboDistrito.SelectedValue = _rucsunat.ubigeo;
                }
                else
                {
                    txtNombre.Clear();
                    txtApellidoPaterno.Clear();
                    txtApellidoMaterno.Clear();
                    txtDireccion.Clear();
                }
            }
            catch (Exception ex)
            {
                BRAVONOR.Control.Winforms.Controles.bravonorMessageBox.MensajeError(ex, "", "");
            }
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Each departamento change searches the ubigeos whose parent is the selected value and
        /// rebinds cboProvincia. Rebinding cboProvincia fires its own change, which in turn reloads
        /// cboDistrito.
        /// </summary>
        private void cboDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ubigeos provincias = new Ubigeos();
            provincias.Buscar(new FiltroUbigeo() { IdUbigeoPadre = cboDepartamento.Valor });
            cboProvincia.LlenarCombo(provincias.Tabla, false);
        }

        /// <summary>
        /// Also runs when CargarEntidad or the RUC lookup sets cboProvincia.SelectedValue, which is
        /// why cboDistrito is set after it in both places.
        /// </summary>
        private void cboProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ubigeos distritos = new Ubigeos();
            distritos.Buscar(new FiltroUbigeo() { IdUbigeoPadre = cboProvincia.Valor });
            cboDistrito.LlenarCombo(distritos.Tabla, false);
        }

        /// <summary>
        /// Same cascade as the main ubigeo, for the address entry combos on the DIRECCIONES page.
        /// </summary>
        private void cboDepartamentoLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ubigeos provincias = new Ubigeos();
            provincias.Buscar(new FiltroUbigeo() { IdUbigeoPadre = cboDepartamentoLocal.Valor });
            cboProvinciaLocal.LlenarCombo(provincias.Tabla, false);
        }

        private void cboProvinciaLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ubigeos distritos = new Ubigeos();
            distritos.Buscar(new FiltroUbigeo() { IdUbigeoPadre = cboProvinciaLocal.Valor });
            cboDistritoLocal.LlenarCombo(distritos.Tabla, false);
        }

        /// <summary>
        /// Appends a new address row, or overwrites the row at indice after a double click. Only
        /// the address text is required; the ubigeo is whatever cboDistritoLocal holds. The three
        /// text boxes are cleared afterwards, while the ubigeo combos keep their selection for the
        /// next entry.
        /// </summary>
        private void btnAgregarLocal_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDireccionLocal.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba dirección", "");
                txtDireccionLocal.Focus();
                return;
            }
            if (indice == -1)
            {
                // New rows get Item 0. The visible ubigeo text is built
                // distrito-provincia-departamento from the combos' display text.
                dtgLocales.Rows.Add(
                    0,
                    cboDistritoLocal.Valor,
                    txtDireccionLocal.Texto,
                    string.Format("{0}-{1}-{2}", cboDistritoLocal.Text, cboProvinciaLocal.Text, cboDepartamentoLocal.Text),
                    txtTelefonoLocal.Texto,
                    txtCoordenadasLocal.Texto,
                    BRAVONOR.SyreZa.Winforms.Properties.Resources.Cancel_16x16
                    );
            }
            else
            {
                // The Item cell is left unchanged, so an edited row keeps its number, and an
                // edited Item 1 row is still replaced on save by the address from the Datos tab.
                dtgLocales["IdUbigeo", indice].Value = cboDistritoLocal.Valor;
                dtgLocales["DireccionLocal", indice].Value = txtDireccionLocal.Texto;
                dtgLocales["UbigeoLocal", indice].Value = string.Format("{0}-{1}-{2}", cboDistritoLocal.Text, cboProvinciaLocal.Text, cboDepartamentoLocal.Text);
                dtgLocales["TelefonoLocal", indice].Value = txtTelefonoLocal.Texto;
                dtgLocales["CoordenadasLocal", indice].Value = txtCoordenadasLocal.Texto;
                indice = -1;
            }
            txtDireccionLocal.Clear();
            txtTelefonoLocal.Clear();
            txtCoordenadasLocal.Clear();
        }

        /// <summary>
        /// Only the QuitarLocal image column removes rows, after a confirmation. indice is reset
        /// because the row positions shift after a removal.
        /// </summary>
        private void dtgLocales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtgLocales.Columns[e.ColumnIndex].Name == "QuitarLocal")
            {
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar la dirección {0}", dtgLocales.ValorColumna("DireccionLocal")), "", MessageBoxDefaultButton.Button1))
                {
                    dtgLocales.Rows.RemoveAt(e.RowIndex);
                    indice = -1;
                }
            }
        }

        /// <summary>
        /// Loads the double-clicked row into the entry boxes and remembers its index, so the next
        /// Agregar click updates that row. The combos are set parent first, using the 2- and
        /// 4-digit prefixes padded to six, so each cascade has filled the next combo before its
        /// value is set.
        /// </summary>
        private void dtgLocales_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            indice = e.RowIndex;
            txtDireccionLocal.Text = dtgLocales.ValorColumna("DireccionLocal");
            txtTelefonoLocal.Text = dtgLocales.ValorColumna("TelefonoLocal");
            cboDepartamentoLocal.SelectedValue = dtgLocales.ValorColumna("IdUbigeo").Substring(0, 2).PadRight(6, '0');
            cboProvinciaLocal.SelectedValue = dtgLocales.ValorColumna("IdUbigeo").Substring(0, 4).PadRight(6, '0');
            cboDistritoLocal.SelectedValue = dtgLocales.ValorColumna("IdUbigeo");
            txtCoordenadasLocal.Text = dtgLocales.ValorColumna("CoordenadasLocal");
        }

        private void chkCliente_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disables both surname boxes while the selected type's text is RUC, the same text test
        /// DatosValidos uses to skip their checks.
        /// </summary>
        private void cboTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtApellidoPaterno.Enabled = cboTipoDocumento.Text != "RUC";
            txtApellidoMaterno.Enabled = cboTipoDocumento.Text != "RUC";
        }

        /// <summary>
        /// Tab or Enter in the document box starts the web lookup, but only for the RUC type.
        /// </summary>
        private void txtDocumento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (Keys.Tab == e.KeyCode || Keys.Return == e.KeyCode)
            {
                // The lookup runs whenever MetodoConsultaRUC holds any non-empty value.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MetodoConsultaRUC"]) || ConfigurationManager.AppSettings["MetodoConsultaRUC"] == "WS")
                {
                    if (cboTipoDocumento.Text == "RUC")
                    {
                        CargarDataWebCliente();
                    }
                }
            }
        }

        /// <summary>
        /// Fills the blank row once the user starts it: Item 0 marks a contact not yet stored, and
        /// the remove icon appears in its image column.
        /// </summary>
        private void dtgContactos_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["ItemContacto"].Value = 0;
            e.Row.Cells["QuitarContacto"].Value = BRAVONOR.SyreZa.Winforms.Properties.Resources.Cancel_16x16;
        }

        /// <summary>
        /// The new row is excluded, so clicking its icon cell does nothing. Committed rows are
        /// removed after confirmation and are left out of the next LlenarContactos.
        /// </summary>
        private void dtgContactos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtgContactos.Columns[e.ColumnIndex].Name == "QuitarContacto" && !dtgContactos.Rows[e.RowIndex].IsNewRow)
            {
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el contacto {0}", dtgContactos.ValorColumna("NombreContacto")), "", MessageBoxDefaultButton.Button1))
                {
                    dtgContactos.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Enables the credit group only while the box is checked. Unchecking it sets the period
        /// combo's text to OTROS, which in this drop-down list selects the entry with that display
        /// text.
        /// </summary>
        private void ChkTieneCredito_CheckedChanged(object sender, EventArgs e)
        {
            grbDatosCredito.Enabled = chkTieneCredito.Checked;
            if (!chkTieneCredito.Checked)
                cboPeriodoCredito.Text = "OTROS";
        }

        #endregion
    }
}
