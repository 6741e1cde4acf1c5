/*
 * Shows the VentasSunat report for one month of the connected company in a report viewer. Buscar
 * asks ReporteFramework for a LocalReport, then copies its path, data sources and first parameter
 * values into the viewer's own LocalReport before refreshing. Imprimir and Exportar only open the
 * viewer's dialogs, so they act on whatever Buscar last rendered.
 */
using System.Drawing;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Winforms.Comun;
using ComponentFactory.Krypton.Toolkit;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Control.Winforms.FormulariosKrypton;
using BRAVONOR.SyreZa.Reportes;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
    public class frmVentasSunat : BRAVONORKryptonReporte
    {
        private BRAVONORKryptonDateTimePicker dtpPeriodo;
        private BRAVONORKryptonLabel bravonorKryptonLabel1;
        public Microsoft.Reporting.WinForms.ReportViewer rpvVisor;

        public frmVentasSunat()
        {
            InitializeComponent();
            IniciarDatos();
        }
        private void IniciarDatos()
        {
            EstableceTitulo("");
        }
        protected override void Buscar()
        {          
            // A new builder is made for each search, and the report it returns is only read from,
            // never shown itself.
            var reporte = new ReporteFramework();
            // The period is sent as six digits, year then zero-padded month with no separator,
            // while the picker shows it as "yyyy-MM".
            Microsoft.Reporting.WinForms.LocalReport report = reporte.VentasSunat(Variables.empresaConectada.IdEmpresa, this.dtpPeriodo.Value.ToString("yyyyMM"));
            // Local mode is set first so the viewer renders from the report path and data sources
            // supplied here, not from a report server.
            this.rpvVisor.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            this.rpvVisor.LocalReport.ReportPath = report.ReportPath;
            // Clear first, because each search adds the new report's data sources and repeated
            // searches would otherwise pile them up.
            this.rpvVisor.LocalReport.DataSources.Clear();
            foreach (Microsoft.Reporting.WinForms.ReportDataSource dataSource in report.DataSources)
            {
                this.rpvVisor.LocalReport.DataSources.Add(dataSource);
            }

            // Parameters are read from the built report, and a parameter with no values would make
            // the index below throw.
            foreach (var parametro in report.GetParameters())
            {
                // Only the first value of each parameter is carried over. Each parameter gets its
                // own SetParameters call.
                rpvVisor.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(parametro.Name, parametro.Values[0]));
            }
            // The report renders only after the path, data sources and parameters are all set.
            this.rpvVisor.RefreshReport();          
        }
        protected override void Imprimir()
        {
            // Does nothing until the viewer says printing is possible, such as before any report
            // is rendered.
            if (this.rpvVisor.CurrentStatus.CanPrint){
                this.rpvVisor.PrintDialog();
            }
           
        }
        protected override void Exportar()
        {
            // Uses the second rendering extension in the viewer's list. The index throws if fewer
            // than two are listed.
            this.rpvVisor.ExportDialog(this.rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }        

        #region Codigo generado por Windows Forms Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The period picker uses a custom year-month format with up-down arrows instead of a
        /// calendar, and Buscar's format ignores the day part of its Value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVentasSunat));
            this.dtpPeriodo = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.rpvVisor = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros)).BeginInit();
            this.hgrFiltros.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrFiltros.Panel)).BeginInit();
            this.hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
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
            // 
            // hgrLista.Panel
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
            // dtpPeriodo
            // 
            this.dtpPeriodo.AlwaysActive = false;
            this.dtpPeriodo.CalendarTodayText = "Hoy:";
            this.dtpPeriodo.CustomFormat = "yyyy-MM";
            this.dtpPeriodo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodo.Location = new System.Drawing.Point(80, 8);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.ShowUpDown = true;
            this.dtpPeriodo.Size = new System.Drawing.Size(72, 21);
            this.dtpPeriodo.StateActive.Border.Color1 = System.Drawing.Color.Black;
            this.dtpPeriodo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtpPeriodo.StateNormal.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.dtpPeriodo.TabIndex = 6;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(11, 8);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(63, 22);
            this.bravonorKryptonLabel1.TabIndex = 5;
            this.bravonorKryptonLabel1.Values.Text = "Periodo";
            //
            // rpvVisor
            // 
            this.rpvVisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvVisor.Location = new System.Drawing.Point(0, 0);
            this.rpvVisor.Name = "rpvVisor";
            this.rpvVisor.ServerReport.BearerToken = null;
            this.rpvVisor.Size = new System.Drawing.Size(798, 287);
            this.rpvVisor.TabIndex = 5;
            // 
            // frmVentasSunat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmVentasSunat";
            this.Text = "Ventas Sunat";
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
    }
}
