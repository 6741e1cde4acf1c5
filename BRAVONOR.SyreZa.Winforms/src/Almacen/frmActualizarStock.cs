/*
 * Lets the user set new stock quantities for articles in one warehouse and save them as a single
 * stock update. On load, the local combo is bound to the user's locals, and its selection change
 * fills the warehouse combo. The grid starts with one blank row. Importar reads two-column
 * spreadsheet data from the clipboard and passes each code and quantity to
 * AgregarArticuloDesdeImportar, which looks the article up in the database and writes it into the
 * grid. Guardar validates the grid, copies its rows into the shared actualiza entity, and saves it
 * inside a transaction after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmActualizarStock : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Entity filled and saved by Guardar. It lives as long as the form, so its fields are
        /// overwritten and its Detalles rebuilt on every save attempt.
        /// </summary>
        private ActualizaStock actualiza = new ActualizaStock();
        
        public frmActualizarStock()
        {
            InitializeComponent();
        }
        void IniciarDatos()
        {
            // Binding and selecting the connected local lets cboLocal_SelectedIndexChanged load
            // that local's warehouses into cboAlmacen, whose value the article lookup and the save
            // both read.
            cboLocal.DataSource = Variables.localesUsuario.ToList();
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;

            // The designer text "Items: {0}" becomes "Items: 0". Once formatted, the placeholder
            // is gone, so formatting it again would not change the text.
            kgrbArticulos.Values.Description = string.Format(kgrbArticulos.Values.Description, 0);
            // This blank row gives the grid a current row. AgregarArticuloDesdeImportar reads
            // CurrentRow and fills it when its IdArticulo is null.
            dtgDetalle.Rows.Add();
            MostrarLabelEliminar(false);
            MostrarLabelEditar(false);
            MostrarLabelExportar(false);
            MostrarLabelImprimir(false);            
            EstableceTitulo("");
        }
        protected override void Importar()
        {
                // Used as a flag: it becomes 1 as soon as any row holds a non-blank IdArticulo.
                int i = 0;
                XNamespace ssNs;

                DataTable dt;
                foreach (DataGridViewRow row in dtgDetalle.Rows)
                {
                    if (!row.IsNewRow)
                        if (row.Cells["IdArticulo"].Value != null)
                            if (!string.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString()))
                                i = 1;
                }
                // Import only runs on a grid with no articles. The blank starter row has a null
                // IdArticulo, so it does not block the import.
                if (i > 0)
                {
                    BRAVONORKryptonMessageBox.MensajeAdvertencia("No debe haber articulos agregados.");
                    return;
                }

                #region Proceso de importación

                var dtClipboard = Clipboard.GetDataObject();

                // "XML Spreadsheet" is the clipboard format spreadsheet programs such as Excel
                // offer when cells are copied. Any other clipboard content makes Importar do
                // nothing.
                if (dtClipboard.GetDataPresent("XML Spreadsheet"))
                {
                    StreamReader stream = new StreamReader((MemoryStream)dtClipboard.GetData("XML Spreadsheet"));
                    // Drops the stream's last byte before the text is read, so that byte never
                    // reaches LoadXml.
                    stream.BaseStream.SetLength(stream.BaseStream.Length - 1);

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(stream.ReadToEnd());

                    ssNs = "urn:schemas-microsoft-com:office:spreadsheet";
                    dt = new DataTable();

                    List<XElement> rows = Funciones.fwToXDocument(doc).Descendants(ssNs + "Row").ToList();
                    // The column count is the largest number of Cell elements in any Row. For
                    // example, rows with 2, 2 and 1 cells give 2 columns.
                    for (int col = 0; col < rows.Max(a => a.Descendants(ssNs + "Cell").Count()); col++)
                        dt.Columns.Add("Column " + col.ToString());

                    // Exactly two columns are accepted: article code, then quantity. Copying three
                    // spreadsheet columns shows the warning and adds nothing.
                    if (dt.Columns.Count == 2)
                    {
                        int intCol = 0;
                        rows.ForEach(rowElement =>
                        {
                            intCol = 0;
                            var currentRow = dt.Rows.Add();
                            rowElement.Descendants(ssNs + "Cell").ToList().ForEach(cell =>
                            {
                                // Cells fill the DataRow in the order they appear, starting from
                                // column 0 in each row.
                                currentRow[intCol++] = cell.Value;
               
                            });
                        });
                        foreach (DataRow itm in dt.Rows)
                        {
                            // Rows are added one at a time. If a quantity is not numeric,
                            // Convert.ToDecimal throws, and the rows added before it stay in the
                            // grid.
                            AgregarArticuloDesdeImportar(itm[0].ToString(), Convert.ToDecimal(itm[1].ToString()));
                        }
                    }
                    else
                    {
                        BRAVONORKryptonMessageBox.MensajeAdvertencia("Considere 2 columnas en memoria.\n1: Codigo de Articulo\n2: Cantidad");
                    }
                } 
                #endregion
        }
        public void AgregarArticuloDesdeImportar(string CodigoInterno , decimal Cantidad)
        {
            // Finds an active article of the connected company by its trimmed code, with single
            // quotes doubled. Stock comes from AlmacenArticulo for the selected warehouse, or 0
            // when that warehouse has no row for the article. Cantidad is a constant 0, used only
            // when the caller passes 0.
            string instruccion = string.Format("SELECT 0 Item, 0 Cantidad," +
                " A.IdArticulo,A.CodigoInterno,A.NombreCorto Nombre,ISNULL((SELECT StockActual FROM AlmacenArticulo AA " +
                " WHERE AA.IdArticulo = A.IdArticulo " +
                " AND AA.IdAlmacen = '{2}'),0) Stock " +
                " FROM Articulo A WHERE A.EstadoRegistro = 'A' AND A.IdEmpresa = '{0}' AND A.CodigoInterno = '{1}'", Variables.empresaConectada.IdEmpresa, CodigoInterno.Trim().Replace("'", "''"), cboAlmacen.Valor);

            DataTable tablaData = bravonorDbConnections.DefaultConnection.ObtenerDataTable(instruccion);

            // An unknown or inactive code returns no rows, and the call adds nothing.
            if (tablaData.Rows.Count > 0)
            {
                int filaDetalles = 0;
                // No grid row yet holds this IdArticulo, so the article goes into an empty row.
                if (((DataGridView)dtgDetalle).Rows.Cast<DataGridViewRow>().Where(f => f.Cells["IdArticulo"].Value != null).Count(f => f.Cells["IdArticulo"].Value.ToString() == tablaData.Rows[0]["IdArticulo"].ToString()) == 0)
                {
                    // An empty current row is filled directly. Otherwise the last row is used;
                    // after the first article it is the blank row the previous call appended.
                    if (((DataGridView)dtgDetalle).CurrentRow.Cells["IdArticulo"].Value == null)
                    {
                        filaDetalles = ((DataGridView)dtgDetalle).CurrentRow.Index;
                        ((DataGridView)dtgDetalle).Rows[filaDetalles].SetValues(
                            tablaData.Rows[0]["IdArticulo"].ToString(),
                            tablaData.Rows[0]["CodigoInterno"].ToString(),
                            tablaData.Rows[0]["Nombre"].ToString(),
                            tablaData.Rows[0]["Stock"].ToString(),
                            Cantidad == 0 ? Convert.ToDecimal(tablaData.Rows[0]["Cantidad"].ToString()) : Cantidad
                            );
                        ((DataGridView)dtgDetalle).Rows.Add();
                    }
                    else
                    {
                        // AllowUserToAddRows is false, so RowCount - 1 is the blank row appended
                        // by Rows.Add, not the grid's new-row placeholder.
                        filaDetalles = ((DataGridView)dtgDetalle).RowCount - 1;
                        ((DataGridView)dtgDetalle).Rows[filaDetalles].SetValues(
                            tablaData.Rows[0]["IdArticulo"].ToString(),
                            tablaData.Rows[0]["CodigoInterno"].ToString(),
                            tablaData.Rows[0]["Nombre"].ToString(),
                            tablaData.Rows[0]["Stock"].ToString(),
                            Cantidad == 0 ? Convert.ToDecimal(tablaData.Rows[0]["Cantidad"].ToString()) : Cantidad
                            );
                        ((DataGridView)dtgDetalle).Rows.Add();
                    }
                }
                else
                {
                    // A repeated code adds to the existing quantity. For example, pasting the same
                    // code with 5 and then 3 leaves 8 in that row.
                    filaDetalles = ((DataGridView)dtgDetalle).Rows.Cast<DataGridViewRow>().First(f => f.Cells["IdArticulo"].Value.ToString() == tablaData.Rows[0]["IdArticulo"].ToString()).Index;
                    ((DataGridView)dtgDetalle)["Cantidad", filaDetalles].Value = Convert.ToDecimal(((DataGridView)dtgDetalle)["Cantidad", filaDetalles].Value.ToString()) + Cantidad;
                }
            }
        }
        /// <summary>
        /// Counts rows whose IdArticulo is non-blank. With none, it warns, focuses the grid and
        /// returns false, so Guardar stops before touching the entity.
        /// </summary>
        bool DatosValidos()
        {
            int i = 0;
            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                if (!row.IsNewRow)
                {
                    if (row.Cells["IdArticulo"].Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString()))
                        {
                            i++;
                        }
                    }
                }
            }
            if (i == 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Ingrese articulos");
                dtgDetalle.Focus();
                return false;
            }            
            return true;
        }
        void LlenarDetalle()
        {
            // A new collection on every call, so a retry after a failed save does not send the
            // same details twice.
            actualiza.Detalles = new ActualizaStockDetalles();
            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                if (!row.IsNewRow)
                {
                    if (row.Cells["IdArticulo"].Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString()))
                        {
                            actualiza.Detalles.Agregar(new Entidades.Entidad.ActualizaStockDetalle()
                            {
                                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                                IdArticulo = row.Cells["IdArticulo"].Value.ToString(),
                                NuevoStock = Convert.ToDecimal(row.Cells["Cantidad"].Value.ToString())
                            });
                        }
                    }
                }
            }
        }
        protected override void Guardar()
        {            
            // Commits any cell still being edited, so its value is read by DatosValidos and
            // LlenarDetalle.
            dtgDetalle.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (!(DatosValidos())) return;
            LlenarDetalle();
            // The save date is always the server's current time, which replaces whatever date the
            // picker showed.
            dtpFechaEmision.Value = bravonorDbConnections.DefaultConnection.FechaHoraServidor;
            actualiza.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            actualiza.IdAlmacen = cboAlmacen.Valor;
            actualiza.IdUsuario = Variables.usuarioConectado.IdUsuario;
            actualiza.Fecha = dtpFechaEmision.Value;
            actualiza.Observacion = txtObservacion.Texto;
            try
            {
                // Declining the question leaves no transaction open and keeps the form as it is.
                if (BRAVONORKryptonMessageBox.Pregunta("¿Desea guardar Actualización de Stock? \n !ATENCION! esto no tiene reversión."))
                {
                    bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                    actualiza.Guardar();
                    bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
                    BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                    Cerrar(); 
                }

            }
            catch (Exception ex)
            {
                // Undoes everything actualiza.Guardar wrote in the open transaction. The form
                // stays open so the user can retry.
                bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        private void frmActualizarStock_Load(object sender, EventArgs e)
        {
            IniciarDatos();
        }

        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is cast to Local, so the combo must stay bound to Local objects, as
            // IniciarDatos binds it.
            cboAlmacen.LlenarCombo(((Entidades.Entidad.Local)cboLocal.SelectedItem).Almacenes.Tabla, false);
        }
    }
}
