/*
 * Shows the connected company's monthly stock ledger report in a local ReportViewer docked in the
 * form. The designer code builds a filter panel with a month-and-year picker. IniciarDatos then
 * sets that picker to the server's current date. On each search, the Buscar override asks
 * ReporteFramework for the report for the chosen year and month. It then loads the report's path,
 * data sources and parameters into rpvVisor and refreshes it. Imprimir and Exportar work on
 * whatever rpvVisor last loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.SyreZa.Reportes;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Utility;
using ComponentFactory.Krypton.Toolkit;


namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    /// <summary>
    /// Report screen for the monthly stock ledger of the connected company, for the month picked in
    /// dtpPeriodo.
    /// </summary>
    public class frmRptKardexMensual : Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        /// <summary>
        /// Public, unlike the filter controls, so other code can reach it; Buscar loads it, and
        /// Imprimir and Exportar act on it.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer rpvVisor;
        /// <summary>
        /// Shows only month and year, through the "MMMM yyyy" format with up/down arrows; Buscar
        /// drops the day and time when it formats the value.
        /// </summary>
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker dtpPeriodo;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmRptKardexMensual()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it writes to dtpPeriodo, which must already
            // exist.
            IniciarDatos();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components starts as null, so the check skips disposing a container that was never
            // created before the base form releases its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptKardexMensual));
            this.rpvVisor = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dtpPeriodo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).BeginInit();
            this.bravonorKryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.dtpPeriodo);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel1);
            this.hgrFiltros.Size = new System.Drawing.Size(800, 70);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // hgrLista
            // 
            this.hgrLista.Panel.Controls.Add(this.rpvVisor);
            this.hgrLista.Size = new System.Drawing.Size(800, 322);
            this.hgrLista.ValuesPrimary.Heading = "Reporte";
            this.hgrLista.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrLista.ValuesPrimary.Image")));
            this.hgrLista.ValuesSecondary.Heading = "";
            // 
            // khdTitulo
            // 
            this.khdTitulo.Size = new System.Drawing.Size(800, 36);
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.khdTitulo.Values.Description = "";
            this.khdTitulo.Values.Heading = "Titulo";
            this.khdTitulo.Values.Image = ((System.Drawing.Image)(resources.GetObject("khdTitulo.Values.Image")));
            // 
            // bravonorKryptonPanel1
            // 
            this.bravonorKryptonPanel1.Size = new System.Drawing.Size(800, 392);
            // 
            // rpvVisor
            // 
            this.rpvVisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvVisor.Location = new System.Drawing.Point(0, 0);
            this.rpvVisor.Name = "rpvVisor";
            this.rpvVisor.ServerReport.BearerToken = null;
            this.rpvVisor.Size = new System.Drawing.Size(798, 287);
            this.rpvVisor.TabIndex = 6;
            // 
            // dtpPeriodo
            // 
            this.dtpPeriodo.AlwaysActive = false;
            this.dtpPeriodo.CalendarTodayDate = new System.DateTime(2019, 6, 18, 1, 26, 28, 882);
            this.dtpPeriodo.CalendarTodayText = "Hoy:";
            this.dtpPeriodo.CustomFormat = "MMMM yyyy";
            this.dtpPeriodo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodo.Location = new System.Drawing.Point(76, 8);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.ShowUpDown = true;
            this.dtpPeriodo.Size = new System.Drawing.Size(109, 21);
            this.dtpPeriodo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpPeriodo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dtpPeriodo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpPeriodo.TabIndex = 8;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(7, 8);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(63, 22);
            this.bravonorKryptonLabel1.TabIndex = 7;
            this.bravonorKryptonLabel1.Values.Text = "Periodo";
            // 
            // frmRptKardexMensual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmRptKardexMensual";
            this.Text = "Reporte de Kardex Mensual";
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).EndInit();
            this.hgrFiltros.Panel.ResumeLayout(false);
            this.hgrFiltros.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).EndInit();
            this.hgrFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            this.hgrLista.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bravonorKryptonPanel1)).EndInit();
            this.bravonorKryptonPanel1.ResumeLayout(false);
            this.bravonorKryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region Acciones

        private void IniciarDatos()
        {
            // Defaults to the database server's current date rather than the local clock, so the
            // first month shown follows the server.
            dtpPeriodo.Value = BRAVONOR.DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor;

           
            EstableceTitulo("");
            
        }

        /// <summary>
        /// Override of the base report form's search hook; each call fetches the report for the
        /// picked month and rebinds rpvVisor from scratch.
        /// </summary>
        protected override void Buscar()
        {
            ReporteFramework repo = new ReporteFramework();

            // Only year and month are sent, as a six-digit string; June 2019 becomes "201906".
            var rpt = repo.ReporteKardexMensual(Variables.empresaConectada.IdEmpresa, dtpPeriodo.Value.ToString("yyyyMM"));


            // Local mode makes the viewer render the report definition at ReportPath itself, using
            // the data sources added below.
            rpvVisor.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            rpvVisor.LocalReport.ReportPath = rpt.ReportPath;


            // Cleared first so a repeated search does not keep the data sources of the previous
            // run.
            rpvVisor.LocalReport.DataSources.Clear();


            foreach (var source in rpt.DataSources)
                rpvVisor.LocalReport.DataSources.Add(source);


            foreach (var source in rpt.GetParameters())
            {

                // Each parameter is passed with its first value only.
                rpvVisor.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(source.Name, source.Values[0]));

            }


            // Renders only after path, data sources and parameters are all in place.
            rpvVisor.RefreshReport();

        }

        protected override void Imprimir()
        {

            // Printing is offered only once the viewer says the loaded report can be printed.
            if (rpvVisor.CurrentStatus.CanPrint)
            {

                rpvVisor.PrintDialog();
            }

        }

        protected override void Exportar()
        {
            // Uses the second rendering extension the local report lists, so at least two must
            // exist.
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }


        #endregion


    }
}
