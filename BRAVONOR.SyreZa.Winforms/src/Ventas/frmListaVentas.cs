/*
 * Lists sales for the connected company, filtered by voucher type, series, number, optional date
 * range, client, payment method and payment state, and lets the user create, edit, delete and
 * print them. Buscar, Nuevo, Editar, Eliminar and Imprimir override the base list form's
 * operations, and after a sale is created, edited or deleted the form reruns Buscar so the grid
 * shows the stored data again. The client filter keeps the chosen client's identifier in
 * IdPersona. The Tab lookup sets it, and the textbox button or blanking the text clears it. A
 * second printing path through printDocument1 keeps its page progress in the Impresion fields:
 * BeginPrint resets them, then PrintPage runs once per page.
 */
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Utility;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmListaVentas : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonMantenimientoLista
    {
        #region Constructores

        public frmListaVentas()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it fills combos and wires a button on
            // controls that the designer creates.
            IniciarDatos();
        }


        #endregion

        #region Métodos

        private void IniciarDatos()
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tipComprobante = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            // Each combo is filled from the Tipos rows of one group, with IdTipo as the value and
            // Nombre as the shown text.
            tipComprobante.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA" });
            cboTipoComprobante.LlenarCombo(tipComprobante.Tabla, "IdTipo", "Nombre", true);

            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tipFormaPago = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tipFormaPago.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "FORMA_PAGO" });
            cboFormaPago.LlenarCombo(tipFormaPago.Tabla, "IdTipo", "Nombre", true);

            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tipEstadoPago = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tipEstadoPago.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "ESTADO_PAGO" });
            cboEstadoPago.LlenarCombo(tipEstadoPago.Tabla, "IdTipo", "Nombre", true);

            // The first button spec of the client box resets the client filter through
            // btnLimpiar_Click.
            this.txtCliente.ButtonSpecs[0].Click += new System.EventHandler(this.btnLimpiar_Click);

            dtgVentas.CargarDisenoDesdeRegistro();

            this.EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // A new BindingSource is created on each search and then bound to the grid, replacing
            // the one from the previous search.
            bsVentas = new BindingSource();

            // The shared ventas collection is refilled from this filter, and IdPersona stays empty
            // unless a client was picked.
            ventas.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroVenta
            {
                IdEmpresa = SyreZa.Winforms.Comun.Variables.empresaConectada.IdEmpresa,
                IdTipoComprobante = cboTipoComprobante.Valor,
                Serie = txtSerie.Texto,
                Correlativo = txtCorrelativo.Texto,
                FechaInicio = dtpFechaInicio.Valor,
                FechaFin = dtpFechaFin.Valor,
                FechaVencimientoInicio = dtpFechaInicio.ValorDefecto,
                FechaVencimientoFin = dtpFechaInicio.ValorDefecto,
                IdPersonaCliente = IdPersona,
                IdTipoFormaPago = cboFormaPago.Valor,
                IdTipoEstadoPago = cboEstadoPago.Valor,
            });
           

            // The number of sales found is shown in the secondary header of the list, next to its
            // Cantidad heading.
            hgrLista.ValuesSecondary.Description = ventas.Count.ToString();

            bsVentas.DataSource = ventas;
            dtgVentas.DataSource = bsVentas;
            bsVentas.ResetBindings(false);
        }

        protected override void Nuevo()
        {
            // The grid is refreshed once the modal dialog closes, whatever the user did in it.
            Ventas.frmRegistroVenta frmRegistroVenta = new frmRegistroVenta();
            frmRegistroVenta.ShowInTaskbar = false;
            frmRegistroVenta.ShowDialog();
            this.Buscar();
        }

        protected override void Editar()
        {
            // Nothing happens when no row is selected.
            if (dtgVentas.ExisteFilaSeleccionada())
            {
                Ventas.frmRegistroVenta frmRegistroVenta = new frmRegistroVenta();
                frmRegistroVenta.ShowInTaskbar = false;
                // The id comes from the invisible IdVenta column, so that column must stay in the
                // grid even though it is hidden.
                frmRegistroVenta.CargarEntidad(dtgVentas.ValorColumna("IdVenta"));
                frmRegistroVenta.ShowDialog();
                this.Buscar();
            }
        }

        protected override void Eliminar()
        {
            if (dtgVentas.ExisteFilaSeleccionada())
            {
                // The prompt names the row by its Comprobante and Cliente column values, and
                // deletion runs only if the user confirms.
                if (BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar Venta {0} {1}?", dtgVentas.ValorColumna("Comprobante"), dtgVentas.ValorColumna("Cliente")), "", MessageBoxDefaultButton.Button1))
                {
                    ((Entidades.Entidad.Venta)dtgVentas.CurrentRow.DataBoundItem).Eliminar();

                    // The bound item is cast to Venta, so ventas must hold Venta entities; the
                    // list is then reloaded so the deleted sale disappears.
                    BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    this.Buscar();
                }
            }
        }

        protected override void Imprimir()
        {
            // Printing here goes through DGVPrinter's preview of the grid as displayed, not
            // through printDocument1.
            DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

            printer.Title = "DataGridView Report";
            printer.SubTitle = "An Easy to Use DataGridView Printing Object";
            printer.SubTitleFormatFlags =
                StringFormatFlags.LineLimit
                | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = false;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Your Company Name Here";
            printer.FooterSpacing = 15;
            printer.PrintPreviewDataGridView(dtgVentas);
        }




        #endregion

        private void chkFecha_CheckedChanged(object sender, System.EventArgs e)
        {
            // The designer starts both pickers disabled and unchecked; this handler switches both
            // together, so the range is always on or off as a pair.
            dtpFechaInicio.Enabled = chkFecha.Checked;
            dtpFechaFin.Enabled = chkFecha.Checked;

            dtpFechaInicio.Checked = chkFecha.Checked;
            dtpFechaFin.Checked = chkFecha.Checked;
        }

        private void txtCliente_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Only a plain Tab triggers the lookup, because KeyData includes modifier flags and
            // Shift+Tab does not equal Keys.Tab.
            if (e.KeyData == Keys.Tab)
            {
                BRAVONOR.SyreZa.Entidades.Coleccion.Personas Personas = new BRAVONOR.SyreZa.Entidades.Coleccion.Personas();
                // The typed text is tried against the name, both surnames and the document at
                // once, limited to clients of the connected company.
                Personas.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroPersona
                {
                    IdEmpresa = SyreZa.Winforms.Comun.Variables.empresaConectada.IdEmpresa,
                    Nombre = txtCliente.Texto,
                    ApellidoPaterno = txtCliente.Texto,
                    ApellidoMaterno = txtCliente.Texto,
                    Documento = txtCliente.Texto,
                    EsCliente = "S",
                });

                // With exactly one match the client is taken directly and the box is locked, so it
                // can then only be changed through the clear button.
                if (Personas.Count == 1)
                {
                    this.IdPersona = Personas[0].IdPersona;
                    // RUC holders are shown by Nombre alone, everyone else as Nombre followed by
                    // both surnames.
                    this.txtCliente.Text = Personas[0].TipoDocumento.Nombre == "RUC" ? Personas[0].Nombre : string.Format("{0} {1} {2}", Personas[0].Nombre, Personas[0].ApellidoPaterno, Personas[0].ApellidoMaterno);
                    this.txtCliente.ReadOnly = true;
                }
                else
                {
                    // Zero or several matches open the person search dialog, seeded with the typed
                    // text. If nobody is picked, IdPersona and the text stay as they were. The box
                    // is not locked on this path.
                    SyreZa.Winforms.Formularios.Busquedas.frmBusquedaPersona frm = new SyreZa.Winforms.Formularios.Busquedas.frmBusquedaPersona(txtCliente.Texto, SyreZa.Winforms.Comun.Variables.TipoPersona.Cliente);
                    frm.ShowDialog();

                    if (frm.persona != null)
                    {
                        this.IdPersona = frm.persona.IdPersona;
                        this.txtCliente.Text = frm.persona.TipoDocumento.Nombre == "RUC" ? frm.persona.Nombre : string.Format("{0} {1} {2}", frm.persona.Nombre, frm.persona.ApellidoPaterno, frm.persona.ApellidoMaterno);
                    }

                    // The dialog is disposed here because a form shown with ShowDialog is not
                    // disposed when it closes.
                    frm.Dispose();
                }
            }
        }

        public void btnLimpiar_Click(object sender, System.EventArgs e)
        {
            // Restores the default text and unlocks the box so that a new client can be looked up.
            this.txtCliente.Text = "TODOS";
            this.txtCliente.ReadOnly = false;
            this.IdPersona = string.Empty;
        }

        private void txtCliente_TextChanged(object sender, System.EventArgs e)
        {
            // Only a blank box clears the chosen client; typing other text keeps the previous
            // IdPersona until a new lookup or a clear.
            if (string.IsNullOrWhiteSpace(txtCliente.Text))
            {
                this.IdPersona = string.Empty;
            }
        }

        #region Impresion

        StringFormat strFormat; //Used to format the grid rows.
        ArrayList arrColumnLefts = new ArrayList();//Used to save left coordinates of columns
        ArrayList arrColumnWidths = new ArrayList();//Used to save column widths
        int iCellHeight = 0; //Used to get/set the datagridview cell height
        int iTotalWidth = 0;
        /// <summary>
        /// Index of the next grid row to print; it survives between PrintPage calls, so each page
        /// continues where the previous one stopped.
        /// </summary>
        int iRow = 0;//Used as counter
        /// <summary>
        /// Makes PrintPage compute column positions only on the first page, while bNewPage makes it
        /// draw the title, date and header row at the top of every page.
        /// </summary>
        bool bFirstPage = false; //Used to check whether we are printing first page
        bool bNewPage = false;// Used to check whether we are printing a new page
        int iHeaderHeight = 0; //Used for the header height

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Resets all page state so that every print job starts at row 0 with freshly
                // computed column positions.
                strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Near;
                strFormat.LineAlignment = StringAlignment.Center;
                strFormat.Trimming = StringTrimming.EllipsisCharacter;

                arrColumnLefts.Clear(); arrColumnWidths.Clear();
                iCellHeight = 0; iRow = 0;
                bFirstPage = true; bNewPage = true;

                // Calculating Total Widths
                iTotalWidth = 0;
                // Every column is summed, including the invisible IdVenta, and PrintPage also lays
                // out and prints every column.
                foreach (DataGridViewColumn dgvGridCol in dtgVentas.Columns)
                {
                    iTotalWidth += dgvGridCol.Width;
                }
            }
            catch (Exception ex)
            {
                // Errors are only shown; BeginPrint then returns normally and printing goes on
                // with whatever state was set before the failure.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Starting X and Y positions
            int iLeftMargin = e.MarginBounds.Left;
            int iTopMargin = e.MarginBounds.Top;
            bool bMorePagesToPrint = false;
            int iTmpWidth = 0;

            // Here we are filling a complete row(with column headers)
            // based on the columns width
            #region STEP-2 : Printing Grid Column Headers

            if (bFirstPage)
            {
                foreach (DataGridViewColumn GridCol in dtgVentas.Columns)
                {
                    // The expression reduces to column width times margin width over total width.
                    // For example, a column 150 wide, with a total of 1000 and a margin width of
                    // 700, gets 105, so the columns fill the printable width in proportion.
                    iTmpWidth = (int)(Math.Floor((double)((double)GridCol.Width / (double)iTotalWidth * (double)iTotalWidth * ((double)e.MarginBounds.Width / (double)iTotalWidth))));

                    // The header height is overwritten for each column, so the last column's
                    // wrapped header height plus 11 sets the height of every header cell.
                    iHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText, GridCol.InheritedStyle.Font, iTmpWidth).Height) + 11;

                    // Save width and height of headres
                    arrColumnLefts.Add(iLeftMargin);
                    arrColumnWidths.Add(iTmpWidth);
                    iLeftMargin += iTmpWidth;
                }
            }

            // Here we are populating rows 1 by one
            while (iRow <= dtgVentas.Rows.Count - 1)
            {
                DataGridViewRow GridRow = dtgVentas.Rows[iRow];
                // Cell height is cell(row) height + constant to provide spacing between rows
                iCellHeight = GridRow.Height + 5;
                int iCount = 0;
                // Check whether the current page settings allo more rows to print
                if (iTopMargin + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                {
                    // A row that would reach the bottom margin ends the page. With top 100 and
                    // height 900 the limit is 1000, so a row starting at 980 with cell height 27
                    // reaches 1007 and moves to the next page. iRow is not advanced, so that row
                    // opens the next page.
                    bNewPage = true;
                    bFirstPage = false;
                    bMorePagesToPrint = true;
                    break;
                }
                else
                {
                    // On the first row of each page, the form title is drawn above the top margin,
                    // its measured height plus 13 higher, and the header row is drawn from the top
                    // margin down.
                    if (bNewPage)
                    {
                        // Draw Header

                        e.Graphics.DrawString(this.Text, new Font(dtgVentas.Font, FontStyle.Bold), System.Drawing.Brushes.Black
                        , e.MarginBounds.Left, e.MarginBounds.Top - e.Graphics.MeasureString(this.Text, new Font(dtgVentas.Font, FontStyle.Bold), e.MarginBounds.Width).Height - 13);

                        // The print time goes on the same line as the title, right-aligned by
                        // offsetting it by the margin width minus its measured width.
                        String strDate = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();
                        e.Graphics.DrawString(strDate, new Font(dtgVentas.Font, FontStyle.Bold), System.Drawing.Brushes.Black,
                        e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(strDate, new Font(dtgVentas.Font, FontStyle.Bold), e.MarginBounds.Width).Width)
                        , e.MarginBounds.Top - e.Graphics.MeasureString(this.Text, new Font(new Font(dtgVentas.Font, FontStyle.Bold), FontStyle.Bold), e.MarginBounds.Width).Height - 13);

                        iTopMargin = e.MarginBounds.Top;
                        foreach (DataGridViewColumn GridCol in dtgVentas.Columns)
                        {
                            e.Graphics.FillRectangle((System.Drawing.Brush)new SolidBrush(Color.LightGray), new Rectangle((int)arrColumnLefts[iCount], iTopMargin, (int)arrColumnWidths[iCount], iHeaderHeight));

                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                            (int)arrColumnWidths[iCount], iHeaderHeight));

                            e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font,
                            new SolidBrush(GridCol.InheritedStyle.ForeColor),
                            new RectangleF((int)arrColumnLefts[iCount], iTopMargin,
                            (int)arrColumnWidths[iCount], iHeaderHeight), strFormat);
                            iCount++;
                        }
                        bNewPage = false;
                        iTopMargin += iHeaderHeight;
                    }
                    // Cells are matched to the saved column positions by index, which relies on
                    // each row having one cell per grid column, in column order.
                    iCount = 0;
                    // Draw Columns Contents
                    foreach (DataGridViewCell Cel in GridRow.Cells)
                    {
                        // Null cells get only a border, so empty values print as blank boxes.
                        if (Cel.Value != null)
                        {
                            e.Graphics.DrawString(Cel.Value.ToString(), Cel.InheritedStyle.Font,
                            new SolidBrush(Cel.InheritedStyle.ForeColor),
                            new RectangleF((int)arrColumnLefts[iCount], (float)iTopMargin,
                            (int)arrColumnWidths[iCount], (float)iCellHeight), strFormat);
                        }
                        //Drawing Cells Borders 
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                        (int)arrColumnWidths[iCount], iCellHeight));

                        iCount++;
                    }
                }
                iRow++;
                // The next row is placed directly below this one, one cell height lower.
                iTopMargin += iCellHeight;
            }
            #endregion

            #region  STEP-4 : Loop For Searching Data Print Completion

            // Setting HasMorePages makes the print system call PrintPage again, which resumes at
            // iRow with bNewPage set.
            if (bMorePagesToPrint) e.HasMorePages = true;
            else e.HasMorePages = false;

            #endregion
        }

        #endregion
    }
}
