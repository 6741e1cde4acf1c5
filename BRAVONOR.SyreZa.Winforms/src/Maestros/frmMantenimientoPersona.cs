/*
 * Lists the persons of the connected company in a grid, filtered by identity document type,
 * document text, name or alias, and person role, and opens the person registration dialog to
 * create or edit them. The overrides of the base list form's Buscar, Nuevo, Editar, Eliminar and
 * Exportar share the grid and its bound tablaPersonas; after each create, edit or delete, Buscar
 * runs again so the grid and its count show the current data.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmMantenimientoPersona : BRAVONORKryptonMantenimientoLista
    {
        public frmMantenimientoPersona()
        {
            InitializeComponent();
            this.IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos tipos = new Tipos();
            tipos.Buscar(new FiltroTipo() { Grupo = "DOCUMENTO_IDENTIDAD" });
            cboTipoDocumento.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", true);

            // Only the designer columns are shown, so the Direccion column that Buscar also
            // selects stays hidden.
            dtgPersonas.AutoGenerateColumns = false;
            this.MostrarLabelGuardar(false);
            this.MostrarLabelImportar(false);
            this.MostrarLabelImprimir(false);

            // Each Value is a column name of the view that Buscar places directly in its WHERE
            // clause as "AND <column> = 'S'", so these values must match the view's column names.
            DataTable tipoPersona = new DataTable();
            tipoPersona.Columns.Add("Value", typeof(string));
            tipoPersona.Columns.Add("Text", typeof(string));
            tipoPersona.Rows.Add("EsCliente", "CLIENTES");
            tipoPersona.Rows.Add("EsProveedor", "PROVEEDORES");
            tipoPersona.Rows.Add("EsPersonalInterno", "PERSONAL INTERNO");
            cboTipoPersona.LlenarCombo(tipoPersona, "Value", "Text", true);
            this.EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // Each filter adds its AND clause only when its control is not blank, and typed text
            // has single quotes doubled; for example, document text 12'3 becomes AND Documento
            // LIKE '%12''3%'. The name filter matches either Nombre or Alias. The person type
            // value goes in unquoted, as a column name taken from the fixed list.
            string consulta = string.Format(
                @"SELECT IdPersona,
                         Documento,
                         Nombre,
                         Direccion,
                         EsCliente,
                         EsProveedor,
                         EsPersonalInterno
                  FROM v1_lista_personas
                  WHERE IdEmpresa='{0}' {1} {2} {3} {4}
                  ORDER BY Nombre",
                Variables.empresaConectada.IdEmpresa,
                !string.IsNullOrWhiteSpace(cboTipoDocumento.Valor) ? string.Format("AND IdTipoDocumento='{0}'", cboTipoDocumento.Valor.Replace("'", "''")) : string.Empty,
                !string.IsNullOrWhiteSpace(txtDocumento.Texto) ? string.Format("AND Documento LIKE '%{0}%'", txtDocumento.Texto.Replace("'", "''")) : string.Empty,
                !string.IsNullOrWhiteSpace(txtNombreApellidos.Texto) ? string.Format("AND (Nombre LIKE '%{0}%' OR Alias LIKE '%{0}%') ", txtNombreApellidos.Texto.Replace("'", "''")) : string.Empty,
                !string.IsNullOrWhiteSpace(cboTipoPersona.Valor) ? string.Format("AND {0} = 'S'", cboTipoPersona.Valor) : string.Empty);
            tablaPersonas = bravonorDbConnections.DefaultConnection.ObtenerDataTable(consulta);
            // The row count is shown as the description beside the "Cantidad:" heading.
            this.hgrLista.ValuesSecondary.Description = tablaPersonas.Rows.Count.ToString();
            dtgPersonas.DataSource = tablaPersonas;
        }

        protected override void Nuevo()
        {
            frmRegistroPersona frmNewPersona = new frmRegistroPersona("", "", "");
            frmNewPersona.ShowDialog();
            this.Buscar();
        }

        protected override void Editar()
        {
            // Does nothing when no row is selected; otherwise the dialog loads the person by the
            // hidden IdPersona column, and the list is reloaded however the dialog closes.
            if (dtgPersonas.ExisteFilaSeleccionada())
            {
                frmRegistroPersona frmPersona = new frmRegistroPersona("", "", "");
                frmPersona.CargarEntidad(dtgPersonas.ValorColumna("IdPersona"));
                frmPersona.ShowDialog();
                this.Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgPersonas.ExisteFilaSeleccionada())
            {
                // Deletion runs only when the user confirms the question built from the selected
                // document and name.
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar persona {0} {1}?", dtgPersonas.ValorColumna("Documento"), dtgPersonas.ValorColumna("Nombre")), "", System.Windows.Forms.MessageBoxDefaultButton.Button1))
                {
                    Persona persona = new Persona();
                    // Only the id is set, so deletion is driven by IdPersona alone.
                    persona.IdPersona = dtgPersonas.ValorColumna("IdPersona");
                    persona.Eliminar();

                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio(string.Empty, string.Empty);
                    this.Buscar();
                }
            }
        }

        protected override void Exportar()
        {
            dtgPersonas.ExportarExcel(string.Format("Lista_Personas"));
        }

        #region Eventos

        private void dtgPersonas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Editar();
        }

        private void dtgPersonas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the header row, so headers and null cells keep their default style.
            if (e.RowIndex >= 0 && e.Value != null)
            {
                if (dtgPersonas.Columns[e.ColumnIndex].Name == "EsPersonalInterno")
                {
                    // A cell holding "S" gets a fixed colour for its role: this one for internal
                    // staff, green for clients, blue for suppliers.
                    if ("S".Equals(e.Value)) { e.CellStyle.BackColor = Color.FromArgb(128, 64, 00); }
                }
                if (dtgPersonas.Columns[e.ColumnIndex].Name == "EsCliente")
                {
                    if ("S".Equals(e.Value)) { e.CellStyle.BackColor = Color.Green; }
                }
                if (dtgPersonas.Columns[e.ColumnIndex].Name == "EsProveedor")
                {
                    if ("S".Equals(e.Value)) { e.CellStyle.BackColor = Color.Blue; }
                }
            };
        }

        #endregion
    }
}
