/*
 * A report screen that builds a valued inventory report for one store of the connected company and
 * shows it in an embedded viewer. The store list is filled once, at construction, from the
 * connected company's stores. Each search asks ReporteFramework for a local report, then copies
 * its path, data sources and parameter values into the form's own viewer and refreshes it.
 * Printing and exporting act on whatever the viewer holds, so they depend on an earlier search.
 * The base report form supplies the filter and list panels, the title header and the search button
 * that InitializeComponent lays out.
 */
using System.Windows.Forms;

using BRAVONOR.Control.Winforms.Formularios;
using BRAVONOR.SyreZa.Reportes;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Reportes
{
	/// <summary>
	/// Descripción breve de frmRptInventarioValorizado.
	/// </summary>
    public class frmRptInventarioValorizado : BRAVONOR.Control.Winforms.FormulariosKrypton.BRAVONORKryptonReporte
    {
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboLocal;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel bravonorKryptonLabel2;
        public Microsoft.Reporting.WinForms.ReportViewer rpvVisor;
        private System.ComponentModel.IContainer components = null;

        public frmRptInventarioValorizado() {
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
            
			// Must follow InitializeComponent, which creates cboLocal.
			IniciarDatos();            
		}

		#region Funciones Privadas
        private void IniciarDatos()
        {
            // Lists the stores of the connected company, with IdLocal as the value behind each
            // Nombre shown.
            cboLocal.LlenarCombo(Winforms.Comun.Variables.empresaConectada.Locales.Tabla, "IdLocal", "Nombre", true);
            base.EstableceTitulo("");
        }
		#endregion

		#region Funciones 
		protected override void Buscar()
		{
            // A new ReporteFramework and LocalReport are built on every search; only what is
            // copied into rpvVisor below outlives the method.
            ReporteFramework objReporteFramework = new ReporteFramework();
            // The selected store's value goes into the report together with the connected
            // company's id.
            Microsoft.Reporting.WinForms.LocalReport rlpReporte = objReporteFramework.ReporteInventarioValorizado(Winforms.Comun.Variables.empresaConectada.IdEmpresa, cboLocal.Valor, string.Empty);

            rpvVisor.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // Only the path is taken from rlpReporte, so the viewer loads its own definition and
            // the data sources and parameters have to be copied over separately.
            rpvVisor.LocalReport.ReportPath = rlpReporte.ReportPath;
            // Cleared so a new search for another store does not keep the previous data sources.
            rpvVisor.LocalReport.DataSources.Clear();
            foreach (Microsoft.Reporting.WinForms.ReportDataSource dts in rlpReporte.DataSources)
            {
                rpvVisor.LocalReport.DataSources.Add(dts);
            }
            foreach (Microsoft.Reporting.WinForms.ReportParameterInfo rpi in rlpReporte.GetParameters())
            {
                // Same as the purchase payments screen: the definition must be loaded first, and
                // only each parameter's first value is kept.
                rpvVisor.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter(rpi.Name, rpi.Values[0]));
            }
            // Renders with the data sources and parameters just set; without it the viewer keeps
            // its previous output.
            rpvVisor.RefreshReport();
		}
        protected override void Imprimir()
        {
            // CanPrint stays false until the viewer has a rendered report, so printing before a
            // search does nothing.
            if (this.rpvVisor.CurrentStatus.CanPrint)
                rpvVisor.PrintDialog();
        }
        protected override void Exportar()
        {
            // Exports with the second entry of the viewer's rendering extension list, so the
            // format depends on the order the viewer returns.
            rpvVisor.ExportDialog(rpvVisor.LocalReport.ListRenderingExtensions()[1]);
        }
		#endregion

		#region Dispose
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components container is released here; disposal of the inherited
			// controls is left to the base call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always completes its own
			// cleanup.
			base.Dispose( disposing );
		}
		#endregion
        
		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptInventarioValorizado));
            this.cboLocal = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox();
            this.bravonorKryptonLabel2 = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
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
            this.SuspendLayout();
            // 
            // hgrFiltros.Panel
            // 
            this.hgrFiltros.Panel.Controls.Add(this.cboLocal);
            this.hgrFiltros.Panel.Controls.Add(this.bravonorKryptonLabel2);
            this.hgrFiltros.Size = new System.Drawing.Size(800, 70);
            this.hgrFiltros.ValuesPrimary.Heading = "Filtros";
            this.hgrFiltros.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("hgrFiltros.ValuesPrimary.Image")));
            // 
            // btnBuscar
            // 
            this.btnBuscar.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Values.Image")));
            this.btnBuscar.Values.Text = "BUSCAR";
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
            this.khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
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
            this.cboLocal.Location = new System.Drawing.Point(70, 8);
            this.cboLocal.Name = "cboLocal";
            this.cboLocal.Size = new System.Drawing.Size(135, 21);
            this.cboLocal.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Black;
            this.cboLocal.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cboLocal.StateNormal.ComboBox.Back.Color1 = System.Drawing.Color.PaleGoldenrod;
            this.cboLocal.TabIndex = 10;
            // 
            // bravonorKryptonLabel2
            // 
            this.bravonorKryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.bravonorKryptonLabel2.Location = new System.Drawing.Point(14, 7);
            this.bravonorKryptonLabel2.Name = "bravonorKryptonLabel2";
            this.bravonorKryptonLabel2.Size = new System.Drawing.Size(49, 22);
            this.bravonorKryptonLabel2.TabIndex = 9;
            this.bravonorKryptonLabel2.Values.Text = "Local";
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
            // frmRptInventarioValorizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmRptInventarioValorizado";
            this.Text = "Reporte de Inventario Valorizado";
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
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
