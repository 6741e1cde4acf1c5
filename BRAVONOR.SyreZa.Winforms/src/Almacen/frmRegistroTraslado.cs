/*
 * Registers a stock transfer between two locals, with a header of document type, series, number,
 * dates, locals, users and warehouses, and an editable grid of articles and quantities. The
 * constructor builds the controls and fills the lists, and choosing a local on either side reloads
 * that side's users and warehouses. Grid lines come from CargarEntidad for a stored record, from a
 * typed article name that CellEndEdit resolves, or from the invoice lines of a file read through
 * the navigator button. Guardar validates the form, rebuilds the details from the grid, copies the
 * header into the traslado field and calls its Guardar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using ControlesKrypton = BRAVONOR.Control.Winforms.ControlesKrypton;
using System.Xml;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    /// <summary>
    /// Registration form for one stock transfer. The traslado field holds the record being edited
    /// and is what Guardar saves.
    /// </summary>
    public class frmRegistroTraslado : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        /// <summary>
        /// An empty IdTraslado marks a new record. DatosValidos runs its duplicate check only while
        /// it stays empty.
        /// </summary>
        Entidades.Entidad.Traslado traslado = new Entidades.Entidad.Traslado();
        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbArticulos;
        private BRAVONORKryptonDataGridView dtgDetalle;
        /// <summary>
        /// The handlers find cells by the column Name strings set in InitializeComponent ("Item",
        /// "IdArticulo", "Cantidad", and so on), not by these fields, so renaming a column breaks
        /// those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn IdArticulo;
        private DataGridViewTextBoxColumn CodigoInterno;
        private DataGridViewTextBoxColumn Nombre;
        /// <summary>
        /// Configured with two decimal places, a maximum of 999999999 and a thousands separator.
        /// LlenarDetalle reads whatever value the cell holds as a decimal.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn Cantidad;
        private DataGridViewImageColumn QuitarDetalle;
        /// <summary>
        /// Shows an image per row. Stored details always get Apply. File lines get Apply when the
        /// supplier code matched an article and Save when it did not.
        /// </summary>
        private DataGridViewImageColumn ExisteArticulo;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kgrbDatosGenerales;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private BRAVONORKryptonDateTimePicker dtpFechaEntrada;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private BRAVONORKryptonComboBox cboAlmacenEntrada;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private BRAVONORKryptonComboBox cboLocalEntrada;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private BRAVONORKryptonComboBox cboTipoOperacionSunat;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private BRAVONORKryptonComboBox cboAlmacenSalida;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private BRAVONORKryptonComboBox cboLocalSalida;
        private BRAVONORKryptonTextBox txtSerie;
        private BRAVONORKryptonComboBox cboTipoComprobante;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private BRAVONORKryptonDateTimePicker dtpFechaSalida;
        private BRAVONORKryptonTextBox txtCorrelativo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private BRAVONORKryptonComboBox cboUsuarioEntrada;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private BRAVONORKryptonComboBox cboUsuarioSalida;
        /// <summary>
        /// Navigator button whose Click handler reads invoice lines from a file into the grid.
        /// </summary>
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator bsnCargarFE;

        /// <summary>
        /// InitializeComponent must run first, because IniciarDatos fills controls it creates and
        /// relies on the SelectedIndexChanged handlers it wires.
        /// </summary>
        public frmRegistroTraslado()
        {
            InitializeComponent();
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            // The document types come from the connected local. The default is then chosen by
            // display text.
            this.cboTipoComprobante.LlenarCombo(Winforms.Comun.Variables.localConectado.Comprobantes.Tabla, "IdTipoComprobante", "TipoComprobante");
            this.cboTipoComprobante.Text = "GUIA DE REMISION";
            // Only types in the TIPO_OPERACION_SUNAT_TRASLADO group are listed. The query is
            // copied into a list before binding.
            this.cboTipoOperacionSunat.DataSource = (from t in Winforms.Comun.Variables.tipos.Where(t => t.Grupo == "TIPO_OPERACION_SUNAT_TRASLADO") select t).ToList();
            this.cboTipoOperacionSunat.ValueMember = "IdTipo";
            this.cboTipoOperacionSunat.DisplayMember = "Nombre";
            // The exit side is limited to the signed-in user's locals, while the entry side lists
            // every local of the connected company.
            this.cboLocalSalida.DataSource = (from l in Winforms.Comun.Variables.localesUsuario select l).ToList();
            this.cboLocalSalida.ValueMember = "IdLocal";
            this.cboLocalSalida.DisplayMember = "Nombre";
            // Each selection change on the local combos reloads that side's users and warehouses
            // through SelectedIndexChanged.
            this.cboLocalSalida.SelectedValue = Winforms.Comun.Variables.localConectado.IdLocal;
            // No SelectedValue is set here, so the entry side starts on whatever item the binding
            // selects. DatosValidos rejects the form while it equals the exit local.
            this.cboLocalEntrada.DataSource = (from l in Winforms.Comun.Variables.empresaConectada.Locales select l).ToList();
            this.cboLocalEntrada.ValueMember = "IdLocal";
            this.cboLocalEntrada.DisplayMember = "Nombre";
            // The designer text is "Items: {0}". After this it reads "Items: 0" and has no
            // placeholder left to format.
            this.kgrbArticulos.Values.Description = string.Format(this.kgrbArticulos.Values.Description, 0);
            // This overrides the designer's read-only, no-add grid so lines can be typed in. The
            // new-row placeholder it adds is why the row loops skip IsNewRow.
            this.dtgDetalle.AllowUserToAddRows = true;
            this.dtgDetalle.ReadOnly = false;
            EstableceTitulo("");
        }

        /// <summary>
        /// Looks up one transfer by id and copies it into the controls and grid. Rows are appended
        /// to the grid, so a call on a form that already holds lines adds to them.
        /// </summary>
        public void CargarEntidad(string IdTraslado)
        {
            Entidades.Coleccion.Traslados traslados = new Entidades.Coleccion.Traslados();
            try
            {
                traslados.Buscar(new Entidades.Filtro.FiltroTraslado
                {
                    IdTraslado = IdTraslado
                });
                // Replacing the field gives it a non-empty IdTraslado, so saving this same
                // document is not rejected as a duplicate. Any failure in this method is shown as
                // an error, leaving the form partly filled.
                traslado = traslados[0];
                cboTipoComprobante.SelectedValue = traslado.IdTipoComprobante;
                txtSerie.Text = traslado.Serie;
                txtCorrelativo.Text = traslado.Correlativo;
                dtpFechaSalida.Value = traslado.FechaSalida;
                // Set the local before its user and warehouse, because selecting the local refills
                // both lists and would drop an earlier selection.
                cboLocalSalida.SelectedValue = traslado.IdLocalSalida;
                cboUsuarioSalida.SelectedValue = traslado.IdUsuarioSalida;
                cboAlmacenSalida.SelectedValue = traslado.IdAlmacenSalida;
                dtpFechaEntrada.Value = traslado.FechaEntrada;
                cboLocalEntrada.SelectedValue = traslado.IdLocalEntrada;
                cboUsuarioEntrada.SelectedValue = traslado.IdUsuarioEntrada;
                cboAlmacenEntrada.SelectedValue = traslado.IdAlmacenEntrada;
                // Each detail needs its Articulo loaded, because the code and short name are read
                // from it.
                foreach (Entidades.Entidad.TrasladoDetalle item in traslado.Detalles)
                {
                    // Values go in column order: Item, IdArticulo, CodigoInterno, Nombre,
                    // Cantidad, QuitarDetalle, ExisteArticulo.
                    dtgDetalle.Rows.Add(item.Item, item.IdArticulo, item.Articulo.CodigoInterno, item.Articulo.NombreCorto, item.Cantidad, global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Trash_16x16, global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Apply_16x16 );
                }
            }
            catch (Exception ex)
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// The form is validated first, then the details are rebuilt from the grid and the header
        /// is copied from the controls. A save error is shown and the form stays open.
        /// </summary>
        protected override void Guardar()
        {
            if (!DatosValidos())
                return;
            // LlenarDetalle runs only after validation passes, so a rejected form leaves the
            // previous Detalles untouched.
            LlenarDetalle();
            // The company always comes from the session, not from any control on the form.
            traslado.IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa;
            traslado.IdLocalSalida = cboLocalSalida.Valor;
            traslado.IdAlmacenSalida = cboAlmacenSalida.Valor;
            traslado.IdLocalEntrada = cboLocalEntrada.Valor;
            traslado.IdAlmacenEntrada = cboAlmacenEntrada.Valor;
            traslado.FechaSalida = dtpFechaSalida.Value;
            traslado.FechaEntrada = dtpFechaEntrada.Value;
            traslado.IdTipoComprobante = cboTipoComprobante.Valor;
            traslado.Serie = txtSerie.Texto;
            traslado.Correlativo = txtCorrelativo.Texto;
            traslado.IdUsuarioSalida = cboUsuarioSalida.Valor;
            traslado.IdUsuarioEntrada = cboUsuarioEntrada.Valor;
            // Observacion is always saved blank, because no control feeds it.
            traslado.Observacion = "";
            try
            {
                traslado.Guardar();
                // The success message appears only when traslado.Guardar returns without throwing.
                ControlesKrypton.BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            }
            catch (Exception ex)
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Turns grid rows into TrasladoDetalle objects on the traslado field, keeping Item,
        /// IdArticulo and Cantidad and dropping the display-only columns.
        /// </summary>
        private void LlenarDetalle()
        {
            // The detail collection is rebuilt from scratch on every save, so rows removed from
            // the grid are not carried over.
            traslado.Detalles = new Entidades.Coleccion.TrasladoDetalles(traslado.IdTraslado);
            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                    if (!row.IsNewRow)
                    {
                        // Every non-placeholder row must hold a non-null IdArticulo, or ToString
                        // throws. Rows with an empty IdArticulo are left out of the saved detail.
                        if (!string.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString()))
                        {
                            // Cantidad is only read on rows with an IdArticulo. Every path that
                            // sets IdArticulo also sets Cantidad: CellEndEdit writes 1, and the
                            // loaders write the stored or parsed quantity. Example: a typed row
                            // matched by name saves as Item 0, Cantidad 1.
                            traslado.Detalles.Agregar(new Entidades.Entidad.TrasladoDetalle
                            {
                                Item = Convert.ToInt32(row.Cells["Item"].Value.ToString()),
                                IdArticulo = row.Cells["IdArticulo"].Value.ToString(),
                                Cantidad = Convert.ToDecimal(row.Cells["Cantidad"].Value.ToString()),
                            });
                        }
                    }
            }
        }

        /// <summary>
        /// Checks run in order. The first failure shows a message, focuses the offending control
        /// and returns false.
        /// </summary>
        private bool DatosValidos()
        {
            // Texto is read in all of these checks. A field left once is already zero-padded, so
            // an empty Serie arrives as "0000" and passes this check.
            if (string.IsNullOrWhiteSpace(txtSerie.Texto))
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Escriba serie de comprobante");
                this.txtSerie.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCorrelativo.Texto))
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Escriba correlativo de comprobante");
                txtCorrelativo.Focus();
                return false;
            }
            // Only locals are compared, so the same local is rejected even with different
            // warehouses.
            if (cboLocalSalida.Valor == cboLocalEntrada.Valor)
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Local de Entrada no puede ser igual a Local de Salida");
                this.cboLocalEntrada.Focus();
                // The list is opened so the user can pick a different entry local straight away.
                this.cboLocalEntrada.DroppedDown = true;
                return false;
            }
            // RowCount includes the new-row placeholder, so this passes with an empty grid. The
            // count below excludes it and rows with no resolved article.
            if (dtgDetalle.RowCount == 0)
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            // Counts only real lines with a resolved article. For example, one typed name that
            // found no article leaves an empty IdArticulo, so the count is 0 and the form is
            // rejected.
            int rowCount = 0;
            foreach (DataGridViewRow row in dtgDetalle.Rows)
            {
                if (!row.IsNewRow && !string.IsNullOrWhiteSpace(row.Cells["IdArticulo"].Value.ToString()))
                    rowCount++;
            }
            if (rowCount == 0)
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            // A match is looked up on company, document type, series and number.
            Entidades.Coleccion.Traslados traslados = new Entidades.Coleccion.Traslados();
            // The search uses the padded Serie and Correlativo. Typed "1" and "45" are compared as
            // "0001" and "00000045" once both fields have been left.
            traslados.Buscar(new Entidades.Filtro.FiltroTraslado 
            { 
                IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa,
                IdTipoComprobante = cboTipoComprobante.Valor,
                Serie = txtSerie.Texto,
                Correlativo = txtCorrelativo.Texto,
                FechaEntradaInicio = Convert.ToDateTime("1900-01-01"),
                FechaEntradaFin = Convert.ToDateTime("1900-01-01"),
                FechaSalidaInicio = Convert.ToDateTime("1900-01-01"),
                FechaSalidaFin = Convert.ToDateTime("1900-01-01"),
            });
            if ((traslados.Count > 0) && string.IsNullOrWhiteSpace(traslado.IdTraslado))
            {
                // The message uses the combo's display text and the two text boxes, so it names
                // the document as the user sees it.
                ControlesKrypton.BRAVONORKryptonMessageBox.Mensaje(string.Format("Documento de Traslado {0} {1}-{2}, ya esta registrado",
                    this.cboTipoComprobante.Text, txtSerie.Texto, this.txtCorrelativo.Texto));
                return false;
            }
            return true; 
        }

        private void dtgDetalle_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Item 0 and an empty IdArticulo keep LlenarDetalle from reading null cells on
            // user-added rows.
            e.Row.Cells["Item"].Value = 0;
            e.Row.Cells["IdArticulo"].Value = string.Empty;
            // The new row gets the trash image like stored rows. ExisteArticulo and Cantidad stay
            // unset until CellEndEdit resolves a name.
            e.Row.Cells["QuitarDetalle"].Value = 
                      global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Trash_16x16;
        }

        /// <summary>
        /// Only clicks in the QuitarDetalle column act, and only after the user confirms. The row
        /// removed is the one at the event's RowIndex.
        /// </summary>
        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!dtgDetalle.ExisteFilaSeleccionada()) return;
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle")
            {
                if (ControlesKrypton.BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el articulo {0} {1}", dtgDetalle.ValorColumna("CodigoInterno"), dtgDetalle.ValorColumna("Nombre"))))
                {
                    dtgDetalle.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        private void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Autocomplete applies only to the name column. The company's article list is reloaded
            // each time the editor opens.
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre")
            {
                // The grid reuses a TextBox-based editing control for text columns, so the cast
                // succeeds for Nombre and the null check skips other editors.
                TextBox objTextBox = e.Control as TextBox;
                if (objTextBox != null)
                {
                    objTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    objTextBox.AutoCompleteCustomSource = AutoCompleteLoad();
                    objTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }

        /// <summary>
        /// Runs one query per editor opening and returns every NombreCorto of the connected
        /// company. Names are added as they come, including repeats.
        /// </summary>
        private AutoCompleteStringCollection AutoCompleteLoad()
        {
            AutoCompleteStringCollection dataSource = new AutoCompleteStringCollection();
            Entidades.Coleccion.Articulos articulos = new Entidades.Coleccion.Articulos();
            articulos.Buscar(new Entidades.Filtro.FiltroArticulo
            {
                IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa
            });
            foreach (Entidades.Entidad.Articulo articulo in articulos)
                dataSource.Add(articulo.NombreCorto);
            return dataSource;
        }

        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The name is looked up by NombreCorto and the first match fills the hidden id and the
            // code. With no match, IdArticulo keeps its value, so an empty one means the row is
            // left out on save.
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre")
            {
                Entidades.Coleccion.Articulos articulos = new Entidades.Coleccion.Articulos();
                articulos.Buscar(new Entidades.Filtro.FiltroArticulo 
                { 
                    IdEmpresa = Winforms.Comun.Variables.empresaConectada.IdEmpresa, 
                    NombreCorto = dtgDetalle.ValorColumna("Nombre") 
                });
                // When several articles share the typed short name, only the first result is used.
                if(articulos.Count > 0)
                {
                    dtgDetalle.CurrentRow.Cells["IdArticulo"].Value = articulos[0].IdArticulo;
                    dtgDetalle.CurrentRow.Cells["CodigoInterno"].Value = articulos[0].CodigoInterno;
                    // This overwrites any quantity typed before the name.
                    dtgDetalle.CurrentRow.Cells["Cantidad"].Value = 1;
                }
            }
        }

        /// <summary>
        /// An empty field becomes "00000000", which then passes the correlativo check in
        /// DatosValidos.
        /// </summary>
        private void txtCorrelativo_Leave(object sender, EventArgs e)
        {
            // Example: "45" becomes "00000045". MaxLength 8 means padding never needs to trim.
            this.txtCorrelativo.Text = txtCorrelativo.Texto.PadLeft(8, '0');
        }

        private void txtSerie_Leave(object sender, EventArgs e)
        {
            // Example: "1" becomes "0001", matching MaxLength 4.
            this.txtSerie.Text = txtSerie.Texto.PadLeft(4, '0');
        }

        /// <summary>
        /// Both side handlers cast SelectedItem to Local, so DataSource must always hold Local
        /// objects and not plain values.
        /// </summary>
        private void cboLocalSalida_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Users are collected into a fresh collection on every change, so the previous list is
            // replaced, not merged.
            Entidades.Coleccion.Usuarios usuarios = new Entidades.Coleccion.Usuarios();
            // The user list comes from the local's UsuarioLocales links. The warehouse list comes
            // from the selected Local entity, so DataSource items must be Local objects.
            Entidades.Coleccion.UsuarioLocales usuarioLocales = new Entidades.Coleccion.UsuarioLocales(cboLocalSalida.Valor, string.Empty);
            usuarioLocales.Buscar();
            foreach (Entidades.Entidad.UsuarioLocal usuarioLocal in usuarioLocales)
            {
                usuarios.Agregar(usuarioLocal.Usuario);
            }
            this.cboUsuarioSalida.LlenarCombo(usuarios.Tabla, "IdUsuario", "Nombre");
            cboAlmacenSalida.LlenarCombo(((Entidades.Entidad.Local)cboLocalSalida.SelectedItem).Almacenes.Tabla, false);
        }

        /// <summary>
        /// Mirrors the exit-side handler for the entry side. Its locals come from the company list
        /// rather than from the user's locals.
        /// </summary>
        private void cboLocalEntrada_SelectedIndexChanged(object sender, EventArgs e)
        {
            Entidades.Coleccion.Usuarios usuarios = new Entidades.Coleccion.Usuarios();
            Entidades.Coleccion.UsuarioLocales usuarioLocales = new Entidades.Coleccion.UsuarioLocales(cboLocalEntrada.Valor, string.Empty);
            usuarioLocales.Buscar();
            foreach (Entidades.Entidad.UsuarioLocal usuarioLocal in usuarioLocales)
            {
                usuarios.Agregar(usuarioLocal.Usuario);
            }
            this.cboUsuarioEntrada.LlenarCombo(usuarios.Tabla, "IdUsuario", "Nombre");
            cboAlmacenEntrada.LlenarCombo(((Entidades.Entidad.Local)cboLocalEntrada.SelectedItem).Almacenes.Tabla, false);
        }

        private void bsnCargarFE_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Both filter choices are parsed as XML, so a .txt file must also contain XML.
            openFileDialog.Filter = "Archivo XML(*.xml)|*.xml|Archivo TXT (*.txt)|*.txt";
            // The dialog result is ignored. A cancelled dialog leaves FileName empty, so nothing
            // is loaded.
            openFileDialog.ShowDialog();
            try
            {
                if (!string.IsNullOrWhiteSpace(openFileDialog.FileName))
                {
                    XmlDocument document = new XmlDocument();
                    // With no resolver, Load fetches no external resources the file refers to.
                    document.XmlResolver = null;
                    document.Load(openFileDialog.FileName);
                    // GetElementsByTagName matches the qualified name literally. Files must use the
                    // cac and cbc prefixes, or no lines are found.
                    if (document.GetElementsByTagName("cac:InvoiceLine").Count > 0)
                    {
                        // Each invoice line becomes one grid row with Item 0, so file lines save
                        // with item number 0, like typed ones.
                        foreach (XmlElement invoiceline in document.GetElementsByTagName("cac:InvoiceLine"))
                        {
                            // A missing element throws here and the error is shown. Rows already
                            // added stay in the grid.
                            string codigoArticulo = invoiceline.GetElementsByTagName("cac:SellersItemIdentification").Item(0).FirstChild.FirstChild.Value;
                            string nombreArticulo = invoiceline.GetElementsByTagName("cac:Item").Item(0).FirstChild.FirstChild.Value;
                            // Convert.ToDecimal parses with the current culture, so a value like
                            // "12.50" depends on the machine's decimal separator.
                            decimal precioUnitario = Convert.ToDecimal(invoiceline.GetElementsByTagName("cac:AlternativeConditionPrice").Item(0).FirstChild.FirstChild.Value);
                            // Unlike the fields above, the quantity is the text directly inside
                            // InvoicedQuantity, so only one FirstChild step is taken.
                            decimal cantidad = Convert.ToDecimal(invoiceline.GetElementsByTagName("cbc:InvoicedQuantity").Item(0).FirstChild.Value);
                            // Example: a unit price of 2.50 and a quantity of 4 give 10.00.
                            decimal valorTotal = precioUnitario * cantidad;
                            Entidades.Coleccion.Articulos articulos = new Entidades.Coleccion.Articulos();
                            // The supplier code is searched without a company filter, and the first
                            // match supplies the internal code.
                            articulos.Buscar(new Entidades.Filtro.FiltroArticulo
                            {
                                CodigoProveedor = codigoArticulo
                            });
                            // Matched articles get the Apply image in the Existe column. Unmatched
                            // ones keep the supplier code and get the Save image.
                            dtgDetalle.Rows.Add(0, (articulos.Count > 0) ? articulos[0].IdArticulo : string.Empty, (articulos.Count > 0) ? articulos[0].CodigoInterno : codigoArticulo, nombreArticulo, cantidad, global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Cancel_16x16,(articulos.Count > 0) ? global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Apply_16x16 : global::BRAVONOR.SyreZa.Winforms.Properties.Resources.Save_16x16 );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ControlesKrypton.BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        #region Codigo de diseñador de Windows Forms
        /// <summary>
        /// Container for designer components. Dispose releases it only when it has been created.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container on an explicit dispose, then lets the base form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, the grid columns and the navigator page, and wires every event
        /// handler this form uses. navPrincipal, khdTitulo and bravonorKryptonPanel1 are inherited
        /// from the base registration form. The grid is set read-only without row adding here, and
        /// IniciarDatos turns both back on after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistroTraslado));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kgrbArticulos = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.dtgDetalle = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cantidad = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewNumericUpDownColumn();
            this.QuitarDetalle = new System.Windows.Forms.DataGridViewImageColumn();
            this.ExisteArticulo = new System.Windows.Forms.DataGridViewImageColumn();
            this.kgrbDatosGenerales = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboUsuarioEntrada = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboUsuarioSalida = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaEntrada = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacenEntrada = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocalEntrada = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTipoOperacionSunat = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboAlmacenSalida = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboLocalSalida = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.txtSerie = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.cboTipoComprobante = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtpFechaSalida = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.txtCorrelativo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bsnCargarFE = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).BeginInit();
            this.kgrbArticulos.Panel.SuspendLayout();
            this.kgrbArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).BeginInit();
            this.kgrbDatosGenerales.Panel.SuspendLayout();
            this.kgrbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuarioEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuarioSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacenEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocalEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOperacionSunat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacenSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocalSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).BeginInit();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.bsnCargarFE});
            this.navPrincipal.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Traslado";
            this.navPrincipal.Header.HeaderValuesPrimary.MapHeading = ComponentFactory.Krypton.Navigator.MapKryptonPageText.TextTitle;
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kpgDatos});
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(763, 503);
            this.navPrincipal.ToolTips.AllowButtonSpecToolTips = true;
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(763, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(763, 503);
            // 
            // kpgDatos
            // 
            this.kpgDatos.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kpgDatos.Controls.Add(this.kgrbArticulos);
            this.kpgDatos.Controls.Add(this.kgrbDatosGenerales);
            this.kpgDatos.Flags = 65534;
            this.kpgDatos.LastVisibleSet = true;
            this.kpgDatos.MinimumSize = new System.Drawing.Size(50, 50);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(761, 471);
            this.kpgDatos.Text = "DATOS";
            this.kpgDatos.ToolTipTitle = "Page ToolTip";
            this.kpgDatos.UniqueName = "347326C3CD9046A0C8B8CFE092B9E468";
            // 
            // kgrbArticulos
            // 
            this.kgrbArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrbArticulos.Location = new System.Drawing.Point(0, 165);
            this.kgrbArticulos.Name = "kgrbArticulos";
            // 
            // kgrbArticulos.Panel
            // 
            this.kgrbArticulos.Panel.Controls.Add(this.dtgDetalle);
            this.kgrbArticulos.Size = new System.Drawing.Size(761, 306);
            this.kgrbArticulos.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kgrbArticulos.TabIndex = 53;
            this.kgrbArticulos.Values.Description = "Items: {0}";
            this.kgrbArticulos.Values.Heading = "Articulos";
            this.kgrbArticulos.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.BOOrderItem_16x16;
            // 
            // dtgDetalle
            // 
            this.dtgDetalle.AllowUserToAddRows = false;
            this.dtgDetalle.AllowUserToDeleteRows = false;
            this.dtgDetalle.AllowUserToOrderColumns = true;
            this.dtgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.IdArticulo,
            this.CodigoInterno,
            this.Nombre,
            this.Cantidad,
            this.QuitarDetalle,
            this.ExisteArticulo});
            this.dtgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDetalle.Location = new System.Drawing.Point(0, 0);
            this.dtgDetalle.Name = "dtgDetalle";
            this.dtgDetalle.ReadOnly = true;
            this.dtgDetalle.RowHeadersWidth = 30;
            this.dtgDetalle.Size = new System.Drawing.Size(757, 282);
            this.dtgDetalle.TabIndex = 0;
            this.dtgDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellContentClick);
            this.dtgDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDetalle_CellEndEdit);
            this.dtgDetalle.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgDetalle_DefaultValuesNeeded);
            this.dtgDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgDetalle_EditingControlShowing);
            // 
            // Item
            // 
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Visible = false;
            // 
            // IdArticulo
            // 
            this.IdArticulo.HeaderText = "IdArticulo";
            this.IdArticulo.Name = "IdArticulo";
            this.IdArticulo.ReadOnly = true;
            this.IdArticulo.Visible = false;
            // 
            // CodigoInterno
            // 
            this.CodigoInterno.HeaderText = "Codigo";
            this.CodigoInterno.MaxInputLength = 50;
            this.CodigoInterno.Name = "CodigoInterno";
            this.CodigoInterno.ReadOnly = true;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Nombre.Width = 250;
            // 
            // Cantidad
            // 
            this.Cantidad.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.ReadOnly = true;
            this.Cantidad.ThousandsSeparator = true;
            this.Cantidad.Width = 100;
            // 
            // QuitarDetalle
            // 
            this.QuitarDetalle.HeaderText = "";
            this.QuitarDetalle.Name = "QuitarDetalle";
            this.QuitarDetalle.ReadOnly = true;
            this.QuitarDetalle.Width = 30;
            // 
            // ExisteArticulo
            // 
            this.ExisteArticulo.HeaderText = "Existe";
            this.ExisteArticulo.Name = "ExisteArticulo";
            this.ExisteArticulo.ReadOnly = true;
            this.ExisteArticulo.Width = 40;
            // 
            // kgrbDatosGenerales
            // 
            this.kgrbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.kgrbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.kgrbDatosGenerales.Name = "kgrbDatosGenerales";
            // 
            // kgrbDatosGenerales.Panel
            // 
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel6);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboUsuarioEntrada);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel8);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboUsuarioSalida);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel2);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaEntrada);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel5);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacenEntrada);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel7);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocalEntrada);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel4);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoOperacionSunat);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel14);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboAlmacenSalida);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel13);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboLocalSalida);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtSerie);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.cboTipoComprobante);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel3);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.dtpFechaSalida);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.txtCorrelativo);
            this.kgrbDatosGenerales.Panel.Controls.Add(this.kryptonLabel1);
            this.kgrbDatosGenerales.Size = new System.Drawing.Size(761, 165);
            this.kgrbDatosGenerales.StateNormal.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kgrbDatosGenerales.TabIndex = 54;
            this.kgrbDatosGenerales.Values.Heading = "Datos Generales";
            this.kgrbDatosGenerales.Values.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.RenameDataSource_16x16;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(397, 24);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(107, 22);
            this.kryptonLabel6.TabIndex = 61;
            this.kryptonLabel6.Values.Text = "Usuario Entrada";
            // 
            // cboUsuarioEntrada
            // 
            this.cboUsuarioEntrada.AlwaysActive = false;
            this.cboUsuarioEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuarioEntrada.DropDownWidth = 121;
            this.cboUsuarioEntrada.Location = new System.Drawing.Point(504, 25);
            this.cboUsuarioEntrada.Name = "cboUsuarioEntrada";
            this.cboUsuarioEntrada.Size = new System.Drawing.Size(239, 21);
            this.cboUsuarioEntrada.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboUsuarioEntrada.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboUsuarioEntrada.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboUsuarioEntrada.TabIndex = 62;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel8.Location = new System.Drawing.Point(5, 24);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(98, 22);
            this.kryptonLabel8.TabIndex = 59;
            this.kryptonLabel8.Values.Text = "Usuario Salida";
            // 
            // cboUsuarioSalida
            // 
            this.cboUsuarioSalida.AlwaysActive = false;
            this.cboUsuarioSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuarioSalida.DropDownWidth = 121;
            this.cboUsuarioSalida.Location = new System.Drawing.Point(103, 25);
            this.cboUsuarioSalida.Name = "cboUsuarioSalida";
            this.cboUsuarioSalida.Size = new System.Drawing.Size(239, 21);
            this.cboUsuarioSalida.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboUsuarioSalida.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboUsuarioSalida.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboUsuarioSalida.TabIndex = 60;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(407, 46);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(97, 22);
            this.kryptonLabel2.TabIndex = 58;
            this.kryptonLabel2.Values.Text = "Fecha Entrada";
            // 
            // dtpFechaEntrada
            // 
            this.dtpFechaEntrada.AlwaysActive = false;
            this.dtpFechaEntrada.CalendarTodayText = "Hoy:";
            this.dtpFechaEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEntrada.Location = new System.Drawing.Point(504, 47);
            this.dtpFechaEntrada.Name = "dtpFechaEntrada";
            this.dtpFechaEntrada.Size = new System.Drawing.Size(90, 21);
            this.dtpFechaEntrada.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaEntrada.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaEntrada.TabIndex = 57;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(391, 96);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(113, 22);
            this.kryptonLabel5.TabIndex = 55;
            this.kryptonLabel5.Values.Text = "Almacen Entrada";
            // 
            // cboAlmacenEntrada
            // 
            this.cboAlmacenEntrada.AlwaysActive = false;
            this.cboAlmacenEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacenEntrada.DropDownWidth = 121;
            this.cboAlmacenEntrada.Location = new System.Drawing.Point(504, 97);
            this.cboAlmacenEntrada.Name = "cboAlmacenEntrada";
            this.cboAlmacenEntrada.Size = new System.Drawing.Size(239, 21);
            this.cboAlmacenEntrada.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacenEntrada.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacenEntrada.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacenEntrada.TabIndex = 56;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(410, 71);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(94, 22);
            this.kryptonLabel7.TabIndex = 53;
            this.kryptonLabel7.Values.Text = "Local Entrada";
            // 
            // cboLocalEntrada
            // 
            this.cboLocalEntrada.AlwaysActive = false;
            this.cboLocalEntrada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalEntrada.DropDownWidth = 121;
            this.cboLocalEntrada.Location = new System.Drawing.Point(504, 72);
            this.cboLocalEntrada.Name = "cboLocalEntrada";
            this.cboLocalEntrada.Size = new System.Drawing.Size(239, 21);
            this.cboLocalEntrada.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocalEntrada.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocalEntrada.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocalEntrada.TabIndex = 54;
            this.cboLocalEntrada.SelectedIndexChanged += new System.EventHandler(this.cboLocalEntrada_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(400, 3);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(104, 22);
            this.kryptonLabel4.TabIndex = 51;
            this.kryptonLabel4.Values.Text = "Tipo Operacion";
            // 
            // cboTipoOperacionSunat
            // 
            this.cboTipoOperacionSunat.AlwaysActive = false;
            this.cboTipoOperacionSunat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoOperacionSunat.DropDownWidth = 121;
            this.cboTipoOperacionSunat.Location = new System.Drawing.Point(504, 4);
            this.cboTipoOperacionSunat.Name = "cboTipoOperacionSunat";
            this.cboTipoOperacionSunat.Size = new System.Drawing.Size(239, 21);
            this.cboTipoOperacionSunat.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoOperacionSunat.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoOperacionSunat.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoOperacionSunat.TabIndex = 52;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel14.Location = new System.Drawing.Point(0, 96);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(103, 22);
            this.kryptonLabel14.TabIndex = 48;
            this.kryptonLabel14.Values.Text = "Almacen Salida";
            // 
            // cboAlmacenSalida
            // 
            this.cboAlmacenSalida.AlwaysActive = false;
            this.cboAlmacenSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacenSalida.DropDownWidth = 121;
            this.cboAlmacenSalida.Location = new System.Drawing.Point(103, 97);
            this.cboAlmacenSalida.Name = "cboAlmacenSalida";
            this.cboAlmacenSalida.Size = new System.Drawing.Size(239, 21);
            this.cboAlmacenSalida.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboAlmacenSalida.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboAlmacenSalida.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboAlmacenSalida.TabIndex = 49;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel13.Location = new System.Drawing.Point(19, 71);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(84, 22);
            this.kryptonLabel13.TabIndex = 46;
            this.kryptonLabel13.Values.Text = "Local Salida";
            // 
            // cboLocalSalida
            // 
            this.cboLocalSalida.AlwaysActive = false;
            this.cboLocalSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalSalida.DropDownWidth = 121;
            this.cboLocalSalida.Location = new System.Drawing.Point(103, 72);
            this.cboLocalSalida.Name = "cboLocalSalida";
            this.cboLocalSalida.Size = new System.Drawing.Size(239, 21);
            this.cboLocalSalida.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocalSalida.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocalSalida.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocalSalida.TabIndex = 47;
            this.cboLocalSalida.SelectedIndexChanged += new System.EventHandler(this.cboLocalSalida_SelectedIndexChanged);
            // 
            // txtSerie
            // 
            this.txtSerie.AlwaysActive = false;
            this.txtSerie.Location = new System.Drawing.Point(243, 3);
            this.txtSerie.MaxLength = 4;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(58, 23);
            this.txtSerie.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtSerie.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtSerie.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtSerie.TabIndex = 16;
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            // 
            // cboTipoComprobante
            // 
            this.cboTipoComprobante.AlwaysActive = false;
            this.cboTipoComprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoComprobante.DropDownWidth = 121;
            this.cboTipoComprobante.Location = new System.Drawing.Point(103, 4);
            this.cboTipoComprobante.Name = "cboTipoComprobante";
            this.cboTipoComprobante.Size = new System.Drawing.Size(139, 21);
            this.cboTipoComprobante.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboTipoComprobante.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboTipoComprobante.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboTipoComprobante.TabIndex = 15;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(15, 46);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(88, 22);
            this.kryptonLabel3.TabIndex = 22;
            this.kryptonLabel3.Values.Text = "Fecha Salida";
            // 
            // dtpFechaSalida
            // 
            this.dtpFechaSalida.AlwaysActive = false;
            this.dtpFechaSalida.CalendarTodayText = "Hoy:";
            this.dtpFechaSalida.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaSalida.Location = new System.Drawing.Point(103, 47);
            this.dtpFechaSalida.Name = "dtpFechaSalida";
            this.dtpFechaSalida.Size = new System.Drawing.Size(90, 21);
            this.dtpFechaSalida.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpFechaSalida.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpFechaSalida.TabIndex = 21;
            // 
            // txtCorrelativo
            // 
            this.txtCorrelativo.AlwaysActive = false;
            this.txtCorrelativo.Location = new System.Drawing.Point(302, 3);
            this.txtCorrelativo.MaxLength = 8;
            this.txtCorrelativo.Name = "txtCorrelativo";
            this.txtCorrelativo.Size = new System.Drawing.Size(94, 23);
            this.txtCorrelativo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.txtCorrelativo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.txtCorrelativo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.txtCorrelativo.TabIndex = 17;
            this.txtCorrelativo.Leave += new System.EventHandler(this.txtCorrelativo_Leave);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 22);
            this.kryptonLabel1.TabIndex = 14;
            this.kryptonLabel1.Values.Text = "Comprobante";
            // 
            // bsnCargarFE
            // 
            this.bsnCargarFE.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.SendTXT_16x16;
            this.bsnCargarFE.UniqueName = "882CEE49BF4D4D3508A2EE4F15F7144D";
            this.bsnCargarFE.Click += new System.EventHandler(this.bsnCargarFE_Click);
            // 
            // frmRegistroTraslado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(763, 561);
            this.Name = "frmRegistroTraslado";
            this.Text = "Registro de Traslado";
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos.Panel)).EndInit();
            this.kgrbArticulos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kgrbArticulos)).EndInit();
            this.kgrbArticulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales.Panel)).EndInit();
            this.kgrbDatosGenerales.Panel.ResumeLayout(false);
            this.kgrbDatosGenerales.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgrbDatosGenerales)).EndInit();
            this.kgrbDatosGenerales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuarioEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsuarioSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacenEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocalEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoOperacionSunat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAlmacenSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocalSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoComprobante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
