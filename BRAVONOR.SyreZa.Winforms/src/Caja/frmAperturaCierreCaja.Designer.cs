namespace BRAVONOR.SyreZa.Winforms.Formularios.Caja
{
    partial class frmAperturaCierreCaja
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
            this.kpgDatos = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.lblTurno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.lblSoles = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.nudSoles = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.lblDolares = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.nudDolares = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown();
            this.lblObservacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel();
            this.txtObservacion = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.navPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).BeginInit();
            this.kpgDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // navPrincipal
            // 
            this.navPrincipal.Header.HeaderValuesPrimary.Heading = "Apertura / Cierre de Caja";
            this.navPrincipal.Header.HeaderVisibleSecondary = false;
            this.navPrincipal.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] { this.kpgDatos });
            this.navPrincipal.SelectedIndex = 0;
            this.navPrincipal.Size = new System.Drawing.Size(460, 220);
            // 
            // kpgDatos
            // 
            this.kpgDatos.Controls.Add(this.lblTurno);
            this.kpgDatos.Controls.Add(this.lblSoles);
            this.kpgDatos.Controls.Add(this.nudSoles);
            this.kpgDatos.Controls.Add(this.lblDolares);
            this.kpgDatos.Controls.Add(this.nudDolares);
            this.kpgDatos.Controls.Add(this.lblObservacion);
            this.kpgDatos.Controls.Add(this.txtObservacion);
            this.kpgDatos.Name = "kpgDatos";
            this.kpgDatos.Size = new System.Drawing.Size(458, 188);
            this.kpgDatos.Text = "DATOS";
            // 
            // lblTurno
            // 
            this.lblTurno.Location = new System.Drawing.Point(20, 15);
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Size = new System.Drawing.Size(420, 22);
            // 
            // lblSoles
            // 
            this.lblSoles.Location = new System.Drawing.Point(20, 50);
            this.lblSoles.Name = "lblSoles";
            this.lblSoles.Size = new System.Drawing.Size(180, 22);
            this.lblSoles.Values.Text = "Monto Soles";
            // 
            // nudSoles
            // 
            this.nudSoles.DecimalPlaces = 2;
            this.nudSoles.Location = new System.Drawing.Point(210, 50);
            this.nudSoles.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudSoles.Name = "nudSoles";
            this.nudSoles.Size = new System.Drawing.Size(146, 22);
            this.nudSoles.TabIndex = 1;
            this.nudSoles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSoles.ThousandsSeparator = true;
            // 
            // lblDolares
            // 
            this.lblDolares.Location = new System.Drawing.Point(20, 80);
            this.lblDolares.Name = "lblDolares";
            this.lblDolares.Size = new System.Drawing.Size(180, 22);
            this.lblDolares.Values.Text = "Monto Dolares";
            // 
            // nudDolares
            // 
            this.nudDolares.DecimalPlaces = 2;
            this.nudDolares.Location = new System.Drawing.Point(210, 80);
            this.nudDolares.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudDolares.Name = "nudDolares";
            this.nudDolares.Size = new System.Drawing.Size(146, 22);
            this.nudDolares.TabIndex = 2;
            this.nudDolares.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDolares.ThousandsSeparator = true;
            // 
            // lblObservacion
            // 
            this.lblObservacion.Location = new System.Drawing.Point(20, 110);
            this.lblObservacion.Name = "lblObservacion";
            this.lblObservacion.Size = new System.Drawing.Size(180, 22);
            this.lblObservacion.Values.Text = "Observacion";
            // 
            // txtObservacion
            // 
            this.txtObservacion.Location = new System.Drawing.Point(210, 110);
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(230, 22);
            this.txtObservacion.TabIndex = 3;
            // 
            // frmAperturaCierreCaja
            // 
            this.ClientSize = new System.Drawing.Size(460, 280);
            this.Name = "frmAperturaCierreCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Apertura / Cierre de Caja";
            ((System.ComponentModel.ISupportInitialize)(this.kpgDatos)).EndInit();
            this.kpgDatos.ResumeLayout(false);
            this.kpgDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.navPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel lblTurno;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel lblSoles;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudSoles;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel lblDolares;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudDolares;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel lblObservacion;
        private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtObservacion;
    }
}
