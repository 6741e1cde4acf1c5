/*
 * Modal dialog for a SQL Server connection string: the constructor parses the input into a
 * SqlConnectionStringBuilder and shows five of its keys, and the Aceptar click writes them back
 * into that builder and stores the text in ConnectionStringGenerated. Keys the dialog doesn't show
 * stay as they were in the input.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRAVONOR.DataBase.Sql
{
    /// <summary>
    /// Dialogo que arma la cadena de conexion de SQL Server.
    /// </summary>
    public class ViewConnectionStringBuilder : Form
    {
        private readonly SqlConnectionStringBuilder builder;
        private readonly TextBox txtServidor = new TextBox();
        private readonly TextBox txtBaseDatos = new TextBox();
        private readonly CheckBox chkSeguridadIntegrada = new CheckBox();
        private readonly TextBox txtUsuario = new TextBox();
        private readonly TextBox txtClave = new TextBox();

        /// <summary>
        /// Null unless Aceptar was clicked.
        /// </summary>
        public string ConnectionStringGenerated { get; private set; }

        public ViewConnectionStringBuilder(string connectionString)
        {
            // Null becomes an empty string, which gives a builder with no keys; a malformed string
            // throws here.
            builder = new SqlConnectionStringBuilder(connectionString ?? "");
            Text = "Cadena de Conexion";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 215);

            txtServidor.Text = builder.DataSource;
            txtBaseDatos.Text = builder.InitialCatalog;
            chkSeguridadIntegrada.Text = "Seguridad integrada";
            chkSeguridadIntegrada.Checked = builder.IntegratedSecurity;
            chkSeguridadIntegrada.CheckedChanged += (s, e) => { txtUsuario.Enabled = txtClave.Enabled = !chkSeguridadIntegrada.Checked; };
            txtUsuario.Text = builder.UserID;
            txtClave.Text = builder.Password;
            txtClave.UseSystemPasswordChar = true;
            // Sets the starting enabled state, because the CheckedChanged handler only covers
            // later changes.
            txtUsuario.Enabled = txtClave.Enabled = !chkSeguridadIntegrada.Checked;

            Agregar("Servidor", txtServidor, 0);
            Agregar("Base de datos", txtBaseDatos, 1);
            // The checkbox fills row 2 by hand (y 80, near 10 + 2 * 34 = 78), so Agregar is called
            // only for rows 0, 1, 3 and 4.
            chkSeguridadIntegrada.SetBounds(120, 80, 220, 22);
            Controls.Add(chkSeguridadIntegrada);
            Agregar("Usuario", txtUsuario, 3);
            Agregar("Clave", txtClave, 4);

            // Because the button has a DialogResult, the dialog closes with OK, and this happens
            // after the Click handler has built the string.
            Button btnAceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK };
            btnAceptar.SetBounds(184, 180, 80, 26);
            btnAceptar.Click += btnAceptar_Click;
            Button btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            btnCancelar.SetBounds(270, 180, 80, 26);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }

        /// <summary>
        /// Row fila puts the label at y = 12 + fila * 34 and the input at 10 + fila * 34, so row 4
        /// gives 148 and 146.
        /// </summary>
        private void Agregar(string etiqueta, Control control, int fila)
        {
            Label lbl = new Label { Text = etiqueta };
            lbl.SetBounds(10, 12 + fila * 34, 105, 22);
            control.SetBounds(120, 10 + fila * 34, 230, 22);
            Controls.Add(lbl);
            Controls.Add(control);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            builder.DataSource = txtServidor.Text;
            builder.InitialCatalog = txtBaseDatos.Text;
            builder.IntegratedSecurity = chkSeguridadIntegrada.Checked;
            if (chkSeguridadIntegrada.Checked)
            {
                // Both keys are removed rather than emptied, so the string carries no credentials
                // next to Integrated Security.
                builder.Remove("User ID");
                builder.Remove("Password");
            }
            else
            {
                builder.UserID = txtUsuario.Text;
                builder.Password = txtClave.Text;
            }
            ConnectionStringGenerated = builder.ConnectionString;
        }
    }
}
