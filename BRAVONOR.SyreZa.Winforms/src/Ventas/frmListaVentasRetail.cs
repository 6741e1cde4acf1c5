/*
 * Searches sales by the filter fields (comprobante type, serie, correlativo, date range) and an
 * optional cash-shift id, binds the result to the grid and shows the summed amount in the list
 * header. The overridden list-maintenance hooks work from that result: creating and editing open a
 * retail sale form without blocking and then search again, deleting asks for confirmation and
 * searches again, and printing picks a stored PDF or a ticket printout by comprobante type. The F8
 * import action is repurposed to show the active cash shift. When built with mostrarRegistro, the
 * new-sale form opens as soon as the list is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Base;
using BRAVONOR.SyreZa.Entidades.Entidad;
using Tipo = BRAVONOR.SyreZa.Entidades.Entidad.Tipo;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Winforms.Comun;
using System.IO;
using BRAVONOR.FE.Api;
using BRAVONOR.DataBase;
using BRAVONOR.SyreZa.Winforms.Formularios.Caja;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Ventas
{
    public partial class frmListaVentasRetail : BRAVONORKryptonMantenimientoLista
    {
        /// <summary>
        /// Shift id passed to every search filter; when non-empty, the start date is taken from the
        /// active shift's opening date.
        /// </summary>
        private string IdTurnoCaja = string.Empty;
        /// <summary>
        /// One collection reused by every search; Imprimir checks its Count to know whether any
        /// result exists.
        /// </summary>
        private BRAVONOR.SyreZa.Entidades.Coleccion.Ventas ventas = new BRAVONOR.SyreZa.Entidades.Coleccion.Ventas();
        BindingSource bsVentas = new BindingSource();
        string IdPersona = string.Empty;
        /// <summary>
        /// When true, the Shown handler opens the new-sale form once the list is visible.
        /// </summary>
        private bool mostrarRegistro = false;
        public frmListaVentasRetail(string IdTurnoCaja = "", bool mostrarRegistro = false)
        {
            // Controls must exist before IniciarDatos fills the combo and sets the date pickers.
            InitializeComponent();
            this.IdTurnoCaja = IdTurnoCaja;
            this.mostrarRegistro = mostrarRegistro;
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            BRAVONOR.SyreZa.Entidades.Coleccion.Tipos tipos = new BRAVONOR.SyreZa.Entidades.Coleccion.Tipos();
            tipos.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroTipo { Grupo = "TIPO_COMPROBANTE_VENTA"});
            // The combo is filled with the sale comprobante types of the group
            // "TIPO_COMPROBANTE_VENTA", keyed by IdTipo and showing Nombre.
            cboTipoComprobante.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", true);

            // Setting Checked raises chkFecha_CheckedChanged, which enables and checks both date
            // pickers so the date range takes part in the search.
            chkFecha.Checked = true;
            if (!string.IsNullOrWhiteSpace(IdTurnoCaja))
            {
                // The start date comes from the globally active shift, not from the id passed to
                // the constructor.
                dtpFechaInicio.Value = Variables.turnoCajaActiva.FechaApertura;
            }

            this.MostrarLabelGuardar(false);
            this.MostrarLabelExportar(false);
            this.MostrarLabelEditar(false);

            // The import button and its F8 label are relabelled as shift information; Importar
            // opens that view.
            btnImportar.Text = "INFO TURNO";
            btnImportar.Image = SyreZa.Winforms.Properties.Resources.Accounting_16x16;
            tslImportar.Text = "F8:Info Turno";
            EstableceTitulo("");
        }

        protected override void Buscar()
        {
            // A fresh BindingSource per search detaches the grid from the previous binding.
            bsVentas = new BindingSource();
            ventas.Buscar(new FiltroVenta
            {
                IdEmpresa = Variables.empresaConectada.IdEmpresa,
                IdTipoComprobante = cboTipoComprobante.Valor,
                Serie = txtSerie.Texto,
                Correlativo = txtCorrelativo.Texto,
                FechaInicio = dtpFechaInicio.Valor,
                FechaFin = dtpFechaFin.Valor,
                FechaVencimientoInicio = dtpFechaInicio.ValorDefecto,
                FechaVencimientoFin = dtpFechaInicio.ValorDefecto,                
                IdTurnoCaja = this.IdTurnoCaja,
            });
            bsVentas.DataSource = ventas;
            dtgVentas.DataSource = bsVentas;
            // false means only the items changed, not the property schema, so the grid keeps its
            // designer columns.
            bsVentas.ResetBindings(false);
            // The sum of the MontoTotal column is shown next to the "Total:" heading, e.g. 10.5
            // and 4.25 give "14.75".
            hgrLista.ValuesSecondary.Description = dtgVentas.SumaColumna("MontoTotal").ToString("N2");
        }

        protected override void Nuevo()
        {
            // Blocks new sales when there is no active shift id or when its state id equals the id
            // of the "CERRADO" entry of group "ESTADO_TURNO".
            if (String.IsNullOrWhiteSpace(Variables.turnoCajaActiva.IdTurnoCaja) || Variables.turnoCajaActiva.IdTipoEstado == Variables.tipos.FirstOrDefault(t => t.Grupo == "ESTADO_TURNO" && t.Nombre == "CERRADO").IdTipo)
            {
                BRAVONORKryptonMessageBox.MensajeAdvertencia("No existe caja aperturada.\nDebe aperturar caja para registrar ventas retail.", "");
                return;
            }
            // Opens the registration form at the top-left corner, 180 by 120 pixels smaller than
            // the screen's working area, inside the same MDI parent.
            frmRegistroVentaRetail frm = new frmRegistroVentaRetail { Size = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width - 180, Screen.PrimaryScreen.WorkingArea.Size.Height - 120), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), MdiParent = this.MdiParent };
            frm.Show();
            // Show returns at once, so this search runs before the user works in the new form and
            // lists only sales that already exist.
            Buscar();
        }
        protected override void Editar()
        {
            if (dtgVentas.ExisteFilaSeleccionada())
            {
                frmRegistroVentaRetail frm = new frmRegistroVentaRetail { ShowInTaskbar = false, MdiParent = this.MdiParent };
                // The grid row's bound item is the Venta entity itself, which is handed over for
                // editing.
                frm.CargarVenta((BRAVONOR.SyreZa.Entidades.Entidad.Venta)dtgVentas.CurrentRow.DataBoundItem);
                frm.Show();
                Buscar();
            }
        }
        protected override void Eliminar()
        {
            if (dtgVentas.ExisteFilaSeleccionada())
            {
                // The prompt shows the comprobante number and client of the selected row;
                // deletion, message and refresh happen only when the user agrees.
                if (BRAVONORKryptonMessageBox.Pregunta(String.Format("Desea eliminar Venta {0} {1}?", dtgVentas.ValorColumna("Comprobante"), dtgVentas.ValorColumna("Cliente")), "", MessageBoxDefaultButton.Button1))
                {
                    ((BRAVONOR.SyreZa.Entidades.Entidad.Venta)dtgVentas.CurrentRow.DataBoundItem).Eliminar();
                    BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio("", "");
                    Buscar();
                }
            }
        }        

        protected override void Imprimir()
        {
            // Printing needs at least one search result and a selected row.
            if (ventas.Count>0)
            {
                if (dtgVentas.ExisteFilaSeleccionada())
                {
                    // Reads the hidden TipoComprobante column, which is bound to
                    // NombreTipoComprobante.
                    if (dtgVentas.ValorColumna("TipoComprobante")== "FACTURA" || dtgVentas.ValorColumna("TipoComprobante") == "BOLETA")
                    {
                        // Single quotes in IdVenta are doubled so the value stays inside the SQL
                        // string literal.
                        string sqlPDF = String.Format("SELECT ArchivoPDF FROM v1_cpe_datos_envio_cliente V WHERE IdSistema = '{0}' ", (dtgVentas.ValorColumna("IdVenta") ?? "").ToString().Replace("'", "''"));
                        System.Data.DataTable dt_PDF = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlPDF);
                        // Takes the stored PDF bytes from the first returned row.
                        byte[] archivo_pdf = (byte[])dt_PDF.Rows[0]["ArchivoPDF"];

                        Formularios.Comun.frmVisorPDF frm = new Formularios.Comun.frmVisorPDF { Text = String.Format("{0}", dtgVentas.ValorColumna("Comprobante")), Size = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width - 180, Screen.PrimaryScreen.WorkingArea.Size.Height - 120), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), MdiParent = this.ParentForm };
                        frm.CargarPDF(new System.IO.MemoryStream(archivo_pdf));
                        frm.Show();
                    }
                    else
                    {
                        //EL COMPROBANTE ES EN RETAIL CONSIDERAR UNA IMPRESORA DE TICKETS
                        BRAVONOR.SyreZa.Entidades.Coleccion.Impresoras Impresoras = new BRAVONOR.SyreZa.Entidades.Coleccion.Impresoras();
                        // Only the first printer configured for the connected company is used;
                        // without any, a warning is shown and nothing prints.
                        Impresoras.Buscar(new BRAVONOR.SyreZa.Entidades.Filtro.FiltroImpresora { IdEmpresa = Variables.empresaConectada.IdEmpresa });
                        if (Impresoras.Count == 0)
                        {
                            BRAVONORKryptonMessageBox.MensajeAdvertencia("No existe impresora configurada para la empresa.", "");
                            return;
                        }

                        BRAVONOR.FE.Api.FormatoImpreso.Ticketera T = new FE.Api.FormatoImpreso.Ticketera();
                        T.Ticket(dtgVentas.ValorColumna("IdVenta"), Impresoras[0].DireccionRed, "STAR", Impresoras[0].NumeroSerie, 0);
                        // The ticket is printed first; its text is then also rendered to a PDF for
                        // on-screen viewing.
                        T.Imprime();

                        // GetTempFileName creates a .tmp file; the PDF is written to a separate
                        // path with the .pdf extension.
                        string sTempFileName = System.IO.Path.GetTempFileName().Replace(".tmp", ".pdf");
                        // Narrow page of 280 by 800 points with 10-point left, right and top
                        // margins and no bottom margin.
                        iTextSharp.text.Document document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(280, 800),10,10,10,0);
                        using (System.IO.FileStream fs = new System.IO.FileStream(sTempFileName, System.IO.FileMode.Create))
                        {
                            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                            document.Open();
                            // Courier is monospaced, so every character of the ticket text takes
                            // the same width.
                            iTextSharp.text.Font font = iTextSharp.text.FontFactory.GetFont("Courier", 10, iTextSharp.text.BaseColor.Black);
                            iTextSharp.text.Paragraph prgTemporal = new iTextSharp.text.Paragraph(T.ObtenerTexto(), font);

                            document.Add(prgTemporal);
                            document.Close();
                            writer.Close();
                        }

                        Formularios.Comun.frmVisorPDF frm = new Formularios.Comun.frmVisorPDF { Text = String.Format("{0}", dtgVentas.ValorColumna("Comprobante")), Size = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width - 180, Screen.PrimaryScreen.WorkingArea.Size.Height - 120), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), MdiParent = this.ParentForm };
                        frm.CargarPDF(sTempFileName);
                        frm.Show();
                    }
                }
            }            
        }
        protected override void Importar()
        {
            // Shows information for the globally active shift, modally.
            BRAVONOR.SyreZa.Winforms.Formularios.Caja.frmInformacionTurnoCaja frmInfoTurnoCaja = new Caja.frmInformacionTurnoCaja(BRAVONOR.SyreZa.Winforms.Comun.Variables.turnoCajaActiva.IdTurnoCaja);
            frmInfoTurnoCaja.ShowDialog();
        }
        private void chkFecha_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox, so the range is switched on or off as a unit.
            dtpFechaInicio.Enabled = chkFecha.Checked;
            dtpFechaFin.Enabled = chkFecha.Checked;

            dtpFechaInicio.Checked = chkFecha.Checked;
            dtpFechaFin.Checked = chkFecha.Checked;
        }

        private void frmListaVentasRetail_Shown(object sender, EventArgs e)
        {
            // Runs from Shown rather than the constructor so the list is visible before Nuevo
            // checks the shift and opens the registration form.
            if (mostrarRegistro)
            {
                Nuevo();
            }
        }        
    }
}
