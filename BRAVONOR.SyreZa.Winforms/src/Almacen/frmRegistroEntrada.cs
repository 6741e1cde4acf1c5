/*
 * Records a stock entry into a warehouse: a header (voucher type, series, number, supplier or
 * client, SUNAT operation type, local, warehouse, date, note) and a grid of article lines. The
 * single entrada field is the state every method shares: the default-person load and the Enter
 * lookup set its IdPersona, Guardar copies the controls into it and saves it inside a transaction,
 * and Imprimir and LlenarDetalle read its IdEntrada. Grid lines come from typing a code or name,
 * which CellEndEdit resolves to an article, or from importing an electronic invoice XML with
 * bsnCargarFE. Guardar runs DatosValidos, then LlenarDetalle, then saves and prints, while Buscar
 * opens a list dialog and CargarEntidad shows the chosen entry for viewing and printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using BRAVONOR.SyreZa.Winforms.Properties;
using System.Data.SqlClient;
using System.Xml;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmRegistroEntrada : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Entry being edited; Nuevo replaces it with an empty one and CargarEntidad with the one
        /// found, so any IdPersona set earlier is lost on either call.
        /// </summary>
        Entrada entrada = new Entrada();

        public frmRegistroEntrada()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it fills the combos and grid created there.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            Tipos tipos = new Tipos();
            tipos.Buscar(new FiltroTipo()
            {
                Grupo = "TIPO_COMPROBANTE_ENTRADA"
            });

            // Collects the type IDs of the TIPO_COMPROBANTE_ENTRADA group to restrict the voucher
            // combo; with IDs A and B the filter below becomes IdTipoComprobante IN ('A','B').
            List<string> tiposComprobantes = new List<string>();
            foreach (Tipo tipo_ in tipos)
            {
                tiposComprobantes.Add(tipo_.IdTipo);
            }

            IEnumerable<DataRow> rows = Variables.localConectado.Comprobantes.Tabla.Select(string.Format("IdTipoComprobante IN ('{0}')", string.Join("','", tiposComprobantes)));

            // CopyToDataTable throws InvalidOperationException when no row matched, which
            // propagates out of the constructor.
            cboTipoComprobante.LlenarCombo(rows.CopyToDataTable(), "IdTipoComprobante", "TipoComprobante", false);

            Tipos tiposOperacionesSunat = new Tipos();
            tiposOperacionesSunat.Buscar(new FiltroTipo()
            {
                Grupo = "TIPO_OPERACION_SUNAT_ENTRADA"
            });

            cboTipoOperacionSunat.LlenarCombo(tiposOperacionesSunat.Tabla, "IdTipo", "Nombre", false);

            // The items are Local objects, which cboLocal_SelectedIndexChanged relies on when it
            // casts SelectedItem to Local to fill the warehouse combo.
            cboLocal.DataSource = Variables.localesUsuario.ToList();

            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            // Selecting the connected local fires SelectedIndexChanged, so cboAlmacen ends up
            // listing that local's warehouses.
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;

            // Fills the designer's {0} placeholder, giving "Items: 0"; the placeholder is gone
            // after this.
            kgrbArticulos.Values.Description = string.Format(kgrbArticulos.Values.Description, 0);

            // The designer leaves the grid read-only with no new row; these two settings let the
            // user type lines into the blank row at the bottom.
            dtgDetalle.AllowUserToAddRows = true;
            dtgDetalle.ReadOnly = false;

            MostrarLabelEliminar(false);
            MostrarLabelEditar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);

            EstableceTitulo("");
            // Runs last so the default supplier lands in the freshly built entrada.
            CargarPersonaDefecto();
        }

        /// <summary>
        /// Loads the entry with the given ID into the form; any exception from the search or from
        /// filling the controls is shown in a message box and leaves the form partly filled.
        /// </summary>
        public void CargarEntidad(string IdEntrada)
        {
            Entradas entradas = new Entradas();
            try
            {
                entradas.Buscar(new FiltroEntrada()
                {
                    IdEntrada = IdEntrada
                });

                entrada = entradas[0];

                cboTipoComprobante.SelectedValue = entrada.IdTipoComprobante;
                txtSerie.Text = entrada.Serie;
                txtCorrelativo.Text = entrada.Correlativo;
                // RUC holders show only Nombre; other persons show Nombre plus both surnames,
                // separated by spaces.
                txtProveedor.Text = entrada.Persona.TipoDocumento.Nombre == "RUC" ? entrada.Persona.Nombre : string.Format("{0} {1} {2}", entrada.Persona.Nombre, entrada.Persona.ApellidoPaterno, entrada.Persona.ApellidoMaterno);
                cboTipoOperacionSunat.SelectedValue = entrada.IdTipoOperacionSunat;
                // The local is set before the warehouse because its SelectedIndexChanged reloads
                // cboAlmacen; reversing the two would select the warehouse in the previous local's
                // list.
                cboLocal.SelectedValue = entrada.IdLocal;
                cboAlmacen.SelectedValue = entrada.IdAlmacen;
                dtpFechaEmision.Value = entrada.Fecha;
                txtObservacion.Text = entrada.Observacion;

                dtgDetalle.Rows.Clear();
                foreach (EntradaDetalle detalle_ in entrada.Detalles)
                {
                    // Values follow the column order: Item, IdArticulo, CodigoInterno, Nombre,
                    // Cantidad, remove icon, exists icon.
                    dtgDetalle.Rows.Add(
                        detalle_.Item,
                        detalle_.IdArticulo,
                        detalle_.Articulo.CodigoInterno,
                        detalle_.Articulo.NombreCorto,
                        detalle_.Cantidad,
                        Resources.Trash_16x16,
                        Resources.Apply_16x16
                        );
                }
                // A loaded entry can be viewed and printed, but Guardar is hidden so it is not
                // saved again from here.
                MostrarLabelGuardar(false);
                MostrarLabelEliminar(false);
                MostrarLabelImprimir(true);
            }
            catch (Exception ex)
            { BRAVONORKryptonMessageBox.Error(ex); }

        }

        /// <summary>
        /// Order matters: validation first, then the details are rebuilt from the grid, then the
        /// header is copied from the controls, and only then is the save run.
        /// </summary>
        protected override void Guardar()
        {
            if (!DatosValidos())
                return;

            LlenarDetalle();

            entrada.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            entrada.IdUsuario = Variables.usuarioConectado.IdUsuario;
            entrada.IdLocal = cboLocal.Valor;
            entrada.IdAlmacen = cboAlmacen.Valor;
            entrada.IdTipoComprobante = cboTipoComprobante.Valor;
            entrada.Serie = txtSerie.Texto;
            entrada.Correlativo = txtCorrelativo.Texto;
            entrada.IdTipoOperacionSunat = cboTipoOperacionSunat.Valor;
            entrada.Fecha = dtpFechaEmision.Value;
            entrada.Observacion = txtObservacion.Texto;

            try
            {
                // entrada.Guardar runs between IniciarTransaccion and ConfirmarTransaccion on the
                // default connection; if it throws, the catch reverts and shows the error.
                bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                entrada.Guardar();
                bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                MostrarLabelGuardar(false);
                MostrarLabelImprimir(true);
                // Prints right away; Imprimir does nothing unless entrada.IdEntrada is non-blank
                // at this point.
                Imprimir();
            }
            catch (Exception ex)
            {
                bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Replaces Detalles on each call, so a second save attempt after a failure does not stack
        /// duplicate lines.
        /// </summary>
        private void LlenarDetalle()
        {
            entrada.Detalles = new EntradaDetalles(entrada.IdEntrada);
            foreach (DataGridViewRow fila_ in dtgDetalle.Rows)
            {
                if (fila_.IsNewRow) continue;

                // Rows with no resolved article are skipped, such as invoice-file lines whose
                // supplier code matches no article.
                // DefaultValuesNeeded and the file import both seed this cell with an empty
                // string, so ToString always has a value to work on.
                if (string.IsNullOrWhiteSpace(fila_.Cells["IdArticulo"].Value.ToString()))
                    continue;

                entrada.Detalles.Agregar(new EntradaDetalle()
                {
                    Item = Convert.ToInt32(fila_.Cells["Item"].Value.ToString()),
                    IdArticulo = fila_.Cells["IdArticulo"].Value.ToString(),
                    Cantidad = Convert.ToDecimal(fila_.Cells["Cantidad"].Value.ToString())
                });
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing a message and focusing the
        /// offending control.
        /// </summary>
        private bool DatosValidos()
        {
            // GUIA ENTRADA is exempt because choosing that type clears and disables the series and
            // number boxes.
            if (string.IsNullOrWhiteSpace(txtSerie.Texto) && cboTipoComprobante.Text != "GUIA ENTRADA")
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba serie de comprobante");
                txtSerie.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtCorrelativo.Texto) && cboTipoComprobante.Text != "GUIA ENTRADA")
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba correlativo de comprobante");
                txtCorrelativo.Focus();
                return false;
            }

            // Text alone is not enough: IdPersona is set only by the default-person load or the
            // Enter lookup, and is cleared when the box is emptied.
            if (string.IsNullOrWhiteSpace(txtProveedor.Texto) || string.IsNullOrWhiteSpace(entrada.IdPersona))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba proveedor");
                txtProveedor.Focus();
                return false;
            }

            // With AllowUserToAddRows on, RowCount includes the blank new row, so the loop below
            // is the check that finds a grid with no resolved lines.
            if (dtgDetalle.RowCount == 0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }

            // Counts the rows with a resolved article, the ones LlenarDetalle saves. Zero means
            // no line would be saved.
            int itemsInvalidos = 0;

            foreach (DataGridViewRow fila_ in dtgDetalle.Rows)
            {
                if (fila_.IsNewRow || string.IsNullOrWhiteSpace(fila_.Cells["IdArticulo"].Value.ToString())) continue;

                itemsInvalidos++;
            }

            if (itemsInvalidos == 0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }

            return true;

        }

        /// <summary>
        /// Reads the person ID from the PERSONA_DEFECTO_ENTRADA setting; First throws
        /// InvalidOperationException when that setting is absent. If no supplier has that ID, the
        /// box and IdPersona stay as they were.
        /// </summary>
        private void CargarPersonaDefecto()
        {
            Personas personas = new Personas();

            personas.Buscar(new FiltroPersona()
            {
                IdPersona = Variables.configuraciones.First(c => c.Codigo == "PERSONA_DEFECTO_ENTRADA").Valor,
                EsProveedor = "S"
            });

            if (personas.Count > 0)
            {
                txtProveedor.Text = personas[0].NombreCompleto;
                entrada.IdPersona = personas[0].IdPersona;
            }
        }

        /// <summary>
        /// Only a non-blank IdEntrada_ returned by the list dialog loads an entry.
        /// </summary>
        protected override void Buscar()
        {
            frmListaEntradas frm = new frmListaEntradas();
            frm.ShowDialog();

            if (!string.IsNullOrWhiteSpace(frm.IdEntrada_))
            {
                CargarEntidad(frm.IdEntrada_);
                frm.Dispose();
            }
        }

        protected override void Imprimir()
        {
            // Nothing to print until the entry has an ID from a save or a load.
            if (string.IsNullOrWhiteSpace(entrada.IdEntrada))
                return;

            ReporteFramework reporteFramework = new ReporteFramework();
            frmVisorReporte frm = new frmVisorReporte(string.Format("Guia de Entrada {0}-{1}", entrada.Serie, entrada.Correlativo), reporteFramework.GuiaEntradaImpresion(entrada.IdEntrada));
            // The viewer is 180 pixels narrower and 120 shorter than the primary screen's work
            // area, placed at the top-left; a 1920x1040 work area gives 1740x920.
            frm.Size = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width - 180, Screen.PrimaryScreen.WorkingArea.Size.Height - 120);
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(0, 0);
            // Opens as an MDI child of this form's parent, without blocking this form.
            frm.MdiParent = this.ParentForm;
            frm.Show();
        }

        /// <summary>
        /// Resets for a new entry; the fresh Entrada has no IdEntrada, so printing stays off until
        /// a save.
        /// </summary>
        protected override void Nuevo()
        {
            entrada = new Entrada();
            // On a DropDownList combo, setting Text selects the matching item, which fires
            // SelectedIndexChanged and clears and disables the series and number boxes.
            cboTipoComprobante.Text = "GUIA ENTRADA";
            dtgDetalle.Rows.Clear();

            txtObservacion.Clear();
            CargarPersonaDefecto();

            MostrarLabelImprimir(false);
        }

        /// <summary>
        /// Seeds the blank row so later ToString calls on Item and IdArticulo have values; an empty
        /// IdArticulo marks the line as unresolved.
        /// </summary>
        private void dtgDetalle_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["Item"].Value = 0;
            e.Row.Cells["IdArticulo"].Value = string.Empty;
            e.Row.Cells["QuitarDetalle"].Value = Resources.Trash_16x16;
        }

        /// <summary>
        /// Only clicks in the remove-icon column act; the row at e.RowIndex is removed after the
        /// user confirms the prompt.
        /// </summary>
        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!dtgDetalle.ExisteFilaSeleccionada())
                return;

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle")
            {
                if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el articulo {0} {1}", dtgDetalle.ValorColumna("CodigoInterno"), dtgDetalle.ValorColumna("Nombre"))))
                {
                    dtgDetalle.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Enter searches with the typed text as name, both surnames and document at once; under
        /// DEVOLUCIÓN it searches clients instead of suppliers.
        /// </summary>
        private void txtProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Personas personas = new Personas();

                personas.Buscar(new FiltroPersona()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    Nombre = txtProveedor.Texto,
                    ApellidoPaterno = txtProveedor.Texto,
                    ApellidoMaterno = txtProveedor.Texto,
                    Documento = txtProveedor.Texto,
                    EsProveedor = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? string.Empty : "S",
                    EsCliente = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? "S" : string.Empty
                });

                // Exactly one match is taken directly; zero or several open the search dialog
                // seeded with the text, and closing it without a choice leaves IdPersona
                // unchanged.
                if (personas.Count == 1)
                {
                    entrada.IdPersona = personas[0].IdPersona;
                    txtProveedor.Text = personas[0].NombreCompleto;
                }
                else
                {
                    frmBusquedaPersona frm = new frmBusquedaPersona(txtProveedor.Texto, cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? Variables.TipoPersona.Cliente : Variables.TipoPersona.Proveedor);
                    frm.ShowDialog();
                    if (frm.persona != null)
                    {
                        entrada.IdPersona = frm.persona.IdPersona;
                        txtProveedor.Text = frm.persona.NombreCompleto;
                    }
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds autocomplete of article short names to the Nombre editor, so a typed name can match
        /// one that CellEndEdit resolves.
        /// </summary>
        private void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre")
            {
                TextBox txtNombre = e.Control as TextBox;
                if (txtNombre != null)
                {
                    txtNombre.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    txtNombre.AutoCompleteCustomSource = AutoCompleteLoad();
                    txtNombre.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }



        /// <summary>
        /// Queries all articles of the company each time a Nombre cell enters edit mode.
        /// </summary>
        AutoCompleteStringCollection AutoCompleteLoad()
        {
            var source = new AutoCompleteStringCollection();
            Articulos articulos = new Articulos();
            articulos.Buscar(new FiltroArticulo()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa
            });

            foreach (Articulo articulo_ in articulos)
                source.Add(articulo_.NombreCorto);

            return source;
        }

        /// <summary>
        /// Resolves a typed code or name to an article, taking the first match and setting quantity
        /// to 1, which overwrites any quantity already in the row. With no match IdArticulo stays
        /// empty, so the line is skipped on save.
        /// </summary>
        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "CodigoInterno")
            {
                Articulos articulos = new Articulos();
                articulos.Buscar(new FiltroArticulo()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    CodigoInterno = dtgDetalle.ValorColumna("CodigoInterno")
                });

                if (articulos.Count > 0)
                {
                    dtgDetalle.CurrentRow.Cells["IdArticulo"].Value = articulos[0].IdArticulo;
                    dtgDetalle.CurrentRow.Cells["CodigoInterno"].Value = articulos[0].CodigoInterno;
                    dtgDetalle.CurrentRow.Cells["Nombre"].Value = articulos[0].NombreCorto;
                    dtgDetalle.CurrentRow.Cells["Cantidad"].Value = 1;
                }
            }

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre")
            {
                Articulos articulos = new Articulos();
                articulos.Buscar(new FiltroArticulo()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    NombreCorto = dtgDetalle.ValorColumna("Nombre")
                });

                if (articulos.Count > 0)
                {
                    // The typed name is kept as it is; only ID, code and quantity are filled.
                    dtgDetalle.CurrentRow.Cells["IdArticulo"].Value = articulos[0].IdArticulo;
                    dtgDetalle.CurrentRow.Cells["CodigoInterno"].Value = articulos[0].CodigoInterno;
                    dtgDetalle.CurrentRow.Cells["Cantidad"].Value = 1;
                }
            }
        }

        private void txtCorrelativo_Leave(object sender, EventArgs e)
        {
            // Pads the number to 8 digits, e.g. "45" becomes "00000045"; longer text is left as
            // is.
            txtCorrelativo.Text = txtCorrelativo.Texto.PadLeft(8, '0');
        }

        private void txtSerie_Leave(object sender, EventArgs e)
        {
            // Pads the series to 4 digits, e.g. "1" becomes "0001".
            txtSerie.Text = txtSerie.Texto.PadLeft(4, '0');
        }

        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces the warehouse list with the selected local's warehouses.
            cboAlmacen.LlenarCombo((cboLocal.SelectedItem as Local).Almacenes.Tabla, false);
        }

        private void bsnCargarFE_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Archivo XML(*.xml)|*.xml|Archivo TXT (*.txt)|*.txt";
            // If the dialog is cancelled FileName stays empty, so nothing is loaded.
            openFileDialog.ShowDialog();

            try
            {
                if (!string.IsNullOrWhiteSpace(openFileDialog.FileName))
                {
                    XmlDocument documento = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    documento.XmlResolver = null;
                    documento.Load(openFileDialog.FileName);

                    // Only UBL elements named cac:InvoiceLine are read; a file without them, such
                    // as a text file, adds no rows.
                    if (documento.GetElementsByTagName("cac:InvoiceLine").Count > 0)
                    {
                        foreach (XmlElement item_ in documento.GetElementsByTagName("cac:InvoiceLine"))
                        {
                            // FirstChild.FirstChild reads the text of the first child element, e.g.
                            // the ID inside SellersItemIdentification. If an element is missing, this
                            // throws and the error is shown, so the import stops partway.
                            string codigoProveedor = item_.GetElementsByTagName("cac:SellersItemIdentification").Item(0).FirstChild.FirstChild.Value;
                            string nombre = item_.GetElementsByTagName("cac:Item").Item(0).FirstChild.FirstChild.Value;
                            // The price is parsed as well, so a line missing
                            // AlternativeConditionPrice stops the import with an error even though
                            // the price is not put in the grid.
                            decimal precio = Convert.ToDecimal(item_.GetElementsByTagName("cac:AlternativeConditionPrice").Item(0).FirstChild.FirstChild.Value);
                            // InvoicedQuantity holds its value as direct text, hence a single
                            // FirstChild.
                            decimal cantidad = Convert.ToDecimal(item_.GetElementsByTagName("cbc:InvoicedQuantity").Item(0).FirstChild.Value);

                            Articulos articulos = new Articulos();

                            articulos.Buscar(new FiltroArticulo()
                            {
                                CodigoProveedor = codigoProveedor
                            });

                            // Rows are appended to any existing lines with Item 0; unmatched lines
                            // show the supplier code and an empty IdArticulo, so they are listed
                            // but not saved.
                            dtgDetalle.Rows.Add(
                                0,
                                articulos.Count > 0 ? articulos[0].IdArticulo : string.Empty,
                                articulos.Count > 0 ? articulos[0].CodigoInterno : codigoProveedor,
                                nombre,
                                cantidad,
                                Resources.Cancel_16x16,
                                articulos.Count > 0 ? Resources.Apply_16x16 : Resources.Save_16x16
                                );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }

        }

        /// <summary>
        /// Blanking the box drops the chosen person, so DatosValidos asks for a supplier again.
        /// </summary>
        private void txtProveedor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtProveedor.Text))
            {
                entrada.IdPersona = string.Empty;
            }
        }

        private void cboTipoOperacionSunat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under DEVOLUCIÓN the party is a client, and the shorter label is moved right to stay
            // next to its box.
            lblProveedor.Text = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? "Cliente" : "Proveedor";
            lblProveedor.Left = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? 40 : 21;
        }

        /// <summary>
        /// GUIA ENTRADA empties and locks the series and number; other types unlock them but leave
        /// them empty, without restoring the designer defaults.
        /// </summary>
        private void cboTipoComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTipoComprobante.Text == "GUIA ENTRADA")
            {
                txtSerie.Clear();
                txtCorrelativo.Clear();

                txtSerie.Enabled = false;
                txtCorrelativo.Enabled = false;
            }
            else
            {
                txtSerie.Enabled = true;
                txtCorrelativo.Enabled = true;
            }
        }

    }
}
