// Stand-in for SQL Server: takes the place of the product's provider BRAVONOR.DataBase.Sql.bravonorSql
// (SqlClient), which needs a SQL Server that cannot run here. It talks to the local MariaDB started by
// stubs/db/start.sh through MySqlConnector, behaves like bravonorSql (connection opened per call and
// closed outside a transaction, commands joined to the open transaction, readers that close their
// connection) and rewrites only the T-SQL the project sends (see Traducir).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRAVONOR.DataBase.Common;
using MySqlConnector;

namespace BRAVONOR.DataBase.MariaDB
{
    public class bravonorMariaDB : bravonorDbConnection
    {
        public override string ProviderName => typeof(MySqlConnection).Namespace;
        public override string Version => "1.0.0";

        public override DateTime FechaHoraServidor
        {
            get
            {
                DateTime resultado = default;
                using (DataTable dtResultado = ObtenerDataTable("SELECT NOW()"))
                {
                    foreach (DataRow row in dtResultado.Rows)
                    {
                        resultado = (DateTime)row[0];
                    }
                }
                return resultado;
            }
        }

        // The connection hides its password once opened; the backup's client needs it.
        private readonly string cadenaConexion;

        public bravonorMariaDB(string connectionString)
        {
            cadenaConexion = connectionString;
            connection = new MySqlConnection(connectionString);
        }

        #region Ejecucion

