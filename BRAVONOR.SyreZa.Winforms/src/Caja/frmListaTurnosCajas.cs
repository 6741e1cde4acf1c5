/*
 * Lists the connected company's cash register shifts, filtered by local, user, opening date range
 * and state, and lets the user open, edit, annul, export and print them. Buscar builds a SQL query
 * from the filter controls, stores the result in tablaTurnosCajas and binds it to the grid. Nuevo,
 * Editar and the grid double-click open frmAperturaCierreCaja or the closing report. Nuevo and
 * Editar then call Buscar again. Eliminar checks the selected row and its linked movements before
 * asking to annul the shift.
 */
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Reportes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BRAVONOR.DataBase;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.Comun;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.Control.Winforms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    public partial class frmListaTurnosCajas : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Holds the last Buscar result. It starts empty, so the double-click handler does nothing
        /// until a search has returned rows.
        /// </summary>
        DataTable tablaTurnosCajas = new DataTable();
        public frmListaTurnosCajas()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills combos that must already exist.
            IniciarDatos();
        }
        /// <summary>
        /// Método que inicializa datos
        /// </summary>
        private void IniciarDatos()
        {
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre", true);
            cboUsuario.LlenarCombo(Variables.empresaConectada.Usuarios.Tabla, "IdUsuario", "Nombre", true);

            var dataSourceTipoA = Variables.tipos.Where(t => t.Grupo == "ESTADO_TURNO").ToList();
            dataSourceTipoA.Insert(0, new Tipo() { IdTipo = "", Nombre = "TODOS" });
            cboEstado.DataSource = dataSourceTipoA;
            cboEstado.ValueMember = "IdTipo";
            cboEstado.DisplayMember = "Nombre";

            khdTitulo.Visible = false;
            MostrarLabelGuardar(false);
            MostrarLabelImportar(false);
            EstableceTitulo("");
        }

        /// <summary>
        /// Doubles single quotes so a value like O'Neil becomes O''Neil inside a quoted SQL
        /// literal; null is returned as null.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        protected override void Buscar()
        {
            string textoConsulta;
            // Placeholders {3} to {5} receive optional AND conditions, or an empty string when the
            // matching combo value is blank or whitespace.
            textoConsulta = @"SELECT IdTurnoCaja,Local,Usuario,Estado,FechaApertura,FechaCierre,TotalSoles,TotalDolares,EstacionTrabajo,Observacion,IdLocal,IdUsuario,IdTipoEstado,IdEmpresa
            FROM v1_lista_cajas WHERE IdEmpresa='{0}' AND FechaApertura BETWEEN '{1}' AND '{2}' {3} {4} {5} ORDER BY FechaApertura";

            // The upper bound is the end date plus one day, in the sortable "s" format. For
            // example, a range ending on day 17 stops at day 18 00:00:00, so shifts opened at any
            // time on day 17 are included.
            textoConsulta = String.Format(textoConsulta,Variables.empresaConectada.IdEmpresa,dtpFechaInicio.Value.Date.ToString("s"),dtpFechaFin.Value.Date.AddDays(1).ToString("s")
                , !String.IsNullOrWhiteSpace(cboLocal.Valor) ? String.Format("AND IdLocal='{0}'", EscaparTexto(cboLocal.Valor)) : string.Empty
                , !String.IsNullOrWhiteSpace(cboUsuario.Valor) ? String.Format("AND IdUsuario='{0}'", EscaparTexto(cboUsuario.Valor)) : string.Empty
                , !String.IsNullOrWhiteSpace(cboEstado.Valor) ? String.Format("AND IdTipoEstado='{0}'", EscaparTexto(cboEstado.Valor)) : string.Empty);

            // Replaces the stored table, which the next line rebinds to the grid.
            tablaTurnosCajas = bravonorDbConnections.DefaultConnection.ObtenerDataTable(textoConsulta);

            dtgCajasTurnos.DataSource = tablaTurnosCajas;
        }

        protected override void Nuevo()
        {
            frmAperturaCierreCaja formulario = new frmAperturaCierreCaja(true);
            // ShowDialog blocks, so the Buscar that follows refreshes the list only after the
            // dialog is closed.
            formulario.ShowDialog();
            Buscar();
        }

        protected override void Editar()
        {
            if (dtgCajasTurnos.ExisteFilaSeleccionada())
            {
                frmAperturaCierreCaja formulario = new frmAperturaCierreCaja(true);
                formulario.ShowInTaskbar = false;
                formulario.MdiParent = this.MdiParent;
                formulario.CargarEntidad(dtgCajasTurnos.ValorColumna("IdTurnoCaja"));
                // Show returns at once, so the Buscar on the next line runs while the edit form is
                // still open.
                formulario.Show();
                Buscar();
            }
        }
        /// <summary>
        /// M;etodo que permite anular Caja
        /// </summary>
        protected override void Eliminar()
        {
            if (!dtgCajasTurnos.ExisteFilaSeleccionada())
                return;
            var idTurnoCaja = dtgCajasTurnos.ValorColumna("IdTurnoCaja");

            // Combines active sales (EstadoRegistro 'A') and all expenses linked to the shift; any
            // returned row blocks the annulment.
            var textoConsulta = string.Format("SELECT IdVenta FROM Venta WHERE IdTurnoCaja='{0}' AND EstadoRegistro='A' UNION ALL SELECT IdGasto FROM Gasto WHERE IdTurnoCaja='{0}'", EscaparTexto(idTurnoCaja));
            // A closed shift is rejected before the movements query runs.
            if(dtgCajasTurnos.ValorColumna("Estado") == "CERRADO")
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Turno esta cerrado, no se puede anular.");
                return;
            }
            var tablaVentas = bravonorDbConnections.DefaultConnection.ObtenerDataTable(textoConsulta);
            if(tablaVentas.Rows.Count > 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Turno tiene movimientos registrados, no se puede anular.");
                return;
            }
            var tCaja = new TurnosCajas();
            // Loads the shift entity by id; tCaja[0] relies on this search returning that shift.
            tCaja.Buscar(new FiltroTurnoCaja() { IdTurnoCaja = idTurnoCaja });

            // The entity's Eliminar runs only if the user confirms the question showing the user
            // and the opening date.
            if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea Anular la Caja de {0} con fecha apertura {1}"
                , dtgCajasTurnos.ValorColumna("Usuario")
                , dtgCajasTurnos.ValorColumna("FechaApertura"))))
                tCaja[0].Eliminar();
        }
        protected override void Exportar()
        {
            List<BRAVONOR.Control.Winforms.Comun.FiltroControl> listaFiltros = new List<FiltroControl>();

            // Each filter is described by its label text and the combo's displayed text, so the
            // export header shows readable names instead of ids.
            listaFiltros.Add(new FiltroControl() { TextoControl = kryptonLabel13.Text, TextoValor = cboLocal.Text });
            listaFiltros.Add(new FiltroControl() { TextoControl = kryptonLabel1.Text, TextoValor = cboUsuario.Text });
            listaFiltros.Add(new FiltroControl() { TextoControl = kryptonLabel2.Text, TextoValor = String.Format("Del {0} al {1}", dtpFechaInicio.Value.ToString("dd/MM/yyyy"), dtpFechaFin.Value.ToString("dd/MM/yyyy")) });
            listaFiltros.Add(new FiltroControl() { TextoControl = kryptonLabel3.Text, TextoValor = cboEstado.Text });


            dtgCajasTurnos.ExportarExcel(this.Text,listaFiltros);
        }

        protected override void Imprimir()
        {
            // Prints the grid as it is shown, with the form title as heading, page numbers in the
            // footer and the application name as footer text.
            DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();
            printer.Title = this.Text;
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = false;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = Control.Winforms.Configuracion.NombreAplicacion;
            printer.FooterSpacing = 15;
            printer.PrintDataGridView(dtgCajasTurnos);
        }
        /// <summary>
        /// Hides the new, save, edit, print and delete actions so the list can only be searched,
        /// exported or opened for its report.
        /// </summary>
        public void EsReporte()
        {
            this.MostrarLabelNuevo(false);
            this.MostrarLabelGuardar(false);
            this.MostrarLabelEditar(false);
            this.MostrarLabelImprimir(false);
            this.MostrarLabelEliminar(false);
        }

        private void dtgCajasTurnos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dtgCajasTurnos.Columns[e.ColumnIndex].Name == "Estado")
            {
                // Only shifts whose state reads APERTURADO change, and only their text colour is
                // set to red.
                if (e.Value.ToString() == "APERTURADO")
                {
                           
                    e.CellStyle.ForeColor = Color.Red;
                }     
            } 
        }

        private void dtgCajasTurnos_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Needs a completed search with rows and a selected row; a double-click on the
            // VerReporte column opens the closing report for that shift, and on any other column
            // it opens Editar.
            if(tablaTurnosCajas.Rows.Count>0)
                 if(dtgCajasTurnos.ExisteFilaSeleccionada())
                     if (dtgCajasTurnos.Columns[e.ColumnIndex].Name == "VerReporte")
                     {
                         var idTurnoCaja = dtgCajasTurnos.ValorColumna("IdTurnoCaja");
                         frmRptCierreTurno new_ = new frmRptCierreTurno(idTurnoCaja); new_.MdiParent = this.MdiParent; new_.ShowInTaskbar = false; new_.Show();
                     }
                     else
                     {
                         Editar();
                     }
        }
    }
}
