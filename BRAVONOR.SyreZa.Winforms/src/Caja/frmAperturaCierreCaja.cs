/*
 * Opens or closes a cash turno for the connected local. Guardar picks the path from the loaded
 * turno: with no IdTurnoCaja it opens a new one and makes it the session's active turno; once
 * CargarEntidad has loaded an open turno, it writes the counted amounts, marks the turno CERRADO
 * and sends the closing mail. The parameterless constructor loads the session's open turno, so the
 * same entry point alternates between opening and closing. The bool constructor lets a caller load
 * any turno through CargarEntidad and choose whether the form closes after saving.
 */
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.Data;
using System.Linq;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    /// <summary>
    /// Abre un turno de caja del local y usuario conectados con el monto inicial de cada moneda
    /// (APERTURADO), o cierra el turno cargado con los montos contados (CERRADO) y envia el reporte
    /// de cierre por correo.
    /// </summary>
    public partial class frmAperturaCierreCaja : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Starts empty, so Guardar takes the opening path until CargarEntidad replaces it.
        /// </summary>
        TurnoCaja turno = new TurnoCaja();
        bool cerrarAlGuardar;
        /// <summary>
        /// Currency tipos are looked up once per form and used to match TurnoCajaMonto rows by
        /// IdTipoMoneda.
        /// </summary>
        Tipo soles = Funciones.ObtenerTipo("MONEDA", "SOLES");
        Tipo dolares = Funciones.ObtenerTipo("MONEDA", "DOLARES");

        /// <summary>
        /// Desde el menu: cierra el turno abierto de la sesion, o abre uno si no lo hay.
        /// </summary>
        public frmAperturaCierreCaja() : this(true)
        {
            // Runs after this(true) has built the controls; if the active turno is not APERTURADO,
            // turno stays empty and the form opens a new one.
            if (Variables.turnoCajaActiva.IdTipoEstado == Funciones.ObtenerTipo("ESTADO_TURNO", "APERTURADO").IdTipo)
                CargarEntidad(Variables.turnoCajaActiva.IdTurnoCaja);
        }

        public frmAperturaCierreCaja(bool cerrarAlGuardar)
        {
            InitializeComponent();
            this.cerrarAlGuardar = cerrarAlGuardar;
            IniciarDatos();
        }

        #region Metodos

        private void IniciarDatos()
        {
            MostrarLabelBuscar(false);
            MostrarLabelNuevo(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelExportar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            // F8 reuses the base Importar action to show the turno's arqueo; that action stays
            // hidden until CargarEntidad loads a turno.
            EstablecerDatosBotonImportar("F8:Info Turno");
            EstableceTitulo("");
            // Default caption for a new opening; CargarEntidad overwrites it.
            lblTurno.Text = string.Format("APERTURA - {0} - {1}", Variables.localConectado.Nombre, Variables.usuarioConectado.Nombre);
        }

        /// <summary>
        /// Carga el turno: si esta abierto se cierra con los montos contados (propuestos: los
        /// calculados del arqueo); si ya esta cerrado solo se muestra.
        /// </summary>
        public void CargarEntidad(string IdTurnoCaja)
        {
            TurnosCajas turnos = new TurnosCajas();
            turnos.Buscar(new FiltroTurnoCaja { IdTurnoCaja = IdTurnoCaja });
            // The first match of the id search becomes the edited turno.
            turno = turnos[0];
            bool abierto = turno.IdTipoEstado == Funciones.ObtenerTipo("ESTADO_TURNO", "APERTURADO").IdTipo;
            lblTurno.Text = string.Format("{0} - Turno {1} del {2:g}", abierto ? "CIERRE" : "CERRADO", turno.IdTurnoCaja, turno.FechaApertura);
            // For an open turno the amounts are proposed from the arqueo; for a closed one the
            // stored MontoCierre is shown, or 0 when the turno has no row for that currency.
            nudSoles.Value = abierto ? MontoCalculado(soles) : Monto(soles).MontoCierre;
            nudDolares.Value = abierto ? MontoCalculado(dolares) : Monto(dolares).MontoCierre;
            txtObservacion.Text = turno.Observacion;
            // Guardar is offered only for an open turno, so a closed turno can only be viewed
            // here.
            MostrarLabelGuardar(abierto);
            MostrarLabelImportar(true);
        }

        private decimal MontoCalculado(Tipo moneda)
        {
            DataTable arqueo = Funciones.InformacionCierreCaja(turno.IdTurnoCaja, moneda.IdTipo);
            // Reads the MontoCierreCalculado column from the first row of the arqueo for this
            // turno and currency.
            return Convert.ToDecimal(arqueo.Rows[0]["MontoCierreCalculado"]);
        }

        private TurnoCajaMonto Monto(Tipo moneda)
        {
            // A missing currency yields a new TurnoCajaMonto that is not added to turno.Montos.
            return turno.Montos.FirstOrDefault(m => m.IdTipoMoneda == moneda.IdTipo) ?? new TurnoCajaMonto { IdTipoMoneda = moneda.IdTipo };
        }

        #endregion

        #region Eventos

        protected override void Guardar()
        {
            // Any exception from either path is shown, and the form stays open.
            try
            {
                if (string.IsNullOrEmpty(turno.IdTurnoCaja))
                    Aperturar();
                else
                    CerrarTurno();
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        private void Aperturar()
        {
            TurnosCajas abiertos = new TurnosCajas();
            // Blocks opening while any turno of this empresa and local is APERTURADO, whoever
            // opened it.
            if (abiertos.Buscar(new FiltroTurnoCaja { IdEmpresa = Variables.empresaConectada.IdEmpresa, IdLocal = Variables.localConectado.IdLocal, IdTipoEstado = Funciones.ObtenerTipo("ESTADO_TURNO", "APERTURADO").IdTipo }) > 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Ya existe caja aperturada en el local.");
                return;
            }
            if (!BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea aperturar caja con S/ {0:N2} y $ {1:N2}", nudSoles.Value, nudDolares.Value)))
                return;

            turno.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            turno.IdLocal = Variables.localConectado.IdLocal;
            turno.IdEstacionTrabajo = Variables.estacionTrabajoConectada.IdEstacionTrabajo;
            turno.IdUsuario = Variables.usuarioConectado.IdUsuario;
            turno.IdTipoEstado = Funciones.ObtenerTipo("ESTADO_TURNO", "APERTURADO").IdTipo;
            // The server's date and time are used, not the workstation's clock.
            turno.FechaApertura = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            turno.Observacion = txtObservacion.Text;
            // El monto de cierre parte del de apertura: es el efectivo que hay en caja.
            turno.Montos = new TurnoCajaMontos();
            turno.Montos.Agregar(new TurnoCajaMonto { IdTipoMoneda = soles.IdTipo, MontoApertura = nudSoles.Value, MontoCierre = nudSoles.Value });
            turno.Montos.Agregar(new TurnoCajaMonto { IdTipoMoneda = dolares.IdTipo, MontoApertura = nudDolares.Value, MontoCierre = nudDolares.Value });
            turno.Guardar();

            // Storing the turno as active lets the parameterless constructor find it APERTURADO
            // and load it for closing.
            Variables.turnoCajaActiva = turno;
            BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            if (cerrarAlGuardar) Close();
        }

        private void CerrarTurno()
        {
            if (!BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea cerrar caja con S/ {0:N2} y $ {1:N2}", nudSoles.Value, nudDolares.Value)))
                return;

            Monto(soles).MontoCierre = nudSoles.Value;
            Monto(dolares).MontoCierre = nudDolares.Value;
            turno.IdTipoEstado = Funciones.ObtenerTipo("ESTADO_TURNO", "CERRADO").IdTipo;
            turno.FechaCierre = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            turno.Observacion = txtObservacion.Text;
            turno.Guardar();

            // The session reference is replaced only when this form closed the session's own
            // active turno.
            if (Variables.turnoCajaActiva.IdTurnoCaja == turno.IdTurnoCaja)
                Variables.turnoCajaActiva = turno;
            BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();

            // El turno ya queda cerrado aunque el correo falle; EnviarCierreTurno lo reintenta en otra llamada.
            try
            {
                Funciones.EnviarCierreTurno(turno.IdTurnoCaja);
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex, "No se pudo enviar el correo de cierre de turno.");
            }
            if (cerrarAlGuardar) Close();
        }

        protected override void Importar()
        {
            // Shows the arqueo of the loaded turno in a separate modal form.
            frmInformacionTurnoCaja frm = new frmInformacionTurnoCaja(turno.IdTurnoCaja);
            frm.ShowDialog();
        }

        #endregion
    }
}