        public override void EjecutarConsulta(string comandoSQL)
        {
            Match backup = Regex.Match(comandoSQL, @"^\s*BACKUP\s+DATABASE\s+\[((?:[^\]]|\]\])*)\]\s+TO\s+DISK\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
            if (backup.Success)
            {
                Respaldar(backup.Groups[1].Value.Replace("]]", "]"), backup.Groups[2].Value.Replace("''", "'"));
                return;
            }
            EjecutarConsulta(comandoSQL, new List<bravonorParametro>(), "Q");
        }

        public override void EjecutarConsulta(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S")
        {
            try
            {
                using (MySqlCommand command = CrearComando(procedimientoAlmacenado, parametros, tipoConsulta))
                {
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                CerrarSinTransaccion();
            }
        }

        public override DataTable ObtenerDataTable(string comandoSQL)
        {
            return ObtenerDataTable(comandoSQL, new List<bravonorParametro>(), "Q");
        }

        public override DataTable ObtenerDataTable(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S")
        {
            DataTable dtResultado = new DataTable();
            try
            {
                using (MySqlDataAdapter adaptador = new MySqlDataAdapter(CrearComando(procedimientoAlmacenado, parametros, tipoConsulta)))
                {
                    adaptador.Fill(dtResultado);
                }
            }
            finally
            {
                CerrarSinTransaccion();
            }
            return dtResultado;
        }

        public override DbDataReader ObtenerReader(string comandoSQL)
        {
            return ObtenerReader(comandoSQL, new List<bravonorParametro>(), "Q");
        }

        public override DbDataReader ObtenerReader(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S")
        {
            MySqlCommand command = CrearComando(procedimientoAlmacenado, parametros, tipoConsulta);
            // Inside a transaction the connection stays open for the transaction's owner; otherwise
            // the reader closes it when the caller disposes the reader.
            return command.ExecuteReader(transaction != null ? CommandBehavior.Default : CommandBehavior.CloseConnection);
        }

        public override string StringConnectionBuilder(string connectionString)
        {
            using (ViewConnectionStringBuilder viewConnection = new ViewConnectionStringBuilder(connectionString))
            {
                if (viewConnection.ShowDialog() == DialogResult.OK)
                {
                    connectionString = viewConnection.ConnectionStringGenerated;
                }
            }
            return connectionString;
        }

        /// <summary>
        /// Opens the connection when closed and builds the command: "S" is a stored procedure, any other
        /// value plain SQL (rewritten by Traducir); joined to the open transaction.
        /// </summary>
        private MySqlCommand CrearComando(string texto, List<bravonorParametro> parametros, string tipoConsulta)
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            MySqlCommand command = (MySqlCommand)connection.CreateCommand();
            command.CommandType = tipoConsulta == "S" ? CommandType.StoredProcedure : CommandType.Text;
            command.CommandText = tipoConsulta == "S" ? Regex.Replace(texto, @"^\s*dbo\.", "", RegexOptions.IgnoreCase) : Traducir(texto);
            foreach (var parametro in parametros)
            {
                command.Parameters.AddWithValue(parametro.Nombre, parametro.Valor);
            }
            command.Transaction = (MySqlTransaction)transaction;
            return command;
        }

        private void CerrarSinTransaccion()
        {
            if (transaction == null && connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }

        #endregion

        #region T-SQL

        // A run of SQL text in which quoted literals are kept whole.
        private const string Q = @"(?:'(?:[^']|'')*'|[^'])";
        private const RegexOptions Opciones = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>
        /// Rewrites the T-SQL constructs the project sends into MariaDB's dialect; other text passes as is.
        /// </summary>
        public static string Traducir(string sql)
        {
            // SCOPE_IDENTITY() follows the INSERT of the same batch: the identity this session just inserted.
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "LAST_INSERT_ID()", Opciones);
            sql = Regex.Replace(sql, @"\bdbo\.", "", Opciones);
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", Opciones);
            sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "NOW()", Opciones);
            // CONVERT(VARCHAR(n), x, 20|121): 'yyyy-mm-dd hh:mi:ss[.mmm]' cut to n characters.
            sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*VARCHAR\s*\(\s*(\d+)\s*\)\s*,\s*([^,()]+?)\s*,\s*(20|121)\s*\)",
                m => string.Format("LEFT(DATE_FORMAT({0},'%Y-%m-%d %H:%i:%s{1}'),{2})", m.Groups[2].Value, m.Groups[3].Value == "121" ? ".%f" : "", m.Groups[1].Value), Opciones);
            // SPACE(n) + x: T-SQL string concatenation.
            sql = Regex.Replace(sql, @"\bSPACE\s*\(([^()]*)\)\s*\+\s*([\w.]+)", "CONCAT(SPACE($1),$2)", Opciones);
            // A keyword glued to a number: "Saldo>0ORDER BY".
            sql = Regex.Replace(sql, @"(?<![\w.])(\d+(?:\.\d+)?)(ORDER|GROUP|UNION|AND|OR)\b", "$1 $2", Opciones);
            // exec p 'a','b'  ->  CALL p('a','b')
            sql = Regex.Replace(sql, @"^\s*EXEC(?:UTE)?\s+([\w.]+)\s*(" + Q + @"*?)\s*;?\s*$", "CALL $1($2)", Opciones);
            // UPDATE a SET ... FROM T a JOIN ... [WHERE ...]  ->  UPDATE T a JOIN ... SET ... [WHERE ...]
            sql = Regex.Replace(sql, @"^\s*UPDATE\s+(\w+)\s+SET\s+(" + Q + @"*?)\s+FROM\s+(\w+\s+(?:AS\s+)?\1\b" + Q + @"*?)(\s+WHERE\s+" + Q + "*)?$",
                "UPDATE $3 SET $2$4", Opciones);
            return sql;
        }

        /// <summary>
        /// BACKUP DATABASE [base] TO DISK = N'ruta': a dump of that database, reached with the connection's
        /// server and user, written to that path with MariaDB's own client (mariadb-dump).
        /// </summary>
        private void Respaldar(string baseDatos, string ruta)
        {
            MySqlConnectionStringBuilder datos = new MySqlConnectionStringBuilder(cadenaConexion);
            ruta = ruta.Replace('\\', Path.DirectorySeparatorChar);
            ProcessStartInfo inicio = new ProcessStartInfo("mariadb-dump",
                string.Format("--no-defaults --host={0} --port={1} --user={2} --routines --single-transaction --result-file=\"{3}\" \"{4}\"",
                    datos.Server, datos.Port, datos.UserID, ruta, baseDatos))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            inicio.EnvironmentVariables["MYSQL_PWD"] = datos.Password;
            using (Process proceso = Process.Start(inicio))
            {
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                if (proceso.ExitCode != 0)
                {
                    throw new Exception("No se pudo generar la copia de seguridad: " + error);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Dialogo que arma la cadena de conexion de MariaDB: servidor, puerto, base de datos, usuario y clave.
    /// </summary>
    public class ViewConnectionStringBuilder : Form
    {
        private readonly MySqlConnectionStringBuilder builder;
        private readonly TextBox txtServidor = new TextBox();
        private readonly TextBox txtPuerto = new TextBox();
        private readonly TextBox txtBaseDatos = new TextBox();
        private readonly TextBox txtUsuario = new TextBox();
        private readonly TextBox txtClave = new TextBox { UseSystemPasswordChar = true };

        public string ConnectionStringGenerated { get; private set; }

        public ViewConnectionStringBuilder(string connectionString)
        {
            builder = new MySqlConnectionStringBuilder(connectionString ?? "");
            Text = "Cadena de Conexion";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 215);
            Agregar("Servidor", txtServidor, builder.Server, 0);
            Agregar("Puerto", txtPuerto, builder.Port.ToString(), 1);
            Agregar("Base de datos", txtBaseDatos, builder.Database, 2);
            Agregar("Usuario", txtUsuario, builder.UserID, 3);
            Agregar("Clave", txtClave, builder.Password, 4);
            Button btnAceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK };
            btnAceptar.SetBounds(184, 180, 80, 26);
            btnAceptar.Click += (s, e) =>
            {
                builder.Server = txtServidor.Text;
                builder.Port = uint.TryParse(txtPuerto.Text, out uint puerto) ? puerto : 3306;
                builder.Database = txtBaseDatos.Text;
                builder.UserID = txtUsuario.Text;
                builder.Password = txtClave.Text;
                ConnectionStringGenerated = builder.ConnectionString;
            };
            Button btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            btnCancelar.SetBounds(270, 180, 80, 26);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }

        private void Agregar(string etiqueta, TextBox control, string valor, int fila)
        {
            Label lbl = new Label { Text = etiqueta };
            lbl.SetBounds(10, 12 + fila * 34, 105, 22);
            control.SetBounds(120, 10 + fila * 34, 230, 22);
            control.Text = valor;
            Controls.Add(lbl);
            Controls.Add(control);
        }
    }
}
