/*
 * Lists the connected company's expense records for a date range, optionally narrowed by local,
 * user and expense type, and lets the user add, edit, void and export them. The constructor fills
 * the filter combos, and Buscar turns the current filter values into one SQL query whose DataTable
 * is bound to the grid. Nuevo and Editar open frmRegistroGasto modally and then reload. Eliminar
 * loads the selected expense and its cash shift before voiding. Exportar sends the grid and the
 * filter captions to Excel.
 */
using BRAVONOR.Control.Winforms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.Control.Winforms.Comun;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    public partial class frmListaGastos : BRAVONORKryptonMantenimientoLista
    {
        public frmListaGastos()
        {
            InitializeComponent();
            IniciarDatos();
        }

        #region Metodos

        private void IniciarDatos()
        {
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre", true);
            cboUsuario.LlenarCombo(Variables.empresaConectada.Usuarios.Tabla, "IdUsuario", "Nombre", true);

            var tipos = Variables.tipos.Where(t => t.Grupo == "GASTO").ToList();
            tipos.Insert(0, new Tipo { IdTipo = "", Nombre = "TODOS" });
            cboTipo.DataSource = tipos;
            cboTipo.ValueMember = "IdTipo";
            cboTipo.DisplayMember = "Nombre";

            // Hides the header and the save, edit, import and print labels, and clears the title.
            khdTitulo.Visible = false;
            MostrarLabelGuardar(false);
            MostrarLabelEditar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");
        }

        /// <summary>
        /// Every filter value placed inside a quoted literal in Buscar's query goes through this
        /// helper.
        /// </summary>
        private static string TextoSql(string valor)
        {
            // Doubles single quotes so the value can sit inside a SQL string literal, so a'b
            // becomes a''b. Null stays null.
            return valor == null ? null : valor.Replace("'", "''");
        }

        #endregion

        #region Eventos

        protected override void Buscar()
        {
            // Amounts are split by currency name. A currency other than SOLES or DOLARES shows 0
            // in both columns. Placeholders {3} to {5} receive either an AND clause or an empty
            // string.
            string sql = @"SELECT G.IdGasto,L.Nombre Local,U.Nombre Usuario,G.Fecha,CASE TM.Nombre WHEN 'SOLES' THEN G.Monto ELSE 0 END MontoSoles,CASE TM.Nombre WHEN 'DOLARES' THEN G.Monto ELSE 0 END  MontoDolares,TG.Nombre TipoGasto, PR.Nombre Responsable, G.Documento, G.Observacion FROM Gasto G INNER JOIN TurnoCaja TC ON TC.IdTurnoCaja = G.IdTurnoCaja INNER JOIN Local L ON TC.IdLocal = L.IdLocal INNER JOIN Usuario U ON G.IdUsuario = U.IdUsuario LEFT JOIN Persona PR ON G.IdPersonaResponsable = PR.IdPersona INNER JOIN Tipo TG ON G.IdTipoGasto = TG.IdTipo INNER JOIN Tipo TM ON G.IdTipoMoneda = TM.IdTipo WHERE G.EstadoRegistro = 'A' AND TC.IdEmpresa = '{0}' AND G.Fecha BETWEEN '{1}' AND '{2}' {3} {4} {5} ORDER BY G.Fecha";
            // The end date plus one day, at midnight, closes the range so the whole last day is
            // covered. Picking the same day for both dates spans that day's midnight to the next
            // midnight. The local and user filters are compared against the cash shift row TC.
            sql = string.Format(sql, TextoSql(Convert.ToString(Variables.empresaConectada.IdEmpresa))
                , dtpFechaInicio.Value.Date.ToString("s")
                , dtpFechaFin.Value.Date.AddDays(1).ToString("s")
                , !string.IsNullOrWhiteSpace(cboLocal.Valor) ? string.Format("AND TC.IdLocal='{0}'", TextoSql(cboLocal.Valor)) : string.Empty
                , !string.IsNullOrWhiteSpace(cboUsuario.Valor) ? string.Format("AND TC.IdUsuario='{0}'", TextoSql(cboUsuario.Valor)) : string.Empty
                , !string.IsNullOrWhiteSpace(cboTipo.Valor) ? string.Format("AND G.IdTipoGasto='{0}'", TextoSql(cboTipo.Valor)) : string.Empty
                );

            // The aliases in the SELECT become the grid's column names. Editar, Eliminar and the
            // confirmation message read IdGasto, TipoGasto and Fecha by these names, so renaming
            // an alias breaks them.
            var dt = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);

            dtgGastos.DataSource = dt;
        }

        protected override void Nuevo()
        {
            var frm = new frmRegistroGasto();
            frm.ShowDialog();
            // The list is reloaded after the dialog closes so it shows what was saved.
            Buscar();
        }

        protected override void Editar()
        {
            // Without a selected row, nothing happens.
            if (dtgGastos.ExisteFilaSeleccionada())
            {
                var frm = new frmRegistroGasto();
                // The dialog is loaded with the selected expense's id before it is shown, so it
                // opens on that record.
                frm.CargarEntidad(dtgGastos.ValorColumna("IdGasto"));
                frm.ShowDialog();
                Buscar();
            }
        }

        protected override void Eliminar()
        {
            // Anula el gasto seleccionado; el de un turno ya cerrado no se toca.
            if (!dtgGastos.ExisteFilaSeleccionada()) return;
            Gastos gastos = new Gastos();
            // The expense is reloaded by id, and gastos[0] is taken as the selected one.
            gastos.Buscar(new FiltroGasto { IdGasto = dtgGastos.ValorColumna("IdGasto") });
            TurnosCajas turnos = new TurnosCajas();
            // The cash shift is looked up through the expense's IdTurnoCaja.
            turnos.Buscar(new FiltroTurnoCaja { IdTurnoCaja = gastos[0].IdTurnoCaja });

            // The shift's state is compared with the id of the CERRADO type in group ESTADO_TURNO.
            // If no shift is found, voiding is allowed.
            if (turnos.Count > 0 && turnos[0].IdTipoEstado == Funciones.ObtenerTipo("ESTADO_TURNO", "CERRADO").IdTipo) { BRAVONORKryptonMessageBox.MensajeAdvertencia("Turno esta cerrado, no se puede anular."); return; }

            // Nothing is voided unless the user confirms. The question names the row's expense
            // type and date.
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea Anular el gasto de {0} con fecha {1}", dtgGastos.ValorColumna("TipoGasto"), dtgGastos.ValorColumna("Fecha"))))
            {
                gastos[0].Eliminar();
                Buscar();
            }
        }

        protected override void Exportar()
        {
            // Each label is paired with the text shown in its control, so the sheet records the
            // criteria used.
            var filtros = new List<FiltroControl>();
            filtros.Add(new Control.Winforms.Comun.FiltroControl { TextoControl = kryptonLabel13.Text, TextoValor = cboLocal.Text });
            filtros.Add(new Control.Winforms.Comun.FiltroControl { TextoControl = kryptonLabel1.Text, TextoValor = cboUsuario.Text });
            // The caption shows the chosen end date, not the extra day the query adds.
            filtros.Add(new Control.Winforms.Comun.FiltroControl { TextoControl = kryptonLabel2.Text, TextoValor = string.Format("Del {0} al {1}", dtpFechaInicio.Value.ToString("dd/MM/yyyy"), dtpFechaFin.Value.ToString("dd/MM/yyyy")) });
            filtros.Add(new FiltroControl { TextoControl = kryptonLabel3.Text, TextoValor = cboTipo.Text });
            // The form's own title is used as the sheet title.
            dtgGastos.ExportarExcel(this.Text, filtros);
        }

        protected override void Imprimir()
        {
          
        }
        #endregion
    }
}
