/*
 * Loads three company settings (night price on or off, its start time and its end time) into a
 * checkbox and two time pickers, and writes them back when saved. The constructor builds the
 * controls, hides the edit, delete, new, export, import and print actions, then calls Buscar.
 * Buscar searches each setting by the connected company and a fixed code and keeps the record
 * found in a field. Guardar copies the control values into those same objects and saves each one,
 * so it relies on the records Buscar loaded.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    public partial class frmConfiguracion : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        private KryptonCheckBox chkPrecioNocturno;
        private BRAVONORKryptonDateTimePicker dtpHoraFinPrecioNocturno;
        private BRAVONORKryptonDateTimePicker dtpHoraInicioPrecioNocturno;

        /// <summary>
        /// Each field starts as an empty object; Buscar replaces it with the record found, and
        /// Guardar saves whichever object the field holds at that time.
        /// </summary>
        private Configuracion configuracionPrecioNocturno = new Configuracion();
        private Configuracion configuracionHoraInicioPrecioNocturno = new Configuracion();
        private Configuracion configuracionHotaFinPrecioNocturno = new Configuracion();

        public frmConfiguracion()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelNuevo(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);

            Buscar();
        }

        protected override void Buscar()
        {
            using (Configuraciones configuraciones = new Configuraciones())
            {
                configuraciones.Buscar(new FiltroConfiguracion()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Codigo = "PRECIO_NOCTURNO"
                });

                // Only the first record matching the company and code is kept.
                configuracionPrecioNocturno = configuraciones[0];
            }

            // Any stored value other than "S", such as "N" or an empty string, leaves the box
            // unchecked.
            chkPrecioNocturno.Checked = configuracionPrecioNocturno.Valor == "S";

            using (Configuraciones configuraciones = new Configuraciones())
            {
                configuraciones.Buscar(new FiltroConfiguracion()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Codigo = "INICIO_PRECIO_NOCTURNO"
                });

                configuracionHoraInicioPrecioNocturno = configuraciones[0];
            }

            // Convert.ToDateTime parses the stored time text, e.g. "22:00", as today's date at
            // that time; the picker's custom format shows only the time.
            dtpHoraInicioPrecioNocturno.Value = Convert.ToDateTime(configuracionHoraInicioPrecioNocturno.Valor);

            using (Configuraciones configuraciones = new Configuraciones())
            {
                configuraciones.Buscar(new FiltroConfiguracion()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Codigo = "FIN_PRECIO_NOCTURNO"
                });

                configuracionHotaFinPrecioNocturno = configuraciones[0];
            }

            dtpHoraFinPrecioNocturno.Value = Convert.ToDateTime(configuracionHotaFinPrecioNocturno.Valor);
        }

        protected override void Guardar()
        {
            try
            {
                configuracionPrecioNocturno.Valor = chkPrecioNocturno.Checked ? "S" : "N";
                // "HH:mm" stores 24-hour text, so 10:30 PM is saved as "22:30", the same form
                // Buscar parses back.
                configuracionHoraInicioPrecioNocturno.Valor = dtpHoraInicioPrecioNocturno.Value.ToString("HH:mm");
                configuracionHotaFinPrecioNocturno.Valor = dtpHoraFinPrecioNocturno.Value.ToString("HH:mm");

                // The three saves run in order; if one throws, the earlier calls have already
                // completed and the catch shows the error.
                configuracionPrecioNocturno.Guardar();
                configuracionHoraInicioPrecioNocturno.Guardar();
                configuracionHotaFinPrecioNocturno.Guardar();

                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
    }
}
