using System.ComponentModel;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Comun
{
    partial class frmConfiguracion
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracion));
            chkPrecioNocturno = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            dtpHoraInicioPrecioNocturno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            dtpHoraFinPrecioNocturno = new BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)hgrLista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hgrLista.Panel).BeginInit();
            hgrLista.Panel.SuspendLayout();
            hgrLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)hgrFiltros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hgrFiltros.Panel).BeginInit();
            hgrFiltros.Panel.SuspendLayout();
            hgrFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bravonorKryptonPanel1).BeginInit();
            bravonorKryptonPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // hgrLista
            // 
            hgrLista.Location = new System.Drawing.Point(0, 69);
            // 
            // hgrLista.Panel
            // 
            hgrLista.Panel.Controls.Add(dtpHoraFinPrecioNocturno);
            hgrLista.Panel.Controls.Add(dtpHoraInicioPrecioNocturno);
            hgrLista.Panel.Controls.Add(chkPrecioNocturno);
            hgrLista.Size = new System.Drawing.Size(377, 118);
            hgrLista.ValuesPrimary.Heading = "Lista";
            hgrLista.ValuesPrimary.Image = (System.Drawing.Image)resources.GetObject("hgrLista.ValuesPrimary.Image");
            hgrLista.ValuesSecondary.Heading = "Cantidad:";
            // 
            // hgrFiltros
            // 
            hgrFiltros.Size = new System.Drawing.Size(377, 69);
            hgrFiltros.ValuesPrimary.Heading = "Filtros";
            hgrFiltros.ValuesPrimary.Image = (System.Drawing.Image)resources.GetObject("hgrFiltros.ValuesPrimary.Image");
            // 
            // btnBuscar
            // 
            btnBuscar.Location = new System.Drawing.Point(282, 5);
            btnBuscar.Values.Image = (System.Drawing.Image)resources.GetObject("btnBuscar.Values.Image");
            btnBuscar.Values.Text = "BUSCAR";
            // 
            // khdTitulo
            // 
            khdTitulo.Size = new System.Drawing.Size(377, 36);
            khdTitulo.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            khdTitulo.Values.Description = "";
            khdTitulo.Values.Heading = "Titulo";
            khdTitulo.Values.Image = (System.Drawing.Image)resources.GetObject("khdTitulo.Values.Image");
            // 
            // bravonorKryptonPanel1
            // 
            bravonorKryptonPanel1.Size = new System.Drawing.Size(377, 187);
            // 
            // chkPrecioNocturno
            // 
            chkPrecioNocturno.Checked = true;
            chkPrecioNocturno.CheckState = System.Windows.Forms.CheckState.Checked;
            chkPrecioNocturno.Location = new System.Drawing.Point(24, 22);
            chkPrecioNocturno.Name = "chkPrecioNocturno";
            chkPrecioNocturno.Size = new System.Drawing.Size(135, 20);
            chkPrecioNocturno.TabIndex = 1;
            chkPrecioNocturno.Values.Text = "PRECIO NOCTURNO";
            // 
            // dtpHoraInicioPrecioNocturno
            // 
            dtpHoraInicioPrecioNocturno.AlwaysActive = false;
            dtpHoraInicioPrecioNocturno.CalendarTodayDate = new System.DateTime(2019, 6, 19, 1, 11, 42, 548);
            dtpHoraInicioPrecioNocturno.CalendarTodayText = "Hoy:";
            dtpHoraInicioPrecioNocturno.CustomFormat = "hh:mm tt";
            dtpHoraInicioPrecioNocturno.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpHoraInicioPrecioNocturno.Location = new System.Drawing.Point(165, 22);
            dtpHoraInicioPrecioNocturno.Name = "dtpHoraInicioPrecioNocturno";
            dtpHoraInicioPrecioNocturno.ShowUpDown = true;
            dtpHoraInicioPrecioNocturno.Size = new System.Drawing.Size(93, 21);
            dtpHoraInicioPrecioNocturno.StateActive.Border.Color1 = System.Drawing.Color.Black;
            dtpHoraInicioPrecioNocturno.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            dtpHoraInicioPrecioNocturno.TabIndex = 5;
            // 
            // dtpHoraFinPrecioNocturno
            // 
            dtpHoraFinPrecioNocturno.AlwaysActive = false;
            dtpHoraFinPrecioNocturno.CalendarTodayDate = new System.DateTime(2019, 6, 19, 1, 11, 42, 548);
            dtpHoraFinPrecioNocturno.CalendarTodayText = "Hoy:";
            dtpHoraFinPrecioNocturno.CustomFormat = "hh:mm tt";
            dtpHoraFinPrecioNocturno.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpHoraFinPrecioNocturno.Location = new System.Drawing.Point(264, 22);
            dtpHoraFinPrecioNocturno.Name = "dtpHoraFinPrecioNocturno";
            dtpHoraFinPrecioNocturno.ShowUpDown = true;
            dtpHoraFinPrecioNocturno.Size = new System.Drawing.Size(86, 21);
            dtpHoraFinPrecioNocturno.StateActive.Border.Color1 = System.Drawing.Color.Black;
            dtpHoraFinPrecioNocturno.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            dtpHoraFinPrecioNocturno.TabIndex = 6;
            // 
            // frmConfiguracion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(377, 245);
            Name = "frmConfiguracion";
            Text = "Configuracion";
            ((System.ComponentModel.ISupportInitialize)hgrLista.Panel).EndInit();
            hgrLista.Panel.ResumeLayout(false);
            hgrLista.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)hgrLista).EndInit();
            hgrLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)hgrFiltros.Panel).EndInit();
            hgrFiltros.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)hgrFiltros).EndInit();
            hgrFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bravonorKryptonPanel1).EndInit();
            bravonorKryptonPanel1.ResumeLayout(false);
            bravonorKryptonPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
