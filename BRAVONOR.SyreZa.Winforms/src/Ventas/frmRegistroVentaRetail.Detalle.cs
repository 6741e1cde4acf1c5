/*
 * Handles the item grid of a retail sale form. It checks the grid and customer before a sale is
 * accepted, copies valid grid rows into the sale entity, and loads articles from the database by
 * category, list double-click or typed name/code. Most edits end in CalcularTotal, called with a
 * mode letter that depends on which column changed. The selected customer's IdTipoPrecio, the
 * chosen local and the chosen almacen drive every price query. A customer must be chosen before
 * category articles load, so AgregarCliente fills the shared cliente field that later queries and
 * checks read.
 */
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Base;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Busquedas;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmRegistroVentaRetail : BRAVONORKryptonRegistro
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, showing a warning
        /// (except for the payment check), moving focus to the control involved and returning
        /// false; true means every check passed.
        /// </summary>
        private bool DatosValidos()
        {
            #region VALIDACION CLIENTE FACTURA
            // A FACTURA may only be issued to a customer whose document type is RUC; any other
            // voucher type skips this check.
            if (cboTipoComprobante.Text == "FACTURA" && cliente.TipoDocumento.Nombre != "RUC")
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("El cliente debe tener RUC para generar una factura.");
                btnBuscarCliente.Focus();
                return false;
            }
            #endregion

            #region VALIDACION EXISTE ITEM
            // RowCount is zero only when the grid has no rows at all. A grid holding just the
            // blank new-row placeholder reaches the second count below, which ignores placeholder
            // rows and rows without an IdArticulo.
            if (dtgDetalle.RowCount == 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            int pos = 0;
            foreach (DataGridViewRow r in dtgDetalle.Rows)
            {
                if (!r.IsNewRow && r.Cells["IdArticulo"].Value != null)
                    pos++;
            }
            if (pos == 0)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("Debe agregar Articulos");
                dtgDetalle.Focus();
                return false;
            }
            #endregion

            #region VALIDACION QUE TENGAN STOCK
            // Each real item row must have a Stock value convertible to decimal. The zero-stock
            // rule applies only when Variables.seValidaStock is on.
            foreach (DataGridViewRow r in dtgDetalle.Rows)
            {
                if (!r.IsNewRow)
                {
                    if (r.Cells["IdArticulo"].Value != null)
                    {
                        if (Convert.ToDecimal(r.Cells["Stock"].Value.ToString()) == 0 && Variables.seValidaStock)
                        {
                            // When the grid reports a visible column, the current cell moves to
                            // the failing row so the user sees which item the warning is about.
                            if (dtgDetalle.PrimeraColumnaVisible() > -1)
                            {
                                dtgDetalle.CurrentCell = r.Cells[dtgDetalle.PrimeraColumnaVisible()];
                            }
                            BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("El producto {0} no tiene Stock", r.Cells["Nombre"].Value.ToString()));

                            return false;
                        }
                    }
                }
            }
            #endregion

            #region VALIDACION CANTIDADES DEL ARTICULO
            // Rows with zero stock were already rejected above, so this pass catches partial
            // shortages. For example, Stock 3 with Cantidad 5 fails and the message shows the
            // quantity as 5.00.
            foreach (DataGridViewRow r in dtgDetalle.Rows)
            {
                if (!r.IsNewRow)
                {
                    if (r.Cells["IdArticulo"].Value != null)
                    {
                        if (Convert.ToDecimal(r.Cells["Stock"].Value.ToString()) < Convert.ToDecimal(r.Cells["Cantidad"].Value.ToString()) && Variables.seValidaStock)
                        {
                            if (dtgDetalle.PrimeraColumnaVisible() > -1)
                            {
                                dtgDetalle.CurrentCell = r.Cells[dtgDetalle.PrimeraColumnaVisible()];
                            }
                            BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("El producto {0} no tiene Stock suficiente para atender la cantidad de {1}", r.Cells["Nombre"].Value.ToString(), Convert.ToDecimal(r.Cells["Cantidad"].Value.ToString()).ToString("N2")));

                            return false;
                        }
                    }
                }
            }
            #endregion

            #region VALIDACION PRECIO VENTA 0
            // The zero-price rule does not depend on seValidaStock and so runs for every real item
            // row.
            foreach (DataGridViewRow r in dtgDetalle.Rows)
            {
                if (!r.IsNewRow)
                {
                    if (r.Cells["IdArticulo"].Value != null)
                    {
                        if (Convert.ToDecimal(r.Cells["PrecioVentaUnitario"].Value.ToString()) == 0)
                        {
                            if (dtgDetalle.PrimeraColumnaVisible() > -1)
                            {
                                dtgDetalle.CurrentCell = r.Cells[dtgDetalle.PrimeraColumnaVisible()];
                            }
                            BRAVONORKryptonMessageBox.MensajeAdvertencia(string.Format("El producto {0} no tiene Precio", r.Cells["Nombre"].Value.ToString()));

                            return false;
                        }
                    }
                }
            }
            #endregion


            #region VALIDACION VUELTO
            // For a CONTADO sale, the amount in nudPagaCon must cover the total shown in khdTotal.
            // For example, a total of 50 paid with 40 leaves 10 > 0, so the amount paid is focused
            // and fully selected, and false is returned without a message.
            if (Convert.ToDecimal(khdTotal.Values.Description) - nudPagaCon.Value > 0 && cboFormaPago.Text == "CONTADO")
            {
                nudPagaCon.Focus();
                nudPagaCon.Select(0, nudPagaCon.Texto.Length);
                return false;
            }
            #endregion


            return true;
        }
        /// <summary>
        /// Rebuilds venta.Detalles from scratch on each call, so calling it again replaces the
        /// lines instead of duplicating them. Placeholder rows and rows whose IdArticulo is null or
        /// blank are skipped, and every other cell read must hold text convertible to its target
        /// type.
        /// </summary>
        private void LlenarDetalle()
        {
            venta.Detalles = new BRAVONOR.SyreZa.Entidades.Coleccion.VentaDetalles(venta.IdVenta);
            foreach (DataGridViewRow r in dtgDetalle.Rows)
            {
                if (!r.IsNewRow)
                {
                    if (r.Cells["IdArticulo"].Value != null)
                    {
                        if (!string.IsNullOrWhiteSpace(r.Cells["IdArticulo"].Value.ToString()))
                        {
                            BRAVONOR.SyreZa.Entidades.Entidad.VentaDetalle detalle = new BRAVONOR.SyreZa.Entidades.Entidad.VentaDetalle()
                            {
                                Item = Convert.ToInt32(r.Cells["Item"].Value.ToString()),
                                IdArticulo = r.Cells["IdArticulo"].Value.ToString(),
                                CodigoAfectacion = r.Cells["CodigoAfectacion"].Value.ToString(),
                                Gratuito =r.Cells["Gratuito"].Value.ToString(),
                                Cantidad = Convert.ToDecimal(r.Cells["Cantidad"].Value.ToString()),
                                ValorCompraUnitario = Convert.ToDecimal(r.Cells["ValorCompraUnitario"].Value.ToString()),
                                PrecioCompraUnitario = Convert.ToDecimal(r.Cells["PrecioCompraUnitario"].Value.ToString()),
                                ValorVentaUnitario = Convert.ToDecimal(r.Cells["ValorVentaUnitario"].Value.ToString()),
                                ValorDescuentoUnitario = Convert.ToDecimal(r.Cells["ValorDescuentoUnitario"].Value.ToString()),
                                PorcentajeDescuento = Convert.ToDecimal(r.Cells["PorcentajeDescuento"].Value.ToString()),
                                PrecioVentaUnitario = Convert.ToDecimal(r.Cells["PrecioVentaUnitario"].Value.ToString()),
                                ValorVentaTotal = Convert.ToDecimal(r.Cells["ValorVentaTotal"].Value.ToString()),
                                ValorIGVTotal = Convert.ToDecimal(r.Cells["ValorIGVTotal"].Value.ToString()),
                                Importe = Convert.ToDecimal(r.Cells["Importe"].Value.ToString()),
                                Utilidad = Convert.ToDecimal(r.Cells["Utilidad"].Value.ToString()),
                                ValorDescuento = Convert.ToDecimal(r.Cells["ValorDescuento"].Value.ToString()),
                                IdTipoAfectadoNotaCredito = IdTipoAfectadoNotaCredito,
                                SaldoAfectadoNotaCredito = Convert.ToDecimal(r.Cells["Cantidad"].Value.ToString())
                            };

                            venta.Detalles.Agregar(detalle);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each apostrophe:
        /// O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string ValorSql(object valor)
        {
            return valor == null ? string.Empty : valor.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Loads the names and internal codes of active articles in the selected almacen for the
        /// connected company, and appends them to listaArticulosNombre and listaArticulosCodigo
        /// without clearing what those lists already hold.
        /// </summary>
        private void CargaArticulos()
        {
            string sqlArticulos = string.Format("SELECT A.NombreCorto Nombre,A.CodigoInterno " +
                "FROM Articulo A " +
                "INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo " +
                "INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen " +
                "LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal " +
                "AND AP.IdTipoPrecio = '{0}' " +
                "WHERE AA.IdAlmacen = '{1}' AND A.IdEmpresa = '{2}' AND A.Activo='S'",
                ValorSql(venta.Cliente.IdTipoPrecio),
                ValorSql(cboAlmacen.Valor),
                ValorSql(Variables.empresaConectada.IdEmpresa));

            System.Data.DataTable datosArticulos = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlArticulos);
            foreach (DataRow dr in datosArticulos.Rows)
            {
                listaArticulosNombre.Add(dr["Nombre"].ToString());
                listaArticulosCodigo.Add(dr["CodigoInterno"].ToString());
            }
        }
        /// <summary>
        /// Re-prices every grid row that has an IdArticulo for the current customer's price type
        /// and the selected local. Only ValorVentaUnitario is overwritten, and CalcularTotal("C")
        /// then recomputes the dependent amounts.
        /// </summary>
        private void ActualizaPrecioCliente()
        {
            foreach (DataGridViewRow r in dtgDetalle.Rows)
            {
                if (r.Cells["IdArticulo"].Value != null)
                {
                    // ISNULL around the subquery makes the query return exactly one row even when
                    // no price exists, so Rows[0] is always present and a missing price becomes 0.
                    string sqlArticulos = string.Format("SELECT ISNULL((SELECT ValorVenta FROM ArticuloPrecio " +
                        "WHERE IdArticulo = '{0}' AND IdLocal = '{1}' AND IdTipoPrecio = '{2}'),0) ",
                        ValorSql(r.Cells["IdArticulo"].Value.ToString()),
                        ValorSql(cboLocal.Valor),
                        ValorSql(cliente.IdTipoPrecio));

                    System.Data.DataTable datosArticulos = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlArticulos);
                    decimal precioVenta = Convert.ToDecimal(datosArticulos.Rows[0][0]);
                    r.Cells["ValorVentaUnitario"].Value = precioVenta;
                }
            }
            CalcularTotal("C");
        }
        /// <summary>
        /// Fetches one article with ready-made defaults for a new line: Item 0, CodigoAfectacion
        /// "20", Gratuito "N", Cantidad 1 and no discount. If the article is already in the grid,
        /// its quantity is raised by one instead of adding a new line.
        /// </summary>
        private void AgregarArticulo(string IdArticulo)
        {
            // Derived columns: ValorIGVTotal = PrecioVenta − ValorVenta and Utilidad = ValorVenta
            // − ValorCompra. For example, ValorVenta 10, PrecioVenta 11.80 and ValorCompra 7 give
            // IGV 1.80 and Utilidad 3. A missing price row turns all sale amounts into 0.
            string sqlArticulos = string.Format("SELECT 0 Item,A.IdArticulo,A.CodigoInterno,A.NombreCorto Nombre,'20' CodigoAfectacion,'N' Gratuito,AA.StockDisponible Stock, 1 Cantidad, " +
               "A.ValorCompra ValorCompraUnitario, A.PrecioCompra PrecioCompraUnitario," +
               "ISNULL(AP.ValorVenta, 0) ValorVentaUnitario, 0 ValorDescuentoUnitario, 0 PorcentajeDescuento," +
               "ISNULL(AP.PrecioVenta, 0) PrecioVentaUnitario,ISNULL(AP.ValorVenta, 0) ValorVentaTotal,ISNULL(AP.PrecioVenta,0)-ISNULL(AP.ValorVenta,0) ValorIGVTotal,ISNULL(AP.PrecioVenta, 0) Importe," +
               "0 ValorDescuento,ISNULL(AP.ValorVenta, 0) - A.ValorCompra Utilidad,ISNULL(AP.ValorVentaBlister, 0) ValorVentaBlister,ISNULL(AP.PrecioVentaBlister, 0) PrecioVentaBlister,ISNULL(AP.CantidadBlister, 0) CantidadBlister,ISNULL(AP.ValorVentaCaja, 0) ValorVentaCaja,ISNULL(AP.PrecioVentaCaja, 0) PrecioVentaCaja,ISNULL(AP.CantidadCaja, 0) CantidadCaja " +
               "FROM Articulo A " +
               "INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo " +
               "INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen " +
               "LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal " +
               "AND AP.IdTipoPrecio = '{0}' " +
               "WHERE A.IdArticulo='{1}' AND AA.IdAlmacen = '{2}' AND A.IdEmpresa = '{3}'",
               ValorSql(venta.Cliente.IdTipoPrecio),
               ValorSql(IdArticulo),
               ValorSql(cboAlmacen.Valor),
               ValorSql(Variables.empresaConectada.IdEmpresa));
            System.Data.DataTable tablaData = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlArticulos);
            // No row means the article is not in the selected almacen for the connected company.
            // In that case the grid is left unchanged, and totals are still recomputed at the end.
            if (tablaData.Rows.Count > 0)
            {
                int fila = 0;
                // Counts grid rows that already hold this IdArticulo, skipping rows with a null
                // id. Zero means the article becomes a new line.
                if (dtgDetalle.Rows.Cast<DataGridViewRow>().Where(f => f.Cells["IdArticulo"].Value != null).Count(f => f.Cells["IdArticulo"].Value.ToString() == tablaData.Rows[0]["IdArticulo"].ToString()) == 0)
                {
                    // If the current row is still empty, for example the row where a name was just
                    // typed, it receives the article. Otherwise the last row is filled.
                    if (dtgDetalle.CurrentRow.Cells["IdArticulo"].Value == null)
                    {
                        fila = dtgDetalle.CurrentRow.Index;
                        // SetValues is positional, so these values must follow the grid's column
                        // order. The image fills the remove-item button column.
                        dtgDetalle.Rows[fila].SetValues(new object[]
                            {
                                    tablaData.Rows[0]["Item"].ToString(),
                                    tablaData.Rows[0]["IdArticulo"].ToString(),
                                    tablaData.Rows[0]["CodigoInterno"].ToString(),
                                    tablaData.Rows[0]["Nombre"].ToString(),
                                    tablaData.Rows[0]["CodigoAfectacion"].ToString(),
                                    tablaData.Rows[0]["Gratuito"].ToString(),
                                    tablaData.Rows[0]["Stock"].ToString(),
                                    tablaData.Rows[0]["Cantidad"].ToString(),
                                    tablaData.Rows[0]["ValorCompraUnitario"].ToString(),
                                    tablaData.Rows[0]["PrecioCompraUnitario"].ToString(),
                                    tablaData.Rows[0]["ValorVentaUnitario"].ToString(),
                                    tablaData.Rows[0]["ValorDescuentoUnitario"].ToString(),
                                    tablaData.Rows[0]["PorcentajeDescuento"].ToString(),
                                    tablaData.Rows[0]["PrecioVentaUnitario"].ToString(),
                                    tablaData.Rows[0]["ValorVentaTotal"].ToString(),
                                    tablaData.Rows[0]["ValorIGVTotal"].ToString(),
                                    tablaData.Rows[0]["Importe"].ToString(),
                                    tablaData.Rows[0]["Utilidad"].ToString(),
                                    tablaData.Rows[0]["ValorDescuento"].ToString(),
                                    Properties.Resources.Cancel_16x16,
                                    tablaData.Rows[0]["ValorVentaUnitario"].ToString(),
                                    tablaData.Rows[0]["PrecioVentaBlister"].ToString(),
                                    tablaData.Rows[0]["CantidadBlister"].ToString(),
                                    tablaData.Rows[0]["PrecioVentaCaja"].ToString(),
                                    tablaData.Rows[0]["CantidadCaja"].ToString(),
                                    tablaData.Rows[0]["PrecioVentaUnitario"].ToString()
                        });

                        // Appends a fresh empty row so that the next article has a row to be
                        // written into.
                        dtgDetalle.Rows.Add();
                    }
                    else
                    {
                        fila = dtgDetalle.RowCount - 1;
                        dtgDetalle.Rows[fila].SetValues(new object[]
                            {
                                tablaData.Rows[0]["Item"].ToString(),
                                tablaData.Rows[0]["IdArticulo"].ToString(),
                                tablaData.Rows[0]["CodigoInterno"].ToString(),
                                tablaData.Rows[0]["Nombre"].ToString(),
                                tablaData.Rows[0]["CodigoAfectacion"].ToString(),
                                tablaData.Rows[0]["Gratuito"].ToString(),
                                tablaData.Rows[0]["Stock"].ToString(),
                                tablaData.Rows[0]["Cantidad"].ToString(),
                                tablaData.Rows[0]["ValorCompraUnitario"].ToString(),
                                tablaData.Rows[0]["PrecioCompraUnitario"].ToString(),
                                tablaData.Rows[0]["ValorVentaUnitario"].ToString(),
                                tablaData.Rows[0]["ValorDescuentoUnitario"].ToString(),
                                tablaData.Rows[0]["PorcentajeDescuento"].ToString(),
                                tablaData.Rows[0]["PrecioVentaUnitario"].ToString(),
                                tablaData.Rows[0]["ValorVentaTotal"].ToString(),
                                tablaData.Rows[0]["ValorIGVTotal"].ToString(),
                                tablaData.Rows[0]["Importe"].ToString(),
                                tablaData.Rows[0]["Utilidad"].ToString(),
                                tablaData.Rows[0]["ValorDescuento"].ToString(),
                                Properties.Resources.Cancel_16x16,
                                tablaData.Rows[0]["ValorVentaUnitario"].ToString(),
                                tablaData.Rows[0]["PrecioVentaBlister"].ToString(),
                                tablaData.Rows[0]["CantidadBlister"].ToString(),
                                tablaData.Rows[0]["PrecioVentaCaja"].ToString(),
                                tablaData.Rows[0]["CantidadCaja"].ToString(),
                                 tablaData.Rows[0]["PrecioVentaUnitario"].ToString()
                        });

                        dtgDetalle.Rows.Add();
                    }
                    // A zero-stock article is still added but painted PaleVioletRed. DatosValidos
                    // later rejects it when stock validation is on.
                    if (Convert.ToDecimal(tablaData.Rows[0]["Stock"].ToString()) == 0)
                    {
                        dtgDetalle.Rows[fila].DefaultCellStyle.BackColor = Color.PaleVioletRed;
                    }

                    // Moves the cursor to the Nombre cell of the last row, ready for the next
                    // article to be typed.
                    dtgDetalle.CurrentCell = dtgDetalle.Rows[dtgDetalle.RowCount - 1].Cells["Nombre"];
                }
                else
                {
                    // The article is already listed, so its existing row gets one more unit
                    // instead of a second line.
                    fila = dtgDetalle.Rows
                    .Cast<DataGridViewRow>().First(f => f.Cells["IdArticulo"].Value.ToString() == tablaData.Rows[0]["IdArticulo"].ToString()).Index;

                    dtgDetalle["Cantidad", fila].Value = Convert.ToDecimal(dtgDetalle["Cantidad", fila].Value.ToString()) + 1;
                }

            }

            CalcularTotal("C");

        }


        /// <summary>
        /// Searches customers of the connected company, using the same text for name and both
        /// surnames together with the document. Exactly one match is taken directly. Zero or
        /// several matches open the search dialog, and closing it without a choice leaves the
        /// previous cliente in place.
        /// </summary>
        private void AgregarCliente(string nombres, string documento)
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Personas personas = new BRAVONOR.SyreZa.Entidades.Coleccion.Personas();
            personas.Buscar(new FiltroPersona()
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                Documento = documento,
                Nombre = nombres,
                ApellidoPaterno = nombres,
                ApellidoMaterno = nombres,
                EsCliente = "S"
            }

                );
            if (personas.Count == 1)
            {
                cliente = personas[0];
            }
            else
            {
                using (frmBusquedaPersona formulario = new frmBusquedaPersona(txtCliente.Texto, Variables.TipoPersona.Cliente))
                {
                    formulario.ShowDialog();
                    if (formulario.persona != null)
                    {
                        cliente = formulario.persona;

                    }
                }
            }

            // The form is updated only when the chosen customer has an IdPersona. The customer's
            // price type then re-prices existing lines, and the customer's addresses fill the
            // address combo.
            if (!string.IsNullOrWhiteSpace(cliente.IdPersona))
            {
                venta.IdPersonaCliente = cliente.IdPersona;
                txtCliente.Text = cliente.NombreCompleto;
                txtDocumentoCliente.Text = $"{cliente.TipoDocumento.Nombre} {cliente.Documento}";
                ActualizaPrecioCliente();
                cboDireccion.LlenarCombo(cliente.Direcciones.Tabla, "Item", "Direccion", false);
            }

        }

        /// <summary>
        /// Category buttons are check buttons. A new category list loads only when the button is
        /// checked; unchecking only resets the panel heading.
        /// </summary>
        private void kbtnCategorias_Click(object sender, EventArgs e)
        {

            // Prices depend on the customer's price type, so without a customer the click opens
            // the customer search and loads nothing.
            if (string.IsNullOrWhiteSpace(cliente.IdPersona))
            {
                BRAVONORKryptonMessageBox.Mensaje("Seleccione Cliente");
                btnBuscarCliente_Click(null, null);
                return;
            }
            khgArticulos.ValuesPrimary.Heading = "Articulos";
            try
            {
                if (((KryptonCheckButton)sender).Checked)
                {
                    BRAVONOR.SyreZa.Entidades.Entidad.Categoria categoria = (BRAVONOR.SyreZa.Entidades.Entidad.Categoria)((KryptonCheckButton)sender).Tag;
                    khgArticulos.ValuesPrimary.Heading = $"Articulos - {categoria.Nombre}";

                    string sqlArticulos = string.Format("SELECT A.IdArticulo,A.CodigoInterno,A.NombreCorto,ISNULL(AP.PrecioVenta, 0) PrecioVentaUnitario,A.CodigoFabricante" +
                                    ",ISNULL(AP.PrecioVentaBlister, 0) PrecioVentaBlister,ISNULL(AP.PrecioVentaCaja, 0) PrecioVentaCaja " +
               "FROM Articulo A " +
               "INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo " +
               "INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen " +
               "LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal " +
               "AND AP.IdTipoPrecio = '{0}' " +
               "WHERE A.IdCategoria = '{1}' AND AA.IdAlmacen = '{2}' AND A.IdEmpresa = '{3}' AND A.Activo='S'",
               ValorSql(cliente.IdTipoPrecio),

               ValorSql(categoria.IdCategoria),
               ValorSql(cboAlmacen.Valor),
               ValorSql(Variables.empresaConectada.IdEmpresa));
                    tablaArticulos = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlArticulos);

                    // Keeps a second copy of the loaded articles with every column typed as
                    // string. DataTable converts each value in ItemArray to text when the row is
                    // added.
                    tablaArticulosCadena = new DataTable();
                    foreach (DataColumn column in tablaArticulos.Columns)
                    {
                        tablaArticulosCadena.Columns.Add(column.ColumnName, Type.GetType("System.String"));
                    }

                    foreach (DataRow dr in tablaArticulos.Rows)
                    {
                        tablaArticulosCadena.Rows.Add(dr.ItemArray);
                    }

                    // The grid shows the typed table, and IdCategoria records which category is
                    // currently loaded.
                    dtgLista.DataSource = tablaArticulos;
                    IdCategoria = categoria.IdCategoria;
                }
            }
            catch (Exception ex)
            {
                BRAVONORKryptonMessageBox.Error(ex);
            }

        }

        /// <summary>
        /// Uses the public price for the connected company and local. First throws when the article
        /// has no such price. An existing row gets one more unit, and its Importe becomes quantity
        /// × (PrecioUnitario − ImporteUnitarioDescuento); otherwise a new row is added with
        /// quantity 1.
        /// </summary>
        private void kbtnArticulos_Click(object sender, EventArgs e)
        {
            BRAVONOR.SyreZa.Entidades.Entidad.Articulo articulo = (BRAVONOR.SyreZa.Entidades.Entidad.Articulo)((KryptonButton)sender).Tag;
            decimal PrecioVenta = articulo.Precios.First(p => p.IdEmpresa == Variables.empresaConectada.IdEmpresa && p.IdLocal == Variables.localConectado.IdLocal && p.IdTipoPrecio == Variables.TipoPrecioPublico.IdTipo).PrecioVenta;

            DataGridViewRow row = dtgDetalle.ObtenerFilaPorFiltro("IdArticulo", articulo.IdArticulo);

            if (row != null)
            {
                row.Cells["PrecioVenta"].Value = Convert.ToDecimal(row.Cells["PrecioUnitario"].Value) - Convert.ToDecimal(row.Cells["ImporteUnitarioDescuento"].Value);
                row.Cells["Cantidad"].Value = Convert.ToInt32(row.Cells["Cantidad"].Value) + 1;
                row.Cells["Importe"].Value = (Convert.ToInt32(row.Cells["Cantidad"].Value)) * Convert.ToDecimal(row.Cells["PrecioVenta"].Value);
            }
            else
            {
                dtgDetalle.Rows.Add(new object[]{
                                              0,
                                              articulo.IdArticulo,
                                              articulo.CodigoInterno,
                                              articulo.NombreCorto,
                                              "10",
                                              "N",
                                              0,
                                              articulo.PrecioCompra,
                                              PrecioVenta,
                                              0,
                                              PrecioVenta,
                                              1,
                                              PrecioVenta,
                                              Properties.Resources.Cancel_16x16});
            }
            CalcularTotal("C");

        }

        /// <summary>
        /// Only a click on the QuitarDetalle button column of a row with a non-blank IdArticulo
        /// asks for confirmation. The row is removed only if the user confirms, and totals are then
        /// recomputed.
        /// </summary>
        private void dtgDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!dtgDetalle.ExisteFilaSeleccionada()) return;

            if (dtgDetalle.Columns[e.ColumnIndex].Name == "QuitarDetalle")
            {
                if (dtgDetalle.CurrentRow.Cells["IdArticulo"].Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(dtgDetalle.CurrentRow.Cells["IdArticulo"].Value.ToString()))
                    {
                        if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea quitar el articulo {0} {1}", dtgDetalle.ValorColumna("CodigoInterno"), dtgDetalle.ValorColumna("Nombre"))
                            , "", MessageBoxDefaultButton.Button1))
                        {
                            dtgDetalle.Rows.RemoveAt(e.RowIndex);
                            CalcularTotal("C");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the change due every time the amount paid changes.
        /// </summary>
        private void nudPagaCon_ValueChanged(object sender, EventArgs e)
        {
            CalcularVuelto();
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            Importar();
        }

        /// <summary>
        /// Limits the almacen list to the user's almacenes in the chosen local. Prices are stored
        /// per local, so the grid is re-priced as well.
        /// </summary>
        private void cboLocal_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboAlmacen.DataSource = Variables.almacenesUsuario.Where(au => au.IdLocal == cboLocal.Valor).ToList();
            cboAlmacen.ValueMember = "IdAlmacen";
            cboAlmacen.DisplayMember = "Nombre";
            ActualizaPrecioCliente();
        }

        /// <summary>
        /// Reloads the available series for the chosen voucher type in the connected local, using
        /// Variables.localConectado rather than cboLocal.
        /// </summary>
        private void cboTipoComprobante_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocalComprobantes lc = new LocalComprobantes();
            lc.Buscar(new FiltroLocalComprobante()
            {
                IdLocal = Variables.localConectado.IdLocal,
                IdTipoComprobante = cboTipoComprobante.Valor
            });

            cboSerie.LlenarCombo(lc.Tabla, "Serie", "Serie", false);
        }

        /// <summary>
        /// Adds the article whose id is in the IdArticuloLista column of the selected list row;
        /// adding it again raises its quantity.
        /// </summary>
        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgLista.ExisteFilaSeleccionada())
            {
                AgregarArticulo(dtgLista.ValorColumna("IdArticuloLista"));
            }

        }

        /// <summary>
        /// F8 opens the customer search from anywhere on the form.
        /// </summary>
        private void frmRegistroVentaRetail_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                btnBuscarCliente_Click(null, null);
            }
        }

        /// <summary>
        /// After a name or internal code is typed, the exact NombreCorto or CodigoInterno is looked
        /// up and the first match is added through AgregarArticulo. Edits to the amount columns
        /// recompute totals with the mode that matches the edited column.
        /// </summary>
        private void dtgDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" || dtgDetalle.Columns[e.ColumnIndex].Name == "CodigoInterno")
            {
                if (dtgDetalle.CurrentCell.Value != null)
                {
                    string sqlArticulos = string.Format("SELECT A.IdArticulo " +
                        "FROM Articulo A WHERE {0}='{1}' ",
                        dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" ? "A.NombreCorto" : "A.CodigoInterno", ValorSql(dtgDetalle.ValorColumna(dtgDetalle.Columns[e.ColumnIndex].Name == "Nombre" ? "Nombre" : "CodigoInterno")));

                    System.Data.DataTable datosArticulo = bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlArticulos);
                    if (datosArticulo.Rows.Count > 0)
                    {
                        AgregarArticulo(datosArticulo.Rows[0]["IdArticulo"].ToString());

                    }
                }
            }
            // Quantity edits use mode "C", unit price edits use mode "U", and Importe edits use
            // mode "T".
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Cantidad")
            {
                CalcularTotal("C");
            }
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "PrecioVentaUnitario")
            {
                CalcularTotal("U");
            }
            if (dtgDetalle.Columns[e.ColumnIndex].Name == "Importe")
            {
                CalcularTotal("T");
            }


        }

        /// <summary>
        /// A currency change recomputes all totals in mode "C".
        /// </summary>
        private void cboMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcularTotal("C");
        }

        private void dtpFechaEmision_ValueChanged(object sender, EventArgs e)
        {
        }
    }

}
