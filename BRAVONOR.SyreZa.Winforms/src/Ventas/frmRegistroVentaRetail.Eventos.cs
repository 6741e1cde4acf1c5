/*
 * Event handlers for a retail sale entry form, covering the selling warehouse, the detail grid,
 * the document type, the customer, the article search, credit terms and the amount the customer
 * pays with. Changing the warehouse re-reads stock for every detail row and then calls
 * CargaArticulos. The handlers share the form's venta object, the combo selections and the
 * autocomplete lists set up elsewhere in the class. Picking a credit period sets the day count,
 * and that change in turn moves the due date. Pressing Enter in the pay-with box calls Guardar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.Caja;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.Base;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmRegistroVentaRetail : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
    {
        #region Eventos de Controles

        void cboAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows whose IdArticulo cell is null or blank are skipped, such as the grid's empty
            // new row.
            foreach (DataGridViewRow f in dtgDetalle.Rows)
            {
                if (f.Cells["IdArticulo"].Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(f.Cells["IdArticulo"].Value.ToString()))
                    {
                        AlmacenArticulos stockLocal = new AlmacenArticulos();
                        // Stock is looked up for the newly selected warehouse, so the Stock column
                        // always refers to the warehouse now chosen.
                        stockLocal.Buscar(new FiltroAlmacenArticulo() { IdEmpresa = Variables.empresaConectada.IdEmpresa, IdAlmacen = cboAlmacen.Valor, IdArticulo = f.Cells["IdArticulo"].Value.ToString() });
                        // If no stock record exists for the article in that warehouse, the cell
                        // gets 0 rather than staying empty.
                        f.Cells["Stock"].Value = (stockLocal.Count > 0 ? stockLocal[0].StockDisponible : 0);
                        f.Cells["Stock"].Style.ForeColor = Convert.ToDecimal(f.Cells["Stock"].Value.ToString()) == 0 ? Color.Red : Color.Black;
                        // A zero stock shows as red text on a pale violet red row, and any other
                        // value restores black text on white. The row colour is reset each time,
                        // so a row that gets stock back loses its highlight.
                        f.DefaultCellStyle.BackColor = Convert.ToDecimal(f.Cells["Stock"].Value.ToString()) == 0 ? Color.PaleVioletRed : Color.White;
                    }
                }
            }
            CargaArticulos();
        }
        void dtgDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // This runs every time a cell editor is shown, so the autocomplete source is set again
            // for each edit. Name cells suggest from listaArticulosNombre and CodigoInterno cells
            // suggest from listaArticulosCodigo.
            if (dtgDetalle.CurrentCell.OwningColumn.Name == "Nombre")
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    tb.AutoCompleteCustomSource = listaArticulosNombre;
                    tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }

            if (dtgDetalle.CurrentCell.OwningColumn.Name == "CodigoInterno")
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    tb.AutoCompleteCustomSource = listaArticulosCodigo;
                    tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }
        void btnTipoComprobante_Click(object sender, EventArgs e)
        {
            grbTiposComprobantes.Hide();
            // Each type button carries its document type value in Tag. SelectedValue is set before
            // SelectedItem is read on the next line, so the correlativo comes from the newly
            // chosen type.
            cboTipoComprobante.SelectedValue = ((KryptonButton)sender).Tag.ToString();
            txtCorrelativo.Text = ((DataRowView)cboTipoComprobante.SelectedItem)["CorrelativoActual"].ToString();
            // Enables the main navigator after a document type has been picked from the button
            // group.
            navPrincipal.Enabled = true;
            dtgDetalle.Focus();
        }
        void btnInformacionTurno_Click(object sender, EventArgs e)
        {
            frmInformacionTurnoCaja frm = new frmInformacionTurnoCaja(Variables.turnoCajaActiva.IdTurnoCaja);
            frm.ShowDialog();
        }
        void nudPagaCon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                Guardar();
            }
        }
        void txtCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Tab)
            {
                // Enter or Tab looks the customer up by name, passing an empty document; the next
                // handler does the reverse.
                AgregarCliente(txtCliente.Texto, string.Empty);
            }
        }
        void txtDocumento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Tab)
            {
                AgregarCliente(string.Empty, txtDocumentoCliente.Text);
            }
        }

        public void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtCliente.Clear();
            txtDocumentoCliente.Clear();
            cboDireccion.DataSource = null;

            // Clears the customer from the sale itself as well as from the screen, with 0 as the
            // "no address" item.
            venta.IdPersonaCliente = string.Empty;
            venta.ItemPersonaClienteDireccion = 0;
        }
        public void btnLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Only the first checked category button is handled. It is passed to
            // kbtnCategorias_Click as the sender, with null event args, and the loop then stops.
            foreach (var control in flpCategorias.Controls)
            {
                if (control.GetType().Name == "KryptonCheckButton")
                {
                    if (((KryptonCheckButton)control).Checked)
                    {
                        kbtnCategorias_Click((KryptonCheckButton)control, null);
                        break;
                    }
                    else
                    { continue; }
                }
                else
                { continue; }
            }
        }
        void txtFiltroArticulo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyCode ignores modifier keys, so Shift+Tab also runs the search, unlike the KeyData
            // checks in the customer handlers.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                // The filter text is matched anywhere inside the short name, internal code,
                // manufacturer code or description. The LEFT JOIN keeps articles that have no
                // price row for the customer's price type and local, with null prices. Single
                // quotes in the text are doubled so they remain part of the SQL literal.
                string str = string.Format(@"SELECT A.IdArticulo, A.NombreCorto NombreCorto,A.CodigoInterno,AP.PrecioVenta PrecioVentaUnitario,AP.PrecioVentaBlister,AP.PrecioVentaCaja FROM Articulo A INNER JOIN AlmacenArticulo AA ON A.IdArticulo = AA.IdArticulo INNER JOIN Almacen AL ON AA.IdAlmacen = AL.IdAlmacen LEFT JOIN ArticuloPrecio AP ON A.IdArticulo = AP.IdArticulo AND AP.IdLocal = AL.IdLocal AND AP.IdTipoPrecio = '{0}' WHERE AA.IdAlmacen = '{1}' AND A.IdEmpresa = '{2}' AND A.Activo='S' AND (A.NombreCorto LIKE '%{4}%' OR A.CodigoInterno LIKE '%{4}%' OR A.CodigoFabricante LIKE '%{4}%' OR A.Descripcion LIKE '%{4}%') ",
                    venta.Cliente.IdTipoPrecio, cboAlmacen.Valor, Variables.empresaConectada.IdEmpresa, IdCategoria, (txtFiltroArticulo.Texto ?? string.Empty).Replace("'", "''"));

                DataTable tabla1 = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(str);
                // The DataSource is set to null first, so the grid drops the old columns before
                // binding the new table.
                dtgLista.DataSource = null;
                dtgLista.DataSource = tabla1;
            }
        }
        void btnNuevoCliente_Click(object sender, EventArgs e)
        {
            Exportar();
        }
        void CboFormaPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboPeriodoCredito.Valor))
            {
                // The Abreviatura column of the credit period holds its number of days, for
                // example "30" sets 30 days.
                nudDiasCredito.Value = Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString());
            }
        }
        void NudDiasCredito_ValueChanged(object sender, EventArgs e)
        {
            // The due date is the emission date plus the credit days, for example an emission date
            // plus 15 days.
            dtpFechaVecimiento.Value = dtpFechaEmision.Value.AddDays((double)nudDiasCredito.Value);
        }

        void cboPeriodoCredito_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assigning the days raises NudDiasCredito_ValueChanged when the value differs, which
            // recalculates the due date.
            nudDiasCredito.Value = Convert.ToInt32(((DataRowView)cboPeriodoCredito.SelectedItem)["Abreviatura"].ToString());
        }
        void cboSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a series the correlativo box keeps its previous text.
            if (!string.IsNullOrEmpty(cboSerie.Valor))
            {
                txtCorrelativo.Text = ((DataRowView)cboSerie.SelectedItem)["CorrelativoActual"].ToString();
            }
        }

        private void nudPagaCon_Enter(object sender, EventArgs e)
        {
            // Clears the numeric box's inner text box on entry, so the user types over an empty
            // field instead of editing "0.00".
            nudPagaCon.Controls[0].Text = "0.00";
            nudPagaCon.Controls[0].Text = "";
        }

        private void nudPagaCon_Leave(object sender, EventArgs e)
        {
            // If the user leaves the box empty, the value goes back to 0 and "0.00" is shown
            // again.
            if (nudPagaCon.Controls[0].Text == "")
            {
                nudPagaCon.Value = 0;
                nudPagaCon.Controls[0].Text = "0.00";
            }
        }

        #endregion Eventos de Controles

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
