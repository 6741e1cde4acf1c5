/*
 * Report form that shows one client's vehicle visits for a chosen month. The user types in
 * txtCliente and presses Tab, which resolves the text to a person and stores it in the cliente
 * field. Buscar, called through the inherited report form, refuses to run until that field holds
 * an id. It then asks ReporteFramework for a local report and copies the report's definition path,
 * data sources and parameters into the embedded viewer before refreshing it.
 */
using System.Windows.Forms;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using ComponentFactory.Krypton.Toolkit;

// Componentes
using Microsoft.Reporting.WinForms;

using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Entidades.Coleccion;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public partial class fmrRptClienteVehiculosVisita : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        private KryptonLabel kryptonLabel1;
        private BRAVONORKryptonDateTimePicker dtpPeriodo;
        private KryptonLabel kryptonLabel2;
        private BRAVONORKryptonTextBox txtCliente;
        public ReportViewer rpvVisor;
        /// <summary>
        /// Currently selected client. It starts as an empty Persona, so Buscar's id check fails
        /// until txtCliente_PreviewKeyDown supplies a selection.
        /// </summary>
        Persona cliente = new Persona();
        public fmrRptClienteVehiculosVisita()
        {
            InitializeComponent();
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            EstableceTitulo("");
        }
        protected override void Buscar()
        {
            // Without a client id the report has no subject, so the user is warned and focus goes
            // back to the client box for another Tab search.
            if (string.IsNullOrWhiteSpace(cliente.IdPersona))
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione Cliente", "");
                txtCliente.Focus();
                return;
            }

            ReporteFramework reporte = new ReporteFramework();
            // The period picker shows only year and month. Formatting it as "yyyyMM" turns May
            // 2019, for example, into "201905" for the report request.
            LocalReport localreporte = reporte.ClienteVehiculosVisita(Variables.empresaConectada.IdEmpresa, Variables.localConectado.IdLocal,
                                                                      cliente.IdPersona, dtpPeriodo.Valor.ToString("yyyyMM"));

            rpvVisor.ProcessingMode = ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = localreporte.ReportPath;
            // Clearing first keeps a repeated search from stacking the previous run's data sources
            // under the new ones.
            rpvVisor.LocalReport.DataSources.Clear();
            foreach (ReportDataSource ds in localreporte.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(ds);
            }
            foreach (ReportParameterInfo parametro in localreporte.GetParameters())
            {
                // Only the first value of each parameter reported by the generated report is
                // copied into the viewer.
                rpvVisor.LocalReport.SetParameters(new ReportParameter(parametro.Name, parametro.Values[0]));
            }

            rpvVisor.RefreshReport();
        }
        private void txtCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab is the trigger that resolves the typed text into a client; other keys only edit
            // the box.
            if (e.KeyData == Keys.Tab)
            {
                Personas personas = new Personas();
                // The same text is tried as name, paternal surname and maternal surname, limited
                // to persons flagged as clients of the connected company.
                var FiltroPersona = new FiltroPersona { IdEmpresa = Variables.empresaConectada.IdEmpresa,
                                                        Nombre = txtCliente.Texto, ApellidoPaterno = txtCliente.Texto,
                                                        ApellidoMaterno = txtCliente.Texto, EsCliente = "S"};
                personas.Buscar(FiltroPersona);
                // Clears the prior selection's id, so a search that ends without a choice leaves
                // Buscar blocked.
                cliente.IdPersona = string.Empty;

                //Buscar persona por nombres o apellidos o razonsocial
                if (personas.Count == 1)
                {
                    // An exact single match is taken directly, without showing the dialog.
                    cliente = personas[0];
                    // RUC document holders show only Nombre; everyone else shows Nombre,
                    // ApellidoPaterno and ApellidoMaterno joined by single spaces.
                    txtCliente.Text = cliente.TipoDocumento.Nombre == "RUC" ? cliente.Nombre :
                        string.Format("{0} {1} {2}", cliente.Nombre, cliente.ApellidoPaterno, cliente.ApellidoMaterno);
                }
                else
                {
                    // Zero or several matches open the search dialog, seeded with the typed text
                    // and limited to clients.
                    frmBusquedaPersona busqueda = new frmBusquedaPersona(txtCliente.Texto, Variables.TipoPersona.Cliente);
                    busqueda.ShowDialog();
                    // A null persona means the dialog closed without a choice, so cliente keeps
                    // its cleared id.
                    if (busqueda.persona != null)
                    {
                        cliente = busqueda.persona;
                        txtCliente.Text = cliente.TipoDocumento.Nombre == "RUC" ? cliente.Nombre :
                        string.Format("{0} {1} {2}", cliente.Nombre, cliente.ApellidoPaterno, cliente.ApellidoMaterno); }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here explicitly.
                    busqueda.Dispose();
                }
            }
        }
    }
}
