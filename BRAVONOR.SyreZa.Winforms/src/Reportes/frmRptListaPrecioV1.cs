/*
 * Shows a price list report for the connected company in a local ReportViewer, filtered by store,
 * by brand and by an only-with-stock switch. The designer code lays out two drop-down lists and a
 * check box. IniciarDatos then fills the store list from the company's stores, and the brand list
 * from a brand search limited to that company. Buscar reads the three filters and adds the public
 * price type. It then asks ReporteFramework for the report and rebinds rpvVisor's path, data
 * sources and parameters before refreshing it. Imprimir and Exportar act on what rpvVisor last
 * loaded.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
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
    /// Report screen for the price list of the connected company, filtered by store, brand and
    /// stock on hand.
    /// </summary>
    public class frmRptListaPrecioV1 : Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmRptListaPrecioV1()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it fills cboLocal and cboMarca, which must
            // already exist.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptListaPrecioV1));
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.chkSoloConStock = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cboMarca = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel1 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.rpvVisor = new Microsoft.Reporting.WinForms.ReportViewer();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrFiltros
            // 
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.cboMarca);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel1);
            this.hgrFiltros.Panel.Controls.Add(this.chkSoloConStock);
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel2);
            this.hgrFiltros.Size = new System.Drawing.Size(800, 71);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(645, 7);
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
            // 
            // hgrLista
            // 
            this.hgrLista.Location = new System.Drawing.Point(0, 71);
            this.hgrLista.Panel.Controls.Add(this.rpvVisor);
            this.hgrLista.Size = new System.Drawing.Size(800, 321);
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
            // cboLocal
            // 
            this.cboLocal.AlwaysActive = false;
            this.cboLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocal.DropDownWidth = 103;
            this.cboLocal.Location = new System.Drawing.Point(66, 9);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(135, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 8;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(10, 8);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(49, 22);
            this.bravonorKryptonLabel2.TabIndex = 7;
            this.bravonorKryptonLabel2.Values.Text = "Local";
            // 
            // chkSoloConStock
            // 
            this.chkSoloConStock.Location = new System.Drawing.Point(437, 9);
            this.chkSoloConStock.Name = "chkSoloConStock";
            this.chkSoloConStock.Size = new System.Drawing.Size(104, 20);
            this.chkSoloConStock.TabIndex = 9;
            this.chkSoloConStock.Values.Text = "Solo con Stock";
            // 
            // cboMarca
            // 
            this.cboMarca.AlwaysActive = false;
            this.cboMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarca.DropDownWidth = 103;
            this.cboMarca.Location = new System.Drawing.Point(267, 9);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(150, 21);
            this.cboMarca.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboMarca.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cboMarca.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboMarca.TabIndex = 11;
            // 
            // bravonorKryptonLabel1
            // 
            this.bravonorKryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.bravonorKryptonLabel1.Location = new System.Drawing.Point(207, 8);
            this.bravonorKryptonLabel1.Name = "bravonorKryptonLabel1";
            this.bravonorKryptonLabel1.Size = new System.Drawing.Size(54, 22);
            this.bravonorKryptonLabel1.TabIndex = 10;
            this.bravonorKryptonLabel1.Values.Text = "Marca";
            // 
            // rpvVisor
            // 
            this.rpvVisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvVisor.Location = new System.Drawing.Point(0, 0);
            this.rpvVisor.Name = "rpvVisor";
            this.rpvVisor.ServerReport.BearerToken = null;
            this.rpvVisor.Size = new System.Drawing.Size(798, 286);
            this.rpvVisor.TabIndex = 4;
            // 
            // frmRptListaPrecioV1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmRptListaPrecioV1";
            this.Text = "ListaPrecioV1";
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
            ((System.ComponentModel.ISupportInitialize)(this.cboLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarca)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Public, so other code can reach the viewer; Buscar fills it, and Imprimir and Exportar
        /// work on it.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer rpvVisor;
        #endregion

        #region Acciones

        private void IniciarDatos()
        {
            
            // Stores of the connected company, keyed by IdLocal and shown by Nombre.
            cboLocal.LlenarCombo(Variables.empresaConectada.Locales.Tabla, "IdLocal","Nombre", true);


            Marcas marc = new Marcas();

            // Only brands of the connected company are loaded into cboMarca.
            marc.Buscar(new FiltroMarca() { IdEmpresa = Variables.empresaConectada.IdEmpresa });

            // Reads marc.Tabla, which holds the rows found by the Buscar call above, so the search
            // has to run before the combo is filled.
            cboMarca.LlenarCombo(marc.Tabla, "IdMarca", "Nombre", true);
            
            EstableceTitulo("");
            
        }

        /// <summary>
        /// Override of the base report form's search hook; each call builds a fresh report from the
        /// filter values as they stand at that moment.
        /// </summary>
        protected override void Buscar()
        {
            ReporteFramework repo = new ReporteFramework();

            // The price type is always the public price; the stock filter goes as "S" when checked
            // and "N" otherwise.
            var rpt = repo.ListaPrecioV1(Variables.empresaConectada.IdEmpresa,
                                       cboLocal.Valor,
                                       Variables.TipoPrecioPublico.IdTipo,
                                       chkSoloConStock.Checked ? "S" : "N",
                                       cboMarca.Valor);

            // Local mode renders the report definition at ReportPath in the viewer itself, fed by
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

            // Rendering waits until path, data sources and parameters are all set.
            rpvVisor.RefreshReport();

        }

        /// <summary>
        /// Override of the base form's print hook.
        /// </summary>
        protected override void Imprimir()
        {

            // The print dialog opens only once the viewer reports it can print.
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

        /// <summary>
        /// Declared after InitializeComponent, which C# allows. These are the filter inputs that
        /// Buscar reads: the Valor of cboLocal and cboMarca, and whether chkSoloConStock is
        /// checked.
        /// </summary>
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel2;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboMarca;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSoloConStock;


        #endregion


    }
}
