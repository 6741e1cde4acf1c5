namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    partial class frmInicio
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pgbCarga = new System.Windows.Forms.ProgressBar();
            this.lblSistema = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMensaje = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tmrTiempo = new System.Windows.Forms.Timer(this.components);
            this.pbxLogo = new BRAVONOR.Control.Winforms.Controles.bravonorPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pgbCarga
            // 
            this.pgbCarga.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbCarga.Location = new System.Drawing.Point(0, 218);
            this.pgbCarga.Name = "pgbCarga";
            this.pgbCarga.Size = new System.Drawing.Size(414, 23);
            this.pgbCarga.TabIndex = 1;
            // 
            // lblSistema
            // 
            this.lblSistema.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lblSistema.Location = new System.Drawing.Point(2, 4);
            this.lblSistema.Name = "lblSistema";
            this.lblSistema.Size = new System.Drawing.Size(59, 29);
            this.lblSistema.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lblVersion.Location = new System.Drawing.Point(2, 29);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(41, 20);
            this.lblVersion.TabIndex = 2;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(2, 197);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(39, 20);
            this.lblMensaje.TabIndex = 3;
            // 
            // tmrTiempo
            // 
            this.tmrTiempo.Interval = 600;
            this.tmrTiempo.Tick += new System.EventHandler(this.tmrTiempo_Tick);
            // 
            // pbxLogo
            // 
            this.pbxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxLogo.Image = global::BRAVONOR.SyreZa.Winforms.Properties.Resources.omnichannel_retail;
            this.pbxLogo.Location = new System.Drawing.Point(0, 0);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(414, 218);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxLogo.TabIndex = 0;
            this.pbxLogo.TabStop = false;
            // 
            // frmInicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 241);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblSistema);
            this.Controls.Add(this.pbxLogo);
            this.Controls.Add(this.pgbCarga);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Syreza V1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInicio_FormClosed);
            this.Load += new System.EventHandler(this.frmInicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BRAVONOR.Control.Winforms.Controles.bravonorPictureBox pbxLogo;
        private System.Windows.Forms.ProgressBar pgbCarga;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSistema;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblVersion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMensaje;
        private System.Windows.Forms.Timer tmrTiempo;
    }
}
