namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    partial class frmInformacionTurnoCaja
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.dtgInformacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).BeginInit();
            this.hgrLista.Panel.SuspendLayout();
            this.hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgInformacion)).BeginInit();
            this.SuspendLayout();
            // 
            // hgrLista
            // 
            this.hgrLista.Panel.Controls.Add(this.dtgInformacion);
            this.hgrLista.ValuesPrimary.Heading = "Arqueo del turno";
            // 
            // hgrFiltros
            // 
            this.hgrFiltros.Visible = false;
            // 
            // dtgInformacion
            // 
            this.dtgInformacion.AllowUserToAddRows = false;
            this.dtgInformacion.AutoGenerateColumns = true;
            this.dtgInformacion.AllowUserToDeleteRows = false;
            this.dtgInformacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgInformacion.Name = "dtgInformacion";
            this.dtgInformacion.ReadOnly = true;
            this.dtgInformacion.TabIndex = 0;
            // 
            // frmInformacionTurnoCaja
            // 
            this.ClientSize = new System.Drawing.Size(900, 260);
            this.Name = "frmInformacionTurnoCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informacion del Turno de Caja";
            ((System.ComponentModel.ISupportInitialize)(this.dtgInformacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista.Panel)).EndInit();
            this.hgrLista.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hgrLista)).EndInit();
            this.hgrLista.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDataGridView dtgInformacion;
    }
}
