/*
 * Shows one cash shift's closing figures for every active currency in a grid. The constructor
 * hides the toolbar labels and the title header, then loads at once. Buscar calls
 * Funciones.InformacionCierreCaja once per currency, in IdTipo order, and merges the results into
 * one table that is bound to the grid.
 */
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Winforms.Comun;
using System.Data;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    /// <summary>
    /// Cifras del turno por moneda (p1_informacion_cierre_caja): apertura, ventas, cobros, gastos y
    /// el monto de cierre calculado.
    /// </summary>
    public partial class frmInformacionTurnoCaja : BRAVONORKryptonMantenimientoLista
    {
        private readonly string idTurnoCaja;

        public frmInformacionTurnoCaja(string idTurnoCaja)
        {
            InitializeComponent();
            // Set before Buscar runs at the end of the constructor, because Buscar reads it.
            this.idTurnoCaja = idTurnoCaja;
            MostrarLabelNuevo(false);
            MostrarLabelGuardar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            khdTitulo.Visible = false;
            EstableceTitulo("");
            Buscar();
        }

        protected override void Buscar()
        {
            DataTable informacion = new DataTable();
            DataTable monedas = bravonorDbConnections.DefaultConnection.ObtenerDataTable("SELECT IdTipo FROM Tipo WHERE Grupo='MONEDA' AND EstadoRegistro='A' ORDER BY IdTipo");
            // The first Merge gives the empty table the schema of the returned table, and later
            // merges append rows. With no active currency, the grid gets a table without columns.
            foreach (DataRow moneda in monedas.Rows)
                informacion.Merge(Funciones.InformacionCierreCaja(idTurnoCaja, moneda["IdTipo"].ToString()));
            dtgInformacion.DataSource = informacion;
        }
    }
}
