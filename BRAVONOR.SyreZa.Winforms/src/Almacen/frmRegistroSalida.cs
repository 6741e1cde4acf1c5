/*
 * Registers a stock exit voucher: a header of voucher type, series, number, date, local,
 * warehouse, operation type and customer or supplier, plus a grid of articles and quantities. The
 * form-level Salida object is the shared state: the customer lookups write its IdPersona,
 * CargarEntidad replaces it with a stored record, and Nuevo resets it. Grid rows come from typed
 * codes or names (resolved in CellEndEdit), from an XML invoice (bsnCargarFE_Click), or from a
 * loaded record. Guardar runs DatosValidos, then LlenarDetalle, then copies the header controls
 * into the entity, saves it and opens the printable report.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using System.Xml;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Almacen
{
    public partial class frmRegistroSalida : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Holds the voucher being edited between events; its IdPersona is the only place the
        /// chosen customer's id is kept, since txtCliente holds just the display name.
        /// </summary>
        Salida salida = new Salida();


        public frmRegistroSalida()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills and overrides controls the designer
            // created, such as enabling row entry on dtgDetalle.
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            // Tipo Comprobante
            Tipos tipos = new Tipos();
            tipos.Buscar( new FiltroTipo() { Grupo = "TIPO_COMPROBANTE_SALIDA" });
            // The combo is filled from the type catalogue group and then preselected by display
            // text; the "GUIA SALIDA" default also drives the serie/correlativo rules in
            // DatosValidos and cboTipoComprobante_SelectedIndexChanged.
            cboTipoComprobante.LlenarCombo(tipos.Tabla,"IdTipo","Nombre",false);
            cboTipoComprobante.Text = "GUIA SALIDA";
            // Tipo Operación Sunat
            Tipos tiposOperacionSunat = new Tipos();
            tiposOperacionSunat.Buscar(new FiltroTipo() { Grupo = "TIPO_OPERACION_SUNAT_SALIDA" });
            cboTipoOperacionSunat.LlenarCombo(tiposOperacionSunat.Tabla, "IdTipo", "Nombre", false);
            cboTipoOperacionSunat.Text = "DEVOLUCIÓN";
            // Local
            cboLocal.DataSource = Variables.localesUsuario.ToList() ;
            cboLocal.ValueMember = "IdLocal";
            cboLocal.DisplayMember = "Nombre";
            cboLocal.SelectedValue = Variables.localConectado.IdLocal;

            // Datagridview detalle
            kgrbArticulos.Values.Description = string.Format(kgrbArticulos.Values.Description, 0);
            dtgDetalle.AllowUserToAddRows = true;
            dtgDetalle.ReadOnly = false;
            MostrarLabelEliminar(false);
            MostrarLabelEditar(false);
            MostrarLabelExportar(false);
            MostrarLabelImportar(false);
            MostrarLabelImprimir(false);
            EstableceTitulo("");

            // Persona
            CargarPersonaDefecto();
        }

        /// <summary>
        /// Loads a stored exit by id into every control and the grid. If the search returns
        /// nothing, salidas[0] throws and the error is shown in a message box, leaving the form as
        /// it was.
        /// </summary>
        public void CargarEntidad(string IdSalida)
        {
            Salidas salidas = new Salidas();
            try
            {
                salidas.Buscar(new FiltroSalida() { IdSalida = IdSalida });
                salida = salidas[0];
                cboTipoComprobante.SelectedValue = salida.IdTipoComprobante;
                txtSerie.Text = salida.Serie;
                txtCorrelativo.Text = salida.Correlativo;
                // For a RUC holder only the name is shown; any other document type shows the name
                // followed by both surnames.
                txtCliente.Text = salida.Persona.TipoDocumento.Nombre == "RUC" ? salida.Persona.Nombre : $"{salida.Persona.Nombre} {salida.Persona.ApellidoPaterno} {salida.Persona.ApellidoMaterno}";
                cboTipoOperacionSunat.SelectedValue = salida.IdTipoOperacionSunat;

                // Local is set before warehouse because changing the local refills cboAlmacen; the
                // reverse order would reset the warehouse list after it was chosen.
                cboLocal.SelectedValue = salida.IdLocal;
                cboAlmacen.SelectedValue = salida.IdAlmacen;
                dtpFechaEmision.Value = salida.Fecha;
                txtObservacion.Text = salida.Observacion;

                dtgDetalle.Rows.Clear();
                foreach (SalidaDetalle detalle in salida.Detalles)
                {
                    // Loaded rows get the trash icon for removal and the check icon in the Existe
                    // column, since every stored line refers to a known article.
                    dtgDetalle.Rows.Add(detalle.Item, detalle.IdArticulo, detalle.Articulo.CodigoInterno, detalle.Articulo.NombreCorto, detalle.Cantidad, Properties.Resources.Trash_16x16, Properties.Resources.Apply_16x16);
                }



            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        /// <summary>
        /// Stops at the first failed check in DatosValidos without touching the entity. On success
        /// it hides Save, shows Print and opens the report right away.
        /// </summary>
        protected override void Guardar()
        {
            if (!DatosValidos())
                return;
            LlenarDetalle();
            salida.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            salida.IdUsuario = Variables.usuarioConectado.IdUsuario;
            salida.IdLocal = cboLocal.Valor;
            salida.IdAlmacen = cboAlmacen.Valor;
            salida.IdTipoComprobante = cboTipoComprobante.Valor;
            salida.Serie = txtSerie.Texto;
            salida.Correlativo = txtCorrelativo.Texto;
            salida.IdTipoOperacionSunat = cboTipoOperacionSunat.Valor;
            salida.Fecha = dtpFechaEmision.Value;
            salida.Observacion = txtObservacion.Texto;

            try
            {
                salida.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
                MostrarLabelGuardar(false);
                MostrarLabelImprimir(true);
                Imprimir();
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }
        /// <summary>
        /// Rebuilds the detail list from scratch on each save, so rows removed from the grid are
        /// not kept. The placeholder new row and rows whose article was never resolved are skipped;
        /// Item is 0 for rows typed in or imported from XML.
        /// </summary>
        private void LlenarDetalle()
        {
            salida.Detalles = new SalidaDetalles(salida.IdSalida);
            foreach (DataGridViewRow dr in dtgDetalle.Rows)
            {

                if (!dr.IsNewRow)
                {
                    if (!string.IsNullOrWhiteSpace(dr.Cells["IdArticulo"].Value.ToString()))
                    {
                        salida.Detalles.Agregar(new SalidaDetalle()
                        {
                            Item = Convert.ToInt32(dr.Cells["Item"].Value.ToString()),
                            IdArticulo = dr.Cells["IdArticulo"].Value.ToString(),
                            Cantidad = Convert.ToDecimal(dr.Cells["Cantidad"].Value.ToString())
                        });
                    }

                }
            }
        }
        /// <summary>
        /// Checks run in screen order and focus the first offending control. Series and number are
        /// required only when the voucher type is not "GUIA SALIDA"; the customer needs both
        /// visible text and a resolved IdPersona.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtSerie.Texto) && cboTipoComprobante.Text != "GUIA SALIDA")
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba serie de comprobante");
                txtSerie.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCorrelativo.Texto) && cboTipoComprobante.Text != "GUIA SALIDA")
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba correlativo de comprobante");
                txtCorrelativo.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCliente.Texto) || string.IsNullOrWhiteSpace(salida.IdPersona))
            {
                BRAVONORKryptonMessageBox.Mensaje("Escriba Cliente");
                txtCliente.Focus();
                return false;
            }
            if (dtgDetalle.RowCount == 0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            // RowCount includes the placeholder new row, so the check above cannot detect an empty
            // grid by itself. Only real rows with a resolved article are counted here.
            int auxiliar = 0;
            foreach (DataGridViewRow dr in dtgDetalle.Rows)
            {
                if (!dr.IsNewRow && !string.IsNullOrWhiteSpace(dr.Cells["IdArticulo"].Value.ToString()))
                    auxiliar++;
            }
            if (auxiliar == 0)
            {
                BRAVONORKryptonMessageBox.Mensaje("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the configuration entry with code PERSONA_DEFECTO_SALIDA; First throws
        /// InvalidOperationException if no such entry exists. If the person is not found as a
        /// customer, the field stays as it was.
        /// </summary>
        private void CargarPersonaDefecto()
        {
            Personas personas = new Personas();
            personas.Buscar(new FiltroPersona() { IdPersona = Variables.configuraciones.First(c => c.Codigo == "PERSONA_DEFECTO_SALIDA").Valor , EsCliente ="S" });
            if (personas.Count > 0)
            {
                txtCliente.Text = $"{personas[0].NombreCompleto}";
                salida.IdPersona = personas[0].IdPersona;
            }
        }
        /// <summary>
        /// Opens the exit list modally and loads the chosen exit only when one was picked.
        /// </summary>
        protected override void Buscar()
        {

            frmListaSalidas f = new frmListaSalidas();
            f.ShowDialog();
            if (!string.IsNullOrWhiteSpace(f.IdSalida_))
            {
                CargarEntidad(f.IdSalida_);
                f.Dispose();
            }
        }
        protected override void Imprimir()
        {
            // Prints only a saved or loaded exit, since the report is looked up by IdSalida.
            if (!string.IsNullOrWhiteSpace(salida.IdSalida))
            {
                ReporteFramework reporte = new ReporteFramework();
                // The viewer opens as an MDI child at the top-left, sized to the primary screen's
                // working area minus 180 pixels in width and 120 in height.
                frmVisorReporte fNuevo = new frmVisorReporte($"Guia de Salida {salida.Serie}-{salida.Correlativo}", reporte.GuiaSalidaImpresion(salida.IdSalida)) { Size = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - 180, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 120), StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0), MdiParent = this.ParentForm };
                fNuevo.Show();
            }
        }
        /// <summary>
        /// Starts a blank voucher with a new entity and the default customer. Local, warehouse,
        /// operation type and date keep their current values.
        /// </summary>
        protected override void Nuevo()
        {
            // A new Salida has no IdSalida, so Imprimir does nothing until it is saved.
            salida = new Salida();
            cboTipoComprobante.Text = "GUIA SALIDA";
            dtgDetalle.Rows.Clear();
            txtObservacion.Clear();
            CargarPersonaDefecto();
            MostrarLabelImprimir(false);
        }


        /// <summary>
        /// Seeds each row the user starts typing: Item 0 and an empty IdArticulo mark it as not yet
        /// resolved, and the trash icon lets it be removed.
        /// </summary>
        private void dtgDetalle_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["Item"].Value = 0;
            e.Row.Cells["IdArticulo"].Value = string.Empty;
            e.Row.Cells["QuitarDetalle"].Value = Properties.Resources.Trash_16x16;
        }
        /// <summary>
        /// Removes a row only from the trash column and only after the user confirms.
        /// </summary>
        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!dtgDetalle.ExisteFilaSeleccionada()) return;

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle")
            {
                if (BRAVONORKryptonMessageBox.Pregunta($"Desea quitar el articulo {dtgDetalle.ValorColumna("CodigoInterno")} {dtgDetalle.ValorColumna("Nombre")}"))
                {
                    dtgDetalle.Rows.RemoveAt(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// On Enter, the same text is matched against name, both surnames and document. A
        /// "DEVOLUCIÓN" operation searches suppliers, any other searches customers. Exactly one
        /// match is taken directly; zero or several open the search dialog seeded with the text.
        /// </summary>
        private void txtCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Personas personas = new Personas();
                personas.Buscar(new FiltroPersona() { IdEmpresa = Variables.empresaConectada.IdEmpresa, Nombre = txtCliente.Texto, ApellidoPaterno = txtCliente.Texto, ApellidoMaterno = txtCliente.Texto, Documento = txtCliente.Texto, EsProveedor = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? "S" : string.Empty, EsCliente = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? string.Empty : "S" });
                if (personas.Count == 1)
                {
                    salida.IdPersona = personas[0].IdPersona;
                    txtCliente.Text = personas[0].NombreCompleto;
                }
                else
                {
                    Busquedas.frmBusquedaPersona f = new Busquedas.frmBusquedaPersona(txtCliente.Texto, cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? Variables.TipoPersona.Proveedor : Variables.TipoPersona.Cliente);
                    f.ShowDialog();
                    // If the dialog is closed with no selection, the previous IdPersona and text
                    // are kept.
                    if (f.persona != null)
                    {
                        salida.IdPersona = f.persona.IdPersona;
                        txtCliente.Text = f.persona.NombreCompleto;
                    }
                    f.Dispose();

                }
            }
        }
        /// <summary>
        /// Only the Nombre column gets autocomplete, attached to the text box the grid shows for
        /// editing.
        /// </summary>
        private void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre")
            {
                TextBox autoText = e.Control as TextBox;
                if (autoText != null)
                {
                    autoText.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    autoText.AutoCompleteCustomSource = AutoCompleteLoad();
                    autoText.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }
        /// <summary>
        /// Reloads every article of the connected company on each call, so the suggestions reflect
        /// the current catalogue each time a Nombre cell enters edit mode.
        /// </summary>
        private AutoCompleteStringCollection AutoCompleteLoad()
        {
            var data = new AutoCompleteStringCollection();
            Articulos articulos = new Articulos();
            articulos.Buscar(new FiltroArticulo() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            foreach (Articulo a in articulos)
                data.Add(a.NombreCorto);
            return data;
        }
        /// <summary>
        /// Resolves the row's article from whichever cell was edited and sets the quantity to 1.
        /// When nothing matches, the cells are left unchanged, so IdArticulo stays empty and the
        /// row is ignored by LlenarDetalle and DatosValidos.
        /// </summary>
        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "CodigoInterno")
            {
                Articulos articulos = new Articulos();
                articulos.Buscar(new FiltroArticulo() { IdEmpresa = Variables.empresaConectada.IdEmpresa, CodigoInterno = dtgDetalle.ValorColumna("CodigoInterno") });
                if (articulos.Count > 0)
                {
                    dtgDetalle.CurrentRow.Cells["IdArticulo"].Value = articulos[0].IdArticulo;
                    dtgDetalle.CurrentRow.Cells["CodigoInterno"].Value = articulos[0].CodigoInterno;
                    dtgDetalle.CurrentRow.Cells["Nombre"].Value = articulos[0].NombreCorto;
                    dtgDetalle.CurrentRow.Cells["Cantidad"].Value = 1;
                }
            }
            // A name lookup does not rewrite Nombre, so the typed text stays as entered even when
            // the first match differs from it.
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre")
            {
                Articulos articulos = new Articulos();
                articulos.Buscar(new FiltroArticulo() { IdEmpresa = Variables.empresaConectada.IdEmpresa, NombreCorto = dtgDetalle.ValorColumna("Nombre") });
                if (articulos.Count > 0)
                {
                    dtgDetalle.CurrentRow.Cells["IdArticulo"].Value = articulos[0].IdArticulo;
                    dtgDetalle.CurrentRow.Cells["CodigoInterno"].Value = articulos[0].CodigoInterno;
                    dtgDetalle.CurrentRow.Cells["Cantidad"].Value = 1;
                }
            }
        }

        private void txtCorrelativo_Leave(object sender, EventArgs e)
        {
            // Left-pads with zeros to 8 characters, e.g. "25" becomes "00000025"; longer text is
            // left as it is.
            txtCorrelativo.Text = txtCorrelativo.Texto.PadLeft(8, '0');
        }

        private void txtSerie_Leave(object sender, EventArgs e)
        {
            // Left-pads to 4 characters, e.g. "1" becomes "0001".
            txtSerie.Text = txtSerie.Texto.PadLeft(4, '0');
        }

        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is a Local from Variables.localesUsuario, and its warehouse table
            // refills the combo.
            cboAlmacen.LlenarCombo(((Local)cboLocal.SelectedItem).Almacenes.Tabla, false);

        }

        /// <summary>
        /// Appends one grid row per cac:InvoiceLine of an electronic invoice file. The dialog's
        /// result is not checked, but a cancelled dialog leaves FileName empty, so the block is
        /// skipped.
        /// </summary>
        private void bsnCargarFE_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Archivo XML(*.xml)|*.xml|Archivo TXT (*.txt)|*.txt";
            openFileDialog.ShowDialog();
            try
            {
                if (!String.IsNullOrWhiteSpace(openFileDialog.FileName))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources referenced by the file are not fetched
                    // while loading.
                    doc.XmlResolver = null;
                    doc.Load(openFileDialog.FileName);
                    if (doc.GetElementsByTagName("cac:InvoiceLine").Count > 0)
                    {
                        foreach (XmlElement articuloFe in doc.GetElementsByTagName("cac:InvoiceLine"))
                        {
                            // Each lookup assumes the element exists. A missing one throws
                            // NullReferenceException, which is shown as an error.
                            string codigoProveedor = articuloFe.GetElementsByTagName("cac:SellersItemIdentification").Item(0).FirstChild.FirstChild.Value;
                            string nombre = articuloFe.GetElementsByTagName("cac:Item").Item(0).FirstChild.FirstChild.Value;
                            // Convert.ToDecimal parses with the current culture, so the separators
                            // in the XML values must match it.
                            decimal precio = Convert.ToDecimal(articuloFe.GetElementsByTagName("cac:AlternativeConditionPrice").Item(0).FirstChild.FirstChild.Value);
                            decimal cantidad = Convert.ToDecimal(articuloFe.GetElementsByTagName("cbc:InvoicedQuantity").Item(0).FirstChild.Value);
                            decimal total = precio * cantidad;
                            Articulos articulos = new Articulos();
                            // Matches by the supplier's item code. Matched lines show the internal
                            // code and the check icon; unmatched ones show the supplier code, an
                            // empty IdArticulo and a different icon, so they are not saved.
                            articulos.Buscar(new FiltroArticulo() { CodigoProveedor = codigoProveedor});
                            dtgDetalle.Rows.Add(0, articulos.Count > 0 ? articulos[0].IdArticulo : string.Empty, articulos.Count > 0 ? articulos[0].CodigoInterno : codigoProveedor, nombre, cantidad, Properties.Resources.Cancel_16x16, articulos.Count > 0 ? Properties.Resources.Apply_16x16 : Properties.Resources.Save_16x16);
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
        /// Clearing the box also clears the chosen person, so DatosValidos will ask for one;
        /// editing the text to something else keeps the previous IdPersona.
        /// </summary>
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCliente.Text))
            {
                salida.IdPersona = string.Empty;
            }
        }

        /// <summary>
        /// "DEVOLUCIÓN" relabels the field "Proveedor" and moves it left to x = 21 so the longer
        /// caption still ends next to the box; other types use "Cliente" at x = 40.
        /// </summary>
        private void cboTipoOperacionSunat_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCliente.Text = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? "Proveedor" : "Cliente";
            lblCliente.Left = cboTipoOperacionSunat.Text == "DEVOLUCIÓN" ? 21 : 40;
        }

        private void cboTipoComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A "GUIA SALIDA" voucher takes no typed series or number, so both are cleared and
            // locked, which matches the exemption in DatosValidos.
            if (cboTipoComprobante.Text == "GUIA SALIDA")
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
