/*
 * Runs the article registration form. On construction it fills the lookup combos and builds empty
 * price and stock grids from the connected company's locals, price types and warehouses. The form
 * then either stays blank for a new article or is filled from a stored one by CargarEntidad. It
 * holds one Articulo in a field: Guardar copies every control and both grids back into it and
 * persists it, Nuevo swaps in a fresh instance, and Eliminar deletes the held one. A barcode
 * preview is redrawn from the internal code and short name, and the picture box can be filled from
 * a file, the clipboard or a browser image search.
 */
using iTextSharp.text.pdf;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Comun;
using BRAVONOR.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
    public partial class frmRegistroArticulo : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Entity being edited. IniciarDatos replaces it with a new instance, CargarEntidad
        /// replaces it with a loaded one, and Guardar with its helpers LlenarPrecios and
        /// LlenarStocks writes the controls into it.
        /// </summary>
        BRAVONOR.SyreZa.Entidades.Entidad.Articulo articulo;
        /// <summary>
        /// Drawing surface over the barcode bitmap, reassigned on every call to
        /// GenerarCodigoBarras.
        /// </summary>
        private Graphics lienzo;

        public frmRegistroArticulo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it fills combos and grids that the designer
            // code creates.
            IniciarDatos();
        }

        private void IniciarDatos()
        {
            articulo = new BRAVONOR.SyreZa.Entidades.Entidad.Articulo();
            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tipos = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tipos.Buscar(new FiltroTipo() { Grupo = "UNIDAD_MEDIDA" });
            cboUnidadMedida.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", false);
            BRAVONOR.SyreZa.Entidades.Coleccion.Categorias categorias = new BRAVONOR.SyreZa.Entidades.Coleccion.Categorias();
            categorias.Buscar(new FiltroCategoria() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboCategoria.LlenarCombo(categorias.Tabla, "IdCategoria", "Nombre", false);
            BRAVONOR.SyreZa.Entidades.Coleccion.Marcas marcas = new BRAVONOR.SyreZa.Entidades.Coleccion.Marcas();
            marcas.Buscar(new FiltroMarca() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboMarca.LlenarCombo(marcas.Tabla, "IdMarca", "Nombre", false);

            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tiposPrecios = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tiposPrecios.Buscar(new FiltroTipo() { Grupo = "TIPO_PRECIO" });

            // Row values are positional and must follow the designer column order: IdLocal,
            // IdTipoPrecio, Local, TipoPrecio, then the five numeric columns. For example, 2
            // locals and 3 price types give 6 rows, with every price and quantity at 0.
            dtgPrecios.Rows.Clear();
            foreach (BRAVONOR.SyreZa.Entidades.Entidad.Local l in Variables.empresaConectada.Locales)
            {
                foreach (BRAVONOR.SyreZa.Entidades.Entidad.Tipo p in tiposPrecios)
                {
                    dtgPrecios.Rows.Add(l.IdLocal, p.IdTipo, l.Nombre, p.Nombre, 0, 0, 0, 0, 0);
                }
            }

            // Built from the user's locals rather than all company locals, so it can list fewer
            // warehouses. Values follow the column order IdAlmacen, LocalStock, Almacen, then the
            // five stock columns.
            dtgStock.Rows.Clear();
            foreach (BRAVONOR.SyreZa.Entidades.Entidad.Local l in Variables.localesUsuario)
            {
                foreach (BRAVONOR.SyreZa.Entidades.Entidad.Almacen a in l.Almacenes)
                {
                    dtgStock.Rows.Add(a.IdAlmacen, l.Nombre, a.Nombre, 0, 0, 0, 0, 0);
                }
            }

            // Hiding the group leaves its rows in place, so LlenarStocks still reads them when
            // saving.
            if (!Variables.esMultiAlmacen)
            {
                kgrbStock.Visible = false;
            }else
            {
                kgrbStock.Visible = true;
            }

            if (Variables.esCodigoAutogenerado)
            {
                // Reads the last generated article code and left-pads it with zeros to six
                // characters, so 42 becomes 000042. Rows[0] is read directly, so a Correlativo row
                // for Articulo is expected to exist.
                string sql = "SELECT UltimoGenerado FROM Correlativo WHERE NombreTabla='Articulo'";
                DataTable dt = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql);
                txtCodigoInterno.Text = dt.Rows[0]["UltimoGenerado"].ToString().PadLeft(6, '0');
            }

            // Turns off the search, edit, delete, print, import and export actions of the base
            // registration form.
            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);

            EstableceTitulo("");
        }

        /// <summary>
        /// Called after the category dialog adds an entry, so the new id is in the combo's data
        /// before it is selected.
        /// </summary>
        private void CargarCategorias()
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Categorias categorias = new BRAVONOR.SyreZa.Entidades.Coleccion.Categorias();
            categorias.Buscar(new FiltroCategoria() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboCategoria.LlenarCombo(categorias.Tabla, "IdCategoria", "Nombre", false);
        }

        /// <summary>
        /// Same reload for brands, used after the brand dialog.
        /// </summary>
        private void CargarMarcas()
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Marcas marcas = new BRAVONOR.SyreZa.Entidades.Coleccion.Marcas();
            marcas.Buscar(new FiltroMarca() { IdEmpresa = Variables.empresaConectada.IdEmpresa });
            cboMarca.LlenarCombo(marcas.Tabla, "IdMarca", "Nombre", false);
        }

        /// <summary>
        /// Checks the required fields in screen order: code, short name, unit, then category. The
        /// first blank one shows a message and takes focus, and combos also open their dropdown.
        /// Brand is optional.
        /// </summary>
        private bool DatosValidos()
        {
            if (string.IsNullOrWhiteSpace(txtCodigoInterno.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Esriba Codigo Interno");
                txtCodigoInterno.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtNombreCorto.Texto))
            {
                BRAVONORKryptonMessageBox.Mensaje("Esriba Nombre Corto");
                txtNombreCorto.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cboUnidadMedida.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Unidad de Medida");
                cboUnidadMedida.Focus();
                cboUnidadMedida.DroppedDown = true;
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cboCategoria.Valor))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Categoria");
                cboCategoria.Focus();
                cboCategoria.DroppedDown = true;
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Loads the article with the given id into the controls and grids, then redraws the
        /// barcode. Any exception raised while loading is shown in a message instead of
        /// propagating.
        /// </summary>
        public void CargarEntidad(string IdArticulo)
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Articulos articulos = new Articulos();
            try
            {
                articulos.Buscar(new FiltroArticulo() { IdArticulo = IdArticulo });
                articulo = articulos[0];
                this.txtCodigoInterno.Text = articulo.CodigoInterno;
                this.txtCodigoProveedor.Text = articulo.CodigoProveedor;
                this.txtNombreCorto.Text = articulo.NombreCorto;
                this.txtNombreLargo.Text = articulo.NombreLargo;
                this.cboUnidadMedida.SelectedValue = articulo.IdTipoUnidadMedida;
                this.cboCategoria.SelectedValue = articulo.IdCategoria;
                this.cboMarca.SelectedValue = articulo.IdMarca;
                this.txtDescripcion.Text = articulo.Descripcion;
                nudValorCompra.Value = articulo.ValorCompra;
                nudPrecioCompra.Value = articulo.PrecioCompra;
                // Flags are stored as "S" or "N". Any other value leaves a box unchecked.
                chkActivo.Checked = articulo.Activo == "S";
                chkManejaLote.Checked = articulo.ManejaLote == "S";
                chkManejaVencimiento.Checked = articulo.ManejaVencimiento == "S";
                this.pbxImagen.Image = articulo.Imagen.ConvierteByteAImagen();
                txtCodigoProductoSUNAT.Text = articulo.CodigoProductoSUNAT;
                txtCodigoFabricante.Text = articulo.CodigoFabricante;
                nudMesesVencimiento.Value=articulo.MesesVencimiento;
                nudCantidadCaja.Value = articulo.CantidadCaja;
                // Replaces the company-wide local by price type grid with exactly the rows stored
                // for this article, so combinations without a stored price disappear.
                dtgPrecios.Rows.Clear();
                foreach (ArticuloPrecio p in articulo.Precios)
                {
                    dtgPrecios.Rows.Add(p.IdLocal, p.IdTipoPrecio, p.Local.Nombre, p.TipoPrecio.Nombre,p.PrecioVenta,p.PrecioVentaBlister,p.CantidadBlister,p.PrecioVentaCaja,p.CantidadCaja);
                }

                // Matches each stored stock to the grid row with the same warehouse id. Stocks for
                // warehouses not in the grid are skipped, and rows without a match keep their
                // zeros.
                foreach (AlmacenArticulo stockActual in articulo.Stocks)
                {
                    foreach(DataGridViewRow fila in dtgStock.Rows)
                    {
                        if (fila.Cells["IdAlmacen"].Value.ToString() == stockActual.IdAlmacen)
                        {
                            fila.Cells["StockActual"].Value = stockActual.StockActual;
                            fila.Cells["StockMinimo"].Value = stockActual.StockMinimo;
                            fila.Cells["StockMaximo"].Value = stockActual.StockMaximo;
                            fila.Cells["StockComprometido"].Value = stockActual.StockComprometido;
                            fila.Cells["StockDisponible"].Value = stockActual.StockDisponible;
                        }
                    }
                }

                CalcularPrecios();
                // Redraws the preview from the code and name just loaded.
                GenerarCodigoBarras();

            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        /// <summary>
        /// Validates the input, rebuilds the price and stock collections from the grids, copies
        /// every control into articulo and persists it.
        /// </summary>
        protected override void Guardar()
        {
            // Commits any cell still being edited, so LlenarPrecios reads the typed value rather
            // than the previous one.
            dtgPrecios.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // Validation runs before articulo is touched, so a rejected save leaves the entity
            // unchanged.
            if (!DatosValidos()) return;
            LlenarPrecios();
            LlenarStocks();
            articulo.IdEmpresa = Variables.empresaConectada.IdEmpresa;
            articulo.IdTipoUnidadMedida = cboUnidadMedida.Valor;
            articulo.IdCategoria = cboCategoria.Valor;
            articulo.IdMarca = cboMarca.Valor;
            articulo.CodigoInterno = txtCodigoInterno.Texto;
            articulo.CodigoProveedor = txtCodigoProveedor.Texto;
            articulo.NombreCorto = txtNombreCorto.Texto;
            // A blank long name falls back to the short name.
            articulo.NombreLargo = string.IsNullOrWhiteSpace(txtNombreLargo.Texto) ? txtNombreCorto.Texto : txtNombreLargo.Texto;
            articulo.Descripcion = txtDescripcion.Texto;
            // Purchase value and price are stored only in multi-price mode. Otherwise both are
            // saved as 0.
            articulo.ValorCompra = Variables.esMultiPrecios? nudValorCompra.Value:0;
            articulo.PrecioCompra = Variables.esMultiPrecios ? nudPrecioCompra.Value:0;
            articulo.ManejaLote = chkManejaLote.Checked ? "S" : "N";
            articulo.ManejaVencimiento = chkManejaVencimiento.Checked ? "S" : "N";
            articulo.Activo = chkActivo.Checked ? "S" : "N";
            articulo.Imagen = pbxImagen.ImagenByte;
            articulo.CodigoProductoSUNAT = txtCodigoProductoSUNAT.Texto;
            articulo.CodigoFabricante = txtCodigoFabricante.Texto;
            articulo.MesesVencimiento = nudMesesVencimiento.Value;
            articulo.CantidadCaja = nudCantidadCaja.Value;
            // Only the persistence call is guarded. On error the message is shown and the form
            // keeps its data for another attempt.
            try
            {
                articulo.Guardar();
                BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            }
            catch(Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }
        }

        protected override void Nuevo()
        {
            // Gives the form a new articulo instance and rebuilds the combos and grids, so the
            // next save works on a new entity. The remaining text fields, checkboxes and image are
            // cleared here.
            IniciarDatos();
            txtCodigoInterno.Clear();
            txtCodigoProveedor.Clear();
            txtNombreCorto.Clear();
            txtNombreLargo.Clear();
            txtDescripcion.Clear();
            chkManejaLote.Checked = false;
            chkManejaVencimiento.Checked = false;
            pbxImagen.Image = null;
            txtCodigoInterno.Focus();
        }

        protected override void Eliminar()
        {
            // Skips deletion when the held article has no IdEmpresa. Guardar sets this value, and
            // a loaded article carries its own.
            if (string.IsNullOrWhiteSpace(articulo.IdEmpresa)) return;
            // Asks for confirmation showing the code and short name. If confirmed, it deletes the
            // article and closes the form.
            if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar articulo {0} {1}?", articulo.CodigoInterno,articulo.NombreCorto)))
            {
                articulo.Eliminar();
                BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
                Cerrar(false);
            }
        }

        /// <summary>
        /// Rebuilds the price collection from scratch on every save. Outside multi-price mode it
        /// stays empty, so the article is saved without prices.
        /// </summary>
        private void LlenarPrecios()
        {
            articulo.Precios = new ArticuloPrecios();
            if (Variables.esMultiPrecios)
            {
                foreach (DataGridViewRow f in dtgPrecios.Rows)
                {
                    // Cell values pass through ToString before conversion, because cells may hold
                    // decimals or text after editing.
                    decimal PrecioVenta = Convert.ToDecimal(f.Cells["PrecioVenta"].Value.ToString());
                    decimal PrecioVentaBlister = Convert.ToDecimal(f.Cells["PrecioVentaBlister"].Value.ToString());
                    decimal PrecioVentaCaja = Convert.ToDecimal(f.Cells["PrecioVentaCaja"].Value.ToString());

                    // With a purchase price of 10.00 and a unit price of 11.80, the margin is
                    // (11.80 - 10.00) / 10.00 * 100 = 18. If IGV were 0.18, ValorVenta would be
                    // 11.80 / 1.18 = 10.00. Blister and box margins are also measured against the
                    // unit purchase price, and a purchase price of 0 gives 0 margins instead of
                    // dividing by zero.
                    articulo.Precios.Agregar(new Entidades.Entidad.ArticuloPrecio()
                    {
                        IdLocal = f.Cells["IdLocal"].Value.ToString(),
                        IdTipoPrecio = f.Cells["IdTipoPrecio"].Value.ToString(),
                        IdEmpresa = Variables.empresaConectada.IdEmpresa,
                        PorcentajeGanancia = nudPrecioCompra.Value > 0 ? (PrecioVenta - nudPrecioCompra.Value) / nudPrecioCompra.Value * 100 : 0,
                        ValorVenta = PrecioVenta / (1 + Variables.IGV),
                        PrecioVenta = PrecioVenta,

                        ValorVentaBlister = PrecioVentaBlister / (1 + Variables.IGV),
                        PrecioVentaBlister = PrecioVentaBlister,
                        CantidadBlister = Convert.ToDecimal(f.Cells["CantidadBlister"].Value.ToString()),
                        PorcentajeGananciaBlister = nudPrecioCompra.Value > 0 ? (PrecioVentaBlister - nudPrecioCompra.Value) / nudPrecioCompra.Value * 100 : 0,

                        ValorVentaCaja = PrecioVentaCaja / (1 + Variables.IGV),
                        PrecioVentaCaja = PrecioVentaCaja,
                        CantidadCaja = Convert.ToDecimal(f.Cells["CantidadCaja"].Value.ToString()),
                        PorcentajeGananciaCaja = nudPrecioCompra.Value > 0 ? (PrecioVentaCaja - nudPrecioCompra.Value) / nudPrecioCompra.Value * 100 : 0
                    });
                }
            }
        }

        /// <summary>
        /// Writes one AlmacenArticulo per grid row, including the read-only current, committed and
        /// available values exactly as shown, and reads the grid even when it is hidden.
        /// </summary>
        private void LlenarStocks()
        {
            articulo.Stocks = new AlmacenArticulos();
            foreach (DataGridViewRow f in dtgStock.Rows)
            {
                articulo.Stocks.Agregar(new AlmacenArticulo()
                {
                    IdEmpresa = Variables.empresaConectada.IdEmpresa,
                    IdAlmacen = f.Cells["IdAlmacen"].Value.ToString(),
                    StockActual = Convert.ToDecimal(f.Cells["StockActual"].Value.ToString()),
                    StockMinimo = Convert.ToDecimal(f.Cells["StockMinimo"].Value.ToString()),
                    StockMaximo = Convert.ToDecimal(f.Cells["StockMaximo"].Value.ToString()),
                    StockComprometido = Convert.ToDecimal(f.Cells["StockComprometido"].Value.ToString()),
                    StockDisponible = Convert.ToDecimal(f.Cells["StockDisponible"].Value.ToString())
                });

            }
        }

        private void CalcularPrecios()
        {
        }

        /// <summary>
        /// Replaces the picture with whatever Imagen.SeleccionarImagen returns.
        /// </summary>
        private void btnSeleccionarImagen_Click(object sender, EventArgs e)
        {
            pbxImagen.Image = Imagen.SeleccionarImagen();
        }

        private void btnEliminarImagen_Click(object sender, EventArgs e)
        {
            pbxImagen.Image = null;
        }

        private void nudValorCompra_ValueChanged(object sender, EventArgs e)
        {
            CalcularPrecios();
        }

        private void dtgPrecios_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CalcularPrecios();
        }

        private void btnGenerarCodigoBarras_Click(object sender, EventArgs e)
        {
            GenerarCodigoBarras();
        }

        /// <summary>
        /// Copies whatever GenerarCodigoBarras last placed in the picture box, so the copy reflects
        /// the last redraw rather than any unsaved edits.
        /// </summary>
        private void btnCopiarCodigoBarra_Click(object sender, EventArgs e)
        {
            Clipboard.SetImage(pbxCodigoBarras.Image);
            BRAVONORKryptonMessageBox.Mensaje("Se copio codigo de barras.");
        }

        /// <summary>
        /// Draws a label onto a white bitmap the size of the barcode picture box. The short name
        /// goes at the top, the Code 128 bars below it, and the internal code as text underneath,
        /// each centred horizontally.
        /// </summary>
        private void GenerarCodigoBarras()
        {
            // Matches the picture box size, 442 by 124 as laid out in the designer, so the image
            // fills the box without scaling.
            Bitmap bm = new Bitmap(pbxCodigoBarras.Width, pbxCodigoBarras.Height);
            SizeF size = new SizeF();

            lienzo = Graphics.FromImage(bm);
            lienzo.Clear(Color.White);

            size = lienzo.MeasureString(txtNombreCorto.Text.Trim(), txtNombreCorto.Font);
            // Centres by halving the spare width. For example, a name measuring 100 pixels gives x
            // = (442 - 100) / 2 = 171.
            PointF point1 = new PointF((bm.Width - size.Width) / 2, 10);
            lienzo.DrawString(txtNombreCorto.Text, txtCodigoInterno.Font, Brushes.Black, point1);

            // The bars are 60 pixels high starting at y 25, so the code text drawn at y 85 sits
            // just below them.
            Barcode128 code128 = new Barcode128();
            code128.CodeType = iTextSharp.text.pdf.Barcode.CODE128;
            code128.Code = txtCodigoInterno.Text.Trim();
            code128.BarHeight = 60;
            // Encodes the iTextSharp drawing image as PNG and reads it back as a System.Drawing
            // image, so it can be drawn on the bitmap.
            Image imagenCodBarra = Image.FromStream(code128.CreateDrawingImage(Color.Black, Color.White).Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).AsStream());
            size = new SizeF(imagenCodBarra.Width, imagenCodBarra.Height);
            point1 = new PointF((bm.Width - size.Width) / 2, 25);
            lienzo.DrawImage(imagenCodBarra, point1);

            size = lienzo.MeasureString(txtCodigoInterno.Text.Trim(), txtCodigoInterno.Font);
            point1 = new PointF((bm.Width - size.Width) / 2, 85);
            lienzo.DrawString(txtCodigoInterno.Text, txtCodigoInterno.Font, Brushes.Black, point1);

            // The new bitmap replaces the previous image in the box.
            pbxCodigoBarras.Image = bm;
        }

        /// <summary>
        /// Both Leave handlers keep the preview in step with the two fields it draws from.
        /// </summary>
        private void txtCodigoInterno_Leave(object sender, EventArgs e)
        {
            GenerarCodigoBarras();
        }

        private void txtNombreCorto_Leave(object sender, EventArgs e)
        {
            GenerarCodigoBarras();
        }

        /// <summary>
        /// When Enter or Tab is pressed in the code field, it lists the existing articles returned
        /// for that code. This only warns and does not stop the user from continuing.
        /// </summary>
        private void txtCodigoInterno_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode==Keys.Return || e.KeyCode == Keys.Tab)
            {
                using (BRAVONOR.SyreZa.Entidades.Coleccion.Articulos coleccion = new Articulos())
                {
                    coleccion.Buscar(new FiltroArticulo() { CodigoInterno = txtCodigoInterno.Texto });
                    if (coleccion.Count > 0)
                    {
                        StringBuilder bld = new StringBuilder();
                        bld.AppendLine("Estos articulos similares existen:");
                        foreach (Articulo item in coleccion)
                        {
                            bld.AppendLine(string.Format("{0} {1}", item.CodigoInterno, item.NombreLargo));
                        }
                        BRAVONORKryptonMessageBox.MensajeAdvertencia(bld.ToString());
                    }
                }
            }
        }

        private void btnNuevaCategoria_Click(object sender, EventArgs e)
        {
            // Opens the category form modally. After it closes, a non-blank id on its categoria
            // means one was saved, so the combo is reloaded and the new entry selected.
            frmRegistroCategoria frmRegCategoria = new frmRegistroCategoria("");
            frmRegCategoria.ShowDialog();
            if (!string.IsNullOrWhiteSpace(frmRegCategoria.categoria.IdCategoria))
            {
                CargarCategorias();
                cboCategoria.SelectedValue = frmRegCategoria.categoria.IdCategoria;
            }
        }

        private void btnNuevaMarca_Click(object sender, EventArgs e)
        {
            // Same flow for brands through the brand form.
            frmRegistroMarca frmRegMarca = new frmRegistroMarca();
            frmRegMarca.ShowDialog();
            if (!string.IsNullOrWhiteSpace(frmRegMarca.marca.IdMarca))
            {
                CargarMarcas();
                cboMarca.SelectedValue = frmRegMarca.marca.IdMarca;
            }
        }

        /// <summary>
        /// Copies the box quantity into every price row. Each assignment raises
        /// dtgPrecios_CellValueChanged.
        /// </summary>
        private void nudCantidadCaja_ValueChanged(object sender, EventArgs e)
        {
            foreach(DataGridViewRow row in dtgPrecios.Rows)
            {
                row.Cells["CantidadCaja"].Value = nudCantidadCaja.Value;
            }
        }

        private void nudPrecioCompra_ValueChanged(object sender, EventArgs e)
        {
            // Derives the purchase value without tax from the price with tax. If IGV were 0.18,
            // 118.00 would become 100.00. Setting the value raises nudValorCompra_ValueChanged.
            nudValorCompra.Value = nudPrecioCompra.Value / (1 + Variables.IGV);
        }

        private void btnPegarImagen_Click(object sender, EventArgs e)
        {
            // Does nothing unless the clipboard holds an image.
            if (Clipboard.ContainsImage())
            {
                pbxImagen.Image = Clipboard.GetImage();
            }
        }

        private void btnBuscarEnGoogle_Click(object sender, EventArgs e)
        {
            // Spaces become %20 for the search query. A blank short name opens nothing.
            string nombreArticulo = txtNombreCorto.Texto.Replace(" ", "%20");
            if (!string.IsNullOrWhiteSpace(nombreArticulo))
            {
                BRAVONOR.SyreZa.Winforms.Formularios.Comun.frmNavegador frm = new Winforms.Formularios.Comun.frmNavegador(string.Format("https://www.google.com/search?q={0}&tbm=isch", nombreArticulo.Replace(" ", "%20")), "Buscar Imagen")
                {
                    Text = "Buscar Imagenes",
                    Size = new Size(800, 600)
                };
                // Modal browser form. Any image the user copied while it was open is taken into
                // the picture box and the clipboard is then cleared.
                frm.ShowDialog();
                if (Clipboard.ContainsImage())
                {
                    pbxImagen.Image = Clipboard.GetImage();
                    Clipboard.Clear();
                }
            }
        }

        private void chkManejaVencimiento_CheckedChanged(object sender, EventArgs e)
        {
            // Changes only visibility. Guardar saves the months value whether or not it is shown.
            lblMesesVencimiento.Visible = chkManejaVencimiento.Checked;
            nudMesesVencimiento.Visible = chkManejaVencimiento.Checked;
        }
    }
}
