// Stand-in for ComponentFactory.Krypton.Toolkit.KryptonMessageBox (Krypton toolkit): a real modal
// dialog with the text, caption, icon and buttons asked for; returns the button pressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var ventana = new VentanaMensaje(text, caption, buttons, icon, defaultButton))
                return ventana.ShowDialog();
        }
    }

    internal class VentanaMensaje : Form
    {
        internal VentanaMensaje(string texto, string titulo, MessageBoxButtons botones, MessageBoxIcon icono, MessageBoxDefaultButton porDefecto)
        {
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            BackColor = Estilo.Fondo;

            var x = 16;
            var imagen = Imagen(icono);
            if (imagen != null)
            {
                Controls.Add(new PictureBox { Image = imagen, Location = new Point(16, 16), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage });
                x = 60;
            }
            var etiqueta = new Label { Text = texto, AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(x, 20) };
            Controls.Add(etiqueta);
            var tamanio = etiqueta.PreferredSize;
            var yBotones = 16 + Math.Max(tamanio.Height + 4, 32) + 16;

            var lista = new List<KryptonButton>();
            foreach (var resultado in Resultados(botones))
            {
                var boton = new KryptonButton { Text = Leyenda(resultado), DialogResult = resultado, Size = new Size(84, 26) };
                lista.Add(boton);
                if (resultado == DialogResult.Cancel || resultado == DialogResult.No || botones == MessageBoxButtons.OK)
                    CancelButton = boton;
            }
            var anchoBotones = lista.Count * 90;
            var ancho = Math.Max(Math.Max(x + tamanio.Width + 20, anchoBotones + 24), 260);
            for (var i = 0; i < lista.Count; i++)
            {
                lista[i].Location = new Point(ancho - anchoBotones - 12 + i * 90, yBotones);
                Controls.Add(lista[i]);
            }
            ClientSize = new Size(ancho, yBotones + 40);

            var indice = porDefecto == MessageBoxDefaultButton.Button3 ? 2 : porDefecto == MessageBoxDefaultButton.Button2 ? 1 : 0;
            var elegido = lista[Math.Min(indice, lista.Count - 1)];
            AcceptButton = elegido;
            Shown += (s, e) => elegido.Focus();
        }

        private static Image Imagen(MessageBoxIcon icono)
        {
            switch (icono)
            {
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                default: return null;
            }
        }

        private static DialogResult[] Resultados(MessageBoxButtons botones)
        {
            switch (botones)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// Captions here are fixed Spanish words, whereas Krypton takes each button caption from
        /// its global strings, which are English by default and can be changed at run time.
        /// </summary>
        private static string Leyenda(DialogResult resultado)
        {
            switch (resultado)
            {
                case DialogResult.Cancel: return "Cancelar";
                case DialogResult.Abort: return "Anular";
                case DialogResult.Retry: return "Reintentar";
                case DialogResult.Ignore: return "Omitir";
                case DialogResult.Yes: return "Sí";
                case DialogResult.No: return "No";
                default: return "Aceptar";
            }
        }
    }
}
