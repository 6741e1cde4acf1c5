/*
 * Lets the user register or edit a named database connection by pointing at an assembly that holds
 * a bravonorDbConnection subclass, then saves it to bravonorDbConnections.Configuraciones.
 * Choosing an assembly fills the namespace, class and provider fields by reflection. The generate
 * button creates an instance of that same class and uses it to build the connection string. Accept
 * encrypts the string, packs the assembly location into one reference text, and adds or updates
 * the setting. The constructor used decides between a new entry, an edit and a read-only view.
 */
using System;
using System.Windows.Forms;
using BRAVONOR.DataBase.Common;
using BRAVONOR.DataBase.Common.Config;
using System.IO;
using System.Reflection;
using BRAVONOR.Utility;

namespace BRAVONOR.DataBase
{
    /// <summary>
    /// Permite configurar una conexión a la base de datos, usando cualquier proveedor de datos
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    internal class ViewConexion:Form
    {
        private System.ComponentModel.IContainer components;
        private Label LabelBase1;
        private TextBox txtAssembly;
        private Button btnAssembly;
        private Label LabelBase2;
        private Label LabelBase3;
        private TextBox txtClass;
        private TextBox txtStringConnection;
        private Button btnGenerateString;
        private Label LabelBase4;
        private TextBox txtName;
        private TextBox txtTypeProvider;
        private Label shLabelBase5;
        private TextBox txtNamespace;
        private Label LabelBase6;
        private Button btnAceptar;
        private Button btnCancelar;

        /// <summary>
        /// Starts true for a blank form; the setting constructors set it to false, and
        /// btnAceptar_Click reads it to choose between Add and Update.
        /// </summary>
        private bool nuevoProveedor = true;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ViewConexion"/>.
        /// </summary>
        public ViewConexion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ViewConexion"/>.
        /// </summary>
        /// <param name="setting">The setting.</param>
        public ViewConexion(bravonorConnectionStringSettings setting) : this()
        {
            // Edit mode: the name box is locked so the saved setting keeps the name it was loaded
            // with.
            nuevoProveedor = false;
            txtName.ReadOnly = true;
            txtName.Text = setting.Name;
            txtAssembly.Text = setting.FullNameAssembly;
            txtNamespace.Text = setting.NameSpace;
            txtClass.Text = setting.ClassName;
            // The provider name comes from the live connection registered under the same name, not
            // from the stored setting; a connection added since the program started has none yet.
            txtTypeProvider.Text = bravonorDbConnections.Conexiones[setting.Name]?.ProviderName;
            // Settings hold the connection string encrypted; it is decrypted only for the masked
            // text box, and btnAceptar_Click encrypts it again before saving.
            string _cadenaDesencriptada = Criptografia.Desencriptar(setting.ConnectionString);
            txtStringConnection.Text = _cadenaDesencriptada;
        }


        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ViewConexion"/>.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        public ViewConexion(bravonorConnectionStringSettings setting, bool readOnly) : this(setting)
        {
            // The chained constructor has already filled every field, so this only blocks changes:
            // the name is already read-only, and disabling Accept means nothing can be saved.
            if (readOnly)
	        {
                txtAssembly.ReadOnly = true;
                txtStringConnection.ReadOnly = true;
                btnAceptar.Enabled = false;
                btnAssembly.Enabled = false;
                btnGenerateString.Enabled = false;
	        }
        }

        /// <summary>
        /// Handles the Click event of the btnAssembly control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnAssembly_Click(object sender, EventArgs e)
        {
            // Scans the chosen assembly for a type whose direct base class is bravonorDbConnection
            // and fills the class, namespace and provider fields from the first match.
            OpenFileDialog _file = new OpenFileDialog();
            _file.Filter = "Ensamblados|*.dll";
            _file.Title = "Seleccione un ensamblado";
            if (_file.ShowDialog() == DialogResult.OK)
            {
                txtAssembly.Text = _file.FileName;
                bool _valido = false;
                Assembly _ensamblado;
                Type[] _tipos;
                try
                {
                    // If loading or listing types fails, the handler stops after the message and
                    // the path stays in the box.
                    _ensamblado = Assembly.LoadFrom(_file.FileName);
                    _tipos = _ensamblado.GetTypes();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Ocurrio un error al cargar el ensamblado\nMensaje:\n{0}", ex.Message), "Error cargando ensamblado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                foreach (Type _tipo in _tipos)
                {
                    // Only direct subclasses match; a class that inherits through an intermediate
                    // type is skipped.
                    if (_tipo.BaseType == typeof(bravonorDbConnection))
                    {
                        txtClass.Text = _tipo.Name;
                        txtNamespace.Text = _tipo.Namespace;
                        try
                        {
                            // The provider needs a constructor that takes one string. An empty
                            // string is enough here because only ProviderName is read.
                            object[] _params = { string.Empty };
                            bravonorDbConnection _provider = (bravonorDbConnection)Activator.CreateInstance(_tipo, _params);
                            txtTypeProvider.Text = _provider.ProviderName;
                            _valido = true;
                            break;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(string.Format("Ocurrio un error al cargar el ensamblado\nMensaje:\n{0}", ex.Message), "Error cargando ensamblado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Leaving the loop with _valido still false means the invalid-assembly
                            // message below also appears after this error.
                            break;
                        }
                    }

                }
                // Reached when no type matched or creating the instance failed; the class box is
                // cleared.
                if (!_valido)
                {
                    txtClass.Text = string.Empty; 
                    MessageBox.Show("El ensamblado seleccionado no contiene una implementación válida para Proveedor de Datos.","Error en Ensamblado",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnGenerateString control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnGenerateString_Click(object sender, EventArgs e)
        {
            // Rebuilds the full type name from the boxes, for example namespace "A.B" and class
            // "Prov" give "A.B.Prov". If GetType finds nothing, CreateInstance throws and the
            // catch shows the message. The provider's StringConnectionBuilder gets the current
            // string and its result replaces it.
            try
            {
                Assembly _ensamblado = Assembly.LoadFrom(txtAssembly.Text);
                string _clase = string.Format("{0}.{1}", txtNamespace.Text, txtClass.Text);
                Type _t = _ensamblado.GetType(_clase);
                object[] _params = { string.Empty };
                bravonorDbConnection _provider = (bravonorDbConnection)Activator.CreateInstance(_t, _params);
                txtStringConnection.Text = _provider.StringConnectionBuilder(txtStringConnection.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Ocurrio un error al cargar el ensamblado\nMensaje:\n{0}", ex.Message), "Error cargando ensamblado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCancelar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel tells the calling list that nothing changed, so it does not reload.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnAceptar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Any exception while saving is shown, and the form stays open without an OK result.
            try
            {
                string cadenaEncriptada = Criptografia.Encriptar(txtStringConnection.Text.Trim());
                FileInfo _archivo = new FileInfo(txtAssembly.Text);
                // Stores the assembly as "directory;file;namespace;class", for example
                // C:\libs\prov.dll with namespace N and class K gives "C:\libs;prov.dll;N;K".
                string _referenciaAssembly = string.Format("{0};{1};{2};{3}",_archivo.DirectoryName,_archivo.Name,txtNamespace.Text,txtClass.Text);
                bravonorConnectionStringSettings _configuration = new bravonorConnectionStringSettings(txtName.Text, _referenciaAssembly, cadenaEncriptada);
                // New forms add the setting and edit forms update it.
                if (nuevoProveedor)
                {
                    bravonorDbConnections.Configuraciones.Add(_configuration);
                }
                else
                {
                    bravonorDbConnections.Configuraciones.Update(_configuration);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // OK is returned only after a successful save; ViewConexiones reloads its grid on this
            // result.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Libera los recursos usados.
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container when managed resources are being disposed, then
            // lets the base form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Namespace, class and provider boxes are read-only, so only the
        /// assembly picker fills them. The connection string box is read-only and masked, so only
        /// the generate button can change its text.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelBase1 = new Label();
            this.txtAssembly = new TextBox();
            this.LabelBase2 = new Label();
            this.LabelBase3 = new Label();
            this.txtClass = new TextBox();
            this.txtStringConnection = new TextBox();
            this.btnGenerateString = new Button();
            this.LabelBase4 = new Label();
            this.txtName = new TextBox();
            this.txtTypeProvider = new TextBox();
            this.shLabelBase5 = new Label();
            this.txtNamespace = new TextBox();
            this.LabelBase6 = new Label();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.btnAssembly = new Button();
            this.SuspendLayout();
            // 
            // LabelBase1
            // 
            this.LabelBase1.Location = new System.Drawing.Point(12, 48);
            this.LabelBase1.Name = "LabelBase1";
            this.LabelBase1.Size = new System.Drawing.Size(120, 23);
            this.LabelBase1.TabIndex = 2;
            this.LabelBase1.Text = "Ensamblado";
            this.LabelBase1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssembly
            // 
            this.txtAssembly.Location = new System.Drawing.Point(144, 48);
            this.txtAssembly.Name = "txtAssembly";
            this.txtAssembly.Size = new System.Drawing.Size(468, 20);
            this.txtAssembly.TabIndex = 3;
            // 
            // LabelBase2
            // 
            this.LabelBase2.Location = new System.Drawing.Point(12, 96);
            this.LabelBase2.Name = "LabelBase2";
            this.LabelBase2.Size = new System.Drawing.Size(120, 23);
            this.LabelBase2.TabIndex = 7;
            this.LabelBase2.Text = "Clase";
            this.LabelBase2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelBase3
            // 
            this.LabelBase3.Location = new System.Drawing.Point(12, 144);
            this.LabelBase3.Name = "LabelBase3";
            this.LabelBase3.Size = new System.Drawing.Size(120, 23);
            this.LabelBase3.TabIndex = 11;
            this.LabelBase3.Text = "Cadena de Conexión";
            this.LabelBase3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtClass
            // 
            this.txtClass.Location = new System.Drawing.Point(144, 96);
            this.txtClass.Name = "txtClass";
            this.txtClass.ReadOnly = true;
            this.txtClass.Size = new System.Drawing.Size(468, 20);
            this.txtClass.TabIndex = 8;
            // 
            // txtStringConnection
            // 
            this.txtStringConnection.Location = new System.Drawing.Point(144, 144);
            this.txtStringConnection.Name = "txtStringConnection";
            this.txtStringConnection.PasswordChar = '*';
            this.txtStringConnection.ReadOnly = true;
            this.txtStringConnection.Size = new System.Drawing.Size(468, 20);
            this.txtStringConnection.TabIndex = 12;
            // 
            // btnGenerateString
            // 
            this.btnGenerateString.Location = new System.Drawing.Point(624, 144);
            this.btnGenerateString.Name = "btnGenerateString";
            this.btnGenerateString.Size = new System.Drawing.Size(24, 23);
            this.btnGenerateString.TabIndex = 13;
            this.btnGenerateString.Text = "...";
            this.btnGenerateString.UseVisualStyleBackColor = true;
            this.btnGenerateString.Click += new EventHandler(this.btnGenerateString_Click);
            // 
            // LabelBase4
            // 
            this.LabelBase4.Location = new System.Drawing.Point(12, 24);
            this.LabelBase4.Name = "LabelBase4";
            this.LabelBase4.Size = new System.Drawing.Size(120, 23);
            this.LabelBase4.TabIndex = 0;
            this.LabelBase4.Text = "Nombre";
            this.LabelBase4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(144, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(468, 20);
            this.txtName.TabIndex = 1;
            // 
            // txtTypeProvider
            // 
            this.txtTypeProvider.Location = new System.Drawing.Point(144, 120);
            this.txtTypeProvider.Name = "txtTypeProvider";
            this.txtTypeProvider.ReadOnly = true;
            this.txtTypeProvider.Size = new System.Drawing.Size(468, 20);
            this.txtTypeProvider.TabIndex = 10;
            // 
            // shLabelBase5
            // 
            this.shLabelBase5.Location = new System.Drawing.Point(12, 120);
            this.shLabelBase5.Name = "shLabelBase5";
            this.shLabelBase5.Size = new System.Drawing.Size(120, 23);
            this.shLabelBase5.TabIndex = 9;
            this.shLabelBase5.Text = "Tipo de Proveedor";
            this.shLabelBase5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNamespace
            // 
            this.txtNamespace.Location = new System.Drawing.Point(144, 72);
            this.txtNamespace.Name = "txtNamespace";
            this.txtNamespace.ReadOnly = true;
            this.txtNamespace.Size = new System.Drawing.Size(468, 20);
            this.txtNamespace.TabIndex = 6;
            // 
            // LabelBase6
            // 
            this.LabelBase6.Location = new System.Drawing.Point(12, 72);
            this.LabelBase6.Name = "LabelBase6";
            this.LabelBase6.Size = new System.Drawing.Size(120, 23);
            this.LabelBase6.TabIndex = 5;
            this.LabelBase6.Text = "Namespace";
            this.LabelBase6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(492, 192);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 14;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(576, 192);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnAssembly
            // 
            this.btnAssembly.Location = new System.Drawing.Point(624, 48);
            this.btnAssembly.Name = "btnAssembly";
            this.btnAssembly.Size = new System.Drawing.Size(24, 23);
            this.btnAssembly.TabIndex = 4;
            this.btnAssembly.Text = "...";
            this.btnAssembly.UseVisualStyleBackColor = true;
            this.btnAssembly.Click += new EventHandler(this.btnAssembly_Click);
            // 
            // ViewConexion
            // 
            this.ClientSize = new System.Drawing.Size(659, 228);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtNamespace);
            this.Controls.Add(this.LabelBase6);
            this.Controls.Add(this.txtTypeProvider);
            this.Controls.Add(this.shLabelBase5);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.LabelBase4);
            this.Controls.Add(this.btnGenerateString);
            this.Controls.Add(this.txtStringConnection);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.LabelBase3);
            this.Controls.Add(this.LabelBase2);
            this.Controls.Add(this.btnAssembly);
            this.Controls.Add(this.txtAssembly);
            this.Controls.Add(this.LabelBase1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewConexion";
            this.Text = "Proveedor de Datos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
