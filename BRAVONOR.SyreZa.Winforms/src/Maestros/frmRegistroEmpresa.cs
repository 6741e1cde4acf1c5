/*
 * A company registration form that loads, edits, validates, saves and deletes one Empresa,
 * including its address and the settings for issuing electronic receipts (SOL credentials, a PFX
 * certificate and outgoing mail). The constructor fills the document-type and department combos,
 * and CargarEntidad copies a stored company into the controls. The department and province combos
 * cascade, each selection loading the next level's ubigeos as children of the chosen one. The
 * certificate is kept as raw bytes in a field and checked by btnValidarCertificado_Click, which
 * sets the validity flag and expiry date that Guardar later writes. DatosValidos gates Guardar and
 * reruns that check whenever CPE emission is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.Entity.Common;
using BRAVONOR.Utility;
using System.Security.Cryptography.X509Certificates;
using BRAVONOR.DataBase;

namespace BRAVONOR.SyreZa.Winforms.Formularios.Maestros
{
	public partial class frmRegistroEmpresa : Control.Winforms.FormulariosKrypton.BRAVONORKryptonRegistro
	{
		#region Atributos

		/// <summary>
		/// The entity being edited. It is replaced by a fresh Empresa in IniciarDatos, so Nuevo and
		/// the constructor both start from an unsaved record, and CargarEntidad swaps in the stored
		/// one.
		/// </summary>
		Entidades.Entidad.Empresa empresa;
		/// <summary>
		/// The controls declared from here are created and placed by InitializeComponent in the
		/// designer part, on three pages: DATOS, DIRECCION and DATOS CPE; the CPE page starts
		/// hidden and follows chkEmiteCPE.
		/// </summary>
		private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatos;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorreoElectronico;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtTelefono;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtPaginaWeb;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtRazonComercial;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtRazonSocial;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDocumento;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboTipoDocumento;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
		private BRAVONOR.Control.Winforms.Controles.bravonorPictureBox pbxLogo;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnSeleccionarImagen;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnEliminarImagen;
		private ComponentFactory.Krypton.Navigator.KryptonPage kpgDatosCPE;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCertificadoDigital;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtUsuarioSOL;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox txtClaveSOL;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox txtLlaveCertificadoDigital;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkEmiteCPE;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnCargarCertificadoDigital;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel lblValidacionCertificado;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnValidarCertificado;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonLabel lblFechaExpiracionCertificado;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtCorreoElectronicoEnvio;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonPasswordBox txtClaveCorreoElectronicoEnvio;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtURLConsulta;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtRemitenteCorreoElectronicoEnvio;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSSLCorreoElectronicoEnvio;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonNumericUpDown nudPuertoCorreoElectronicoEnvio;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtSMTPCorreoElectronicoEnvio;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtURLCarga;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
		private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtUrbanizacion;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDistrito;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboProvincia;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonComboBox cboDepartamento;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtDireccion;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
		private BRAVONOR.Control.Winforms.ControlesKrypton.BRAVONORKryptonTextBox txtRepresentanteLegal;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
		/// <summary>
		/// Raw bytes of the selected PFX file, or of the stored certificate after CargarEntidad; it
		/// stays null until one of those sets it, and the null case is what the certificate checks
		/// test.
		/// </summary>
		byte[] certificadoDigital = null;
		/// <summary>
		/// Set only by btnValidarCertificado_Click and reset by Nuevo; Guardar persists it as "S"
		/// or "N".
		/// </summary>
		bool certificadoValido = false;
		/// <summary>
		/// Sentinel expiry used until a certificate is parsed; Guardar stores it as is when nothing
		/// has been validated.
		/// </summary>
		DateTime fechaExpiracionCertificado = Convert.ToDateTime("1900-01-01");

		#endregion

		#region Inicialización
		public frmRegistroEmpresa()
		{
			// InitializeComponent has to come first, because IniciarDatos fills combos that it
			// creates.
			InitializeComponent();
			IniciarDatos();
		}

		void IniciarDatos()
		{
			// Called from the constructor and again from Nuevo, so every step here must hold up
			// when it is repeated.
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			empresa = new Empresa();
			Tipos tipos = new Tipos();
			// Loads the types of the DOCUMENTO_IDENTIDAD group; IdTipo becomes each item's value
			// and Nombre its display text.
			tipos.Buscar(new FiltroTipo() { Grupo = "DOCUMENTO_IDENTIDAD" });
			cboTipoDocumento.LlenarCombo(tipos.Tabla, "IdTipo", "Nombre", false);

            Ubigeos ubigeos = new Ubigeos();
            // Buscar is called here with no filter; the list it returns becomes the department
            // choices, and choosing one cascades through cboDepartamento_SelectedIndexChanged.
            ubigeos.Buscar();
            cboDepartamento.LlenarCombo(ubigeos.Tabla, "IdUbigeo", "Nombre", false);

            // Hides the toolbar labels for search, edit, delete, print, import and export, and
            // clears the title.
            MostrarLabelBuscar(false);
            MostrarLabelEditar(false);
            MostrarLabelEliminar(false);
            MostrarLabelImprimir(false);
            MostrarLabelImportar(false);
            MostrarLabelExportar(false);
            EstableceTitulo("");
        }

		/// <summary>
		/// Checks run in order, and the first failure warns, focuses the field and returns false.
		/// The CPE checks apply only while chkEmiteCPE is ticked.
		/// </summary>
		bool DatosValidos()
		{
			if (string.IsNullOrWhiteSpace(cboTipoDocumento.Valor))
			{
				BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione Documento");
				cboTipoDocumento.Focus();
				return false;
			}
			if (string.IsNullOrWhiteSpace(txtDocumento.Texto))
			{
				BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Documento");
				txtDocumento.Focus();
				return false;
			}
			if (string.IsNullOrWhiteSpace(txtRazonSocial.Texto))
			{
				BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Razon Social");
				txtRazonSocial.Focus();
				return false;
			}

			if(chkEmiteCPE.Checked)
            {
				// Revalidates the certificate against the key currently typed, so
				// certificadoValido below reflects any edits made since loading. With no
				// certificate or no key, this call shows its own warning before the checks that
				// follow.
				btnValidarCertificado_Click(null, null);
				if (string.IsNullOrWhiteSpace(txtUsuarioSOL.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Usuario SOL");
					txtUsuarioSOL.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtClaveSOL.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Clave SOL");
					txtClaveSOL.Focus();
					return false;
				}
				// With no certificate, it warns, then opens the file picker; it still returns
				// false even if a file is picked, so the user has to save again.
				if (certificadoDigital == null)
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione certificado digital");
					btnCargarCertificadoDigital_Click(null, null);
					return false;
				}
				if (!certificadoValido)
				{
					// Switches to the CPE page first so the focused certificate field is visible.
					navPrincipal.SelectedPage = kpgDatosCPE;
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Certificado No es Valido");
					txtCertificadoDigital.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtLlaveCertificadoDigital.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Clave de Certificado Digital");
					txtLlaveCertificadoDigital.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtCorreoElectronicoEnvio.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Correo de Envio");
					txtCorreoElectronicoEnvio.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtClaveCorreoElectronicoEnvio.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Clave de Correo de Envio");
					txtClaveCorreoElectronicoEnvio.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtSMTPCorreoElectronicoEnvio.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba SMTP de Correo de Envio");
					txtSMTPCorreoElectronicoEnvio.Focus();
					return false;
				}
				// A port of zero is treated as not entered, which matches the value Nuevo resets
				// it to.
				if (nudPuertoCorreoElectronicoEnvio.Value == 0)
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Puerto de Correo de Envio");
					nudPuertoCorreoElectronicoEnvio.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtRemitenteCorreoElectronicoEnvio.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba Remitente de Correo de Envio");
					txtRemitenteCorreoElectronicoEnvio.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtURLConsulta.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba URL de Consulta");
					txtURLConsulta.Focus();
					return false;
				}
				if (string.IsNullOrWhiteSpace(txtURLCarga.Texto))
				{
					BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba URL de Carga");
					txtURLCarga.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the company with the given id and copies every field into the controls. Any
		/// exception, including from the lookup or the decryption, is caught and shown as an error,
		/// leaving the form partly filled.
		/// </summary>
		public void CargarEntidad(string IdEmpresa)
		{
			Empresas empresas = new Empresas();
			try
			{
				empresas.Buscar(new FiltroEmpresa() { IdEmpresa = IdEmpresa });


				// Takes the first row of the search result.
				this.empresa = empresas[0];
				this.cboTipoDocumento.SelectedValue = this.empresa.IdTipoDocumento;
				this.txtDocumento.Text = this.empresa.Documento;
				this.txtRazonSocial.Text = this.empresa.RazonSocial;
				this.txtRazonComercial.Text = this.empresa.RazonComercial;
				this.txtPaginaWeb.Text = this.empresa.PaginaWeb;
				this.txtTelefono.Text = this.empresa.Telefono;
				this.txtCorreoElectronico.Text = this.empresa.CorreoElectronico;
				this.pbxLogo.Image = Utility.Imagen.ConvierteByteAImagen(this.empresa.Logo);
				this.txtRepresentanteLegal.Text = this.empresa.RepresentanteLegal;
				// Setting Checked raises chkEmiteCPE_CheckedChanged, which shows or hides the CPE
				// page for the loaded value.
				this.chkEmiteCPE.Checked = this.empresa.EmiteCPE == "S";
				this.txtDireccion.Text = this.empresa.Direccion;
				this.txtUrbanizacion.Text = this.empresa.Urbanizacion;
				// Department and province are set by display text before the district, so their
				// SelectedIndexChanged handlers can fill the child lists in which the district's
				// IdUbigeo is then selected by value.
				this.cboDepartamento.Text = this.empresa.Departamento;
				this.cboProvincia.Text = this.empresa.Provincia;
				this.cboDistrito.SelectedValue = this.empresa.IdUbigeo;
				this.txtUsuarioSOL.Text = this.empresa.UsuarioSOL;
				// Stored passwords are encrypted; Guardar encrypts with Criptografia.Encriptar and
				// this reverses it for display.
				this.txtClaveSOL.Text = Criptografia.Desencriptar(this.empresa.ClaveSOL);
				if (empresa.CertificadoDigital != null)
				{
					this.certificadoDigital = this.empresa.CertificadoDigital;
					this.txtCertificadoDigital.Text = "Certificado Cargado";
					this.lblFechaExpiracionCertificado.Text = string.Format("Fecha Expiracion de certificado:{0}", empresa.FechaExpiracionCertificadoDigital);
					// These labels show the stored state, but the validation call at the end of
					// the try block overwrites them and the validity flag with a fresh check.
					this.lblValidacionCertificado.Text = this.empresa.CertificadoDigitalValido == "S" ? "Certificado Valido" : "Certificado NO Valido";
				}
				this.txtLlaveCertificadoDigital.Text = Criptografia.Desencriptar(this.empresa.LlaveCertificadoDigital);
				this.txtCorreoElectronicoEnvio.Text = this.empresa.CorreoElectronicoEnvio;
				this.txtClaveCorreoElectronicoEnvio.Text = Criptografia.Desencriptar(this.empresa.ClaveCorreoElectronicoEnvio);
				this.txtSMTPCorreoElectronicoEnvio.Text = this.empresa.SMTPCorreoEnvio;
				// The port is stored as text (Guardar writes the control's Texto) and converted
				// back to an integer here.
				this.nudPuertoCorreoElectronicoEnvio.Value = Convert.ToInt32(this.empresa.PuertoCorreoEnvio);
				this.chkSSLCorreoElectronicoEnvio.Checked = this.empresa.SSLCorreo == "S";
				this.txtRemitenteCorreoElectronicoEnvio.Text = this.empresa.RemitenteCorreoEnvio;
				this.txtURLConsulta.Text = this.empresa.UrlConsulta;
				this.txtURLCarga.Text = this.empresa.UrlCargaWeb;
				// Recomputes certificadoValido and fechaExpiracionCertificado from the loaded
				// bytes and decrypted key. If no certificate is stored, this shows the
				// select-certificate warning while the form loads.
				btnValidarCertificado_Click(null, null);
			}
			catch (Exception ex)
			{
				BRAVONORKryptonMessageBox.Error(ex);
			}

		}
        #endregion

        #region Metodos

        protected override void Guardar()
		{
			// Nothing is written to the entity unless every check in DatosValidos passes.
			if (!DatosValidos())return;
			empresa.IdTipoDocumento = this.cboTipoDocumento.Valor;
			empresa.Documento = this.txtDocumento.Texto;
			empresa.RazonSocial = this.txtRazonSocial.Texto;
			empresa.RazonComercial = this.txtRazonComercial.Texto;
			empresa.PaginaWeb = this.txtPaginaWeb.Texto;
			empresa.Telefono = this.txtTelefono.Texto;
			empresa.CorreoElectronico = this.txtCorreoElectronico.Texto;
			// The logo is taken as bytes from the picture box; after btnEliminarImagen_Click has
			// run, this is whatever the box reports with no image.
			empresa.Logo = this.pbxLogo.ImagenByte;
			empresa.RepresentanteLegal = this.txtRepresentanteLegal.Texto;
			empresa.Direccion = this.txtDireccion.Texto;
			empresa.Urbanizacion = this.txtUrbanizacion.Texto;
			empresa.Departamento = this.cboDepartamento.Text;
			empresa.Provincia = this.cboProvincia.Text;
			// The district supplies both the stored name and IdUbigeo, while department and
			// province are saved only as text.
			empresa.Distrito = this.cboDistrito.Text;
			empresa.IdUbigeo = this.cboDistrito.Valor;
			empresa.EmiteCPE = this.chkEmiteCPE.Checked ? "S" : "N";
			empresa.UsuarioSOL = this.txtUsuarioSOL.Texto;
			// The SOL password, the certificate key and the mail password are all encrypted before
			// they are placed on the entity.
			empresa.ClaveSOL = Criptografia.Encriptar(this.txtClaveSOL.Texto);
			empresa.CertificadoDigital = this.certificadoDigital;
			empresa.LlaveCertificadoDigital = Criptografia.Encriptar(this.txtLlaveCertificadoDigital.Texto);
			empresa.CorreoElectronicoEnvio = this.txtCorreoElectronicoEnvio.Texto;
			empresa.ClaveCorreoElectronicoEnvio = Criptografia.Encriptar(this.txtClaveCorreoElectronicoEnvio.Texto);
			empresa.SMTPCorreoEnvio = this.txtSMTPCorreoElectronicoEnvio.Texto;
			empresa.PuertoCorreoEnvio = this.nudPuertoCorreoElectronicoEnvio.Texto;
			empresa.SSLCorreo = this.chkSSLCorreoElectronicoEnvio.Checked ? "S" : "N";
			empresa.RemitenteCorreoEnvio = this.txtRemitenteCorreoElectronicoEnvio.Texto;
			empresa.UrlConsulta = this.txtURLConsulta.Texto;
			empresa.UrlCargaWeb = this.txtURLCarga.Texto;
			// Expiry and validity come from the last certificate check; DatosValidos reruns that
			// check only when CPE is on, so otherwise these are the values from loading or from
			// the last manual validation.
			empresa.FechaExpiracionCertificadoDigital = fechaExpiracionCertificado;
			empresa.CertificadoDigitalValido = certificadoValido ? "S" : "N";
			try
			{
				// A failed save is reported in a message box and not rethrown, so the form stays
				// open with the user's input.
				empresa.Guardar();
				BRAVONORKryptonMessageBox.MensajeRegistroSatisfactorio();
            }
			catch (Exception ex)
			{
				BRAVONORKryptonMessageBox.Error(ex);
			}
		}

		protected override void Nuevo()
		{
			// Rebuilding the state with IniciarDatos replaces the entity, so the next save starts
			// from an unsaved Empresa instead of the one that was loaded.
			IniciarDatos();
			this.txtDocumento.Clear();
			this.txtRazonSocial.Clear();
			this.txtRazonComercial.Clear();
			this.txtPaginaWeb.Clear();
			this.txtTelefono.Clear();
			this.txtCorreoElectronico.Clear();
			this.pbxLogo.Image = null;
			this.txtRepresentanteLegal.Clear();
			this.txtDireccion.Clear();
			this.txtUrbanizacion.Clear();
			// Unticking also hides the CPE page through chkEmiteCPE_CheckedChanged.
			this.chkEmiteCPE.Checked = false;
			this.txtUsuarioSOL.Clear();
			this.txtClaveSOL.Text = "";
			this.certificadoDigital = null;
			this.certificadoValido = false;
			// Resets the certificate state to match the field initializers, so a new record never
			// inherits the previous certificate or its validity.
			this.fechaExpiracionCertificado = Convert.ToDateTime("1900-01-01");
			this.txtCertificadoDigital.Clear();
			this.lblValidacionCertificado.Text = "";
			this.lblFechaExpiracionCertificado.Text = "";
			this.txtLlaveCertificadoDigital.Text = "";
			this.txtCorreoElectronicoEnvio.Clear();
			this.txtClaveCorreoElectronicoEnvio.Text = "";
			this.txtSMTPCorreoElectronicoEnvio.Clear();
			this.nudPuertoCorreoElectronicoEnvio.Value = 0;
			this.chkSSLCorreoElectronicoEnvio.Checked = false;
			this.txtRemitenteCorreoElectronicoEnvio.Clear();
			this.txtURLConsulta.Clear();
			this.txtURLCarga.Clear();
			this.txtRazonSocial.Focus();
		}

		protected override void Eliminar()
		{
			// A blank IdEmpresa means no stored company is loaded, so there is nothing to delete.
			if (string.IsNullOrWhiteSpace(empresa.IdEmpresa))
				return;

			if (BRAVONORKryptonMessageBox.Pregunta(string.Format("Desea eliminar empresa {0} {1}?", empresa.Documento, empresa.RazonSocial)))
			{
				// Deletion runs only after the user confirms; unlike Guardar, a failure here is
				// not caught in this method.
				empresa.Eliminar();
				BRAVONORKryptonMessageBox.MensajeElimnacionSatisfactorio();
				// Closes the form after a successful delete.
				this.Cerrar(false);
			}
        }
        #endregion

        #region Eventos

        private void btnSeleccionarImagen_Click(object sender, EventArgs e)
		{
			// Whatever SeleccionarImagen returns replaces the current logo, including when it
			// returns nothing.
			pbxLogo.Image = Utility.Imagen.SeleccionarImagen();
		}

		private void btnEliminarImagen_Click(object sender, EventArgs e)
		{
			pbxLogo.Image = null;
		}

		private void chkEmiteCPE_CheckedChanged(object sender, EventArgs e)
		{
			// Ties the CPE page's visibility to the checkbox, whether the user or CargarEntidad
			// and Nuevo change it.
			this.kpgDatosCPE.Visible = this.chkEmiteCPE.Checked;
		}

		private void btnCargarCertificadoDigital_Click(object sender, EventArgs e)
		{
			// Opens a picker limited to .pfx files. An empty path means nothing was chosen, and
			// the current certificate bytes are kept.
			string ruta = Utility.Archivo.SeleccionarArchivo("PFX|*.pfx", "Seleccionar Archivo", "C:");
			if (!string.IsNullOrWhiteSpace(ruta))
			{
				// Reads the whole file into memory. This does not reset certificadoValido, so the
				// flag keeps its earlier value until the certificate is validated again.
				certificadoDigital = System.IO.File.ReadAllBytes(ruta);
				this.txtCertificadoDigital.Text = "Certificado Cargado";
			}
		}

		private void btnValidarCertificado_Click(object sender, EventArgs e)
		{
			// Both the certificate bytes and its password are needed to open the PFX, so either
			// one missing warns and leaves the flag and labels unchanged.
			if (certificadoDigital == null)
			{
				BRAVONORKryptonMessageBox.MensajeAdvertencia("Seleccione certificado digital");
				return;
			}
			if (string.IsNullOrWhiteSpace(txtLlaveCertificadoDigital.Texto))
			{
				BRAVONORKryptonMessageBox.MensajeAdvertencia("Escriba clave de certificado digital");
				return;
			}

			X509Certificate2 certificado = new X509Certificate2();
			try
			{
				// Opening the PFX with the password is the actual check: a wrong password or an
				// unreadable file raises CryptographicException, handled below. The key is placed
				// in the user key store.
				certificado = new X509Certificate2(this.certificadoDigital, txtLlaveCertificadoDigital.Texto, X509KeyStorageFlags.UserKeySet);
				// The certificate counts as valid once it opens; the expiry test below can then
				// turn the flag back off.
				this.certificadoValido = true;
				this.lblValidacionCertificado.Text = "Certificado Valido";
				this.lblValidacionCertificado.Values.Image = BRAVONOR.SyreZa.Winforms.Properties.Resources.Apply_16x16;
				// The expiry string is parsed with Convert.ToDateTime under the current culture,
				// both for the stored value and for the comparison.
				fechaExpiracionCertificado = Convert.ToDateTime(certificado.GetExpirationDateString());
				this.lblFechaExpiracionCertificado.Text = string.Format("Fecha Expiracion de certificado:{0}", certificado.GetExpirationDateString());
				DateTime fechaVencimiento = Convert.ToDateTime(certificado.GetExpirationDateString());
				// The comparison uses the database server's clock, not the local one. For example,
				// a certificate that expired ten days before the server's current time sets the
				// flag to false and the label to Vencido, while its expiry date is still recorded.
				if (Convert.ToDateTime(fechaVencimiento) < bravonorDbConnections.DefaultConnection.FechaHoraServidor)
                { 
					this.certificadoValido = false;
					this.lblValidacionCertificado.Text = "Certificado NO Valido Vencido";
					this.lblValidacionCertificado.Values.Image = BRAVONOR.SyreZa.Winforms.Properties.Resources.Cancel_16x16;
					fechaExpiracionCertificado = Convert.ToDateTime(certificado.GetExpirationDateString());
				}
			}
			catch (System.Security.Cryptography.CryptographicException cex)
			{
				BRAVONORKryptonMessageBox.Error(cex);
				// A cryptographic failure is reported as a wrong certificate password, and the
				// flag is cleared so DatosValidos blocks saving.
				this.lblValidacionCertificado.Text = "Clave de certificado incorrecto.";
				this.lblValidacionCertificado.Values.Image = BRAVONOR.SyreZa.Winforms.Properties.Resources.Close_16x16;
				this.certificadoValido = false;
			}
			catch (Exception ex)
			{
				// Any other failure also clears the flag but leaves the label text from before.
				BRAVONORKryptonMessageBox.Error(ex);
				this.certificadoValido = false;
			}

		}

		private void cboDepartamento_SelectedIndexChanged(object sender, EventArgs e)
		{
			Ubigeos ubigeos = new Ubigeos();
			// Loads the ubigeos whose parent is the selected department and uses them as the
			// province list.
			ubigeos.Buscar(new FiltroUbigeo() { IdUbigeoPadre = cboDepartamento.Valor});
			cboProvincia.LlenarCombo(ubigeos.Tabla, false);
		}

		private void cboProvincia_SelectedIndexChanged(object sender, EventArgs e)
		{
			Ubigeos ubigeos = new Ubigeos();
			// The same cascade one level down: the selected province's children become the
			// district list.
			ubigeos.Buscar(new FiltroUbigeo() { IdUbigeoPadre = cboProvincia.Valor });
			cboDistrito.LlenarCombo(ubigeos.Tabla, false);
		}

        #endregion        
    }
}
