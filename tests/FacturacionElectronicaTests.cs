/*
 * Runs the electronic-invoicing screens and library against a reset database and a SUNAT test
 * service. Sales are inserted with raw SQL. Forms are then driven through reflection while a timer
 * answers their dialogs, and the results are read back from the Venta, ComunicadoBaja and
 * ResumenDiario tables. Sesion sets only the static session fields these screens use and inserts
 * the single article that every sale line refers to. The void-notice and validation tests first
 * issue and send a factura through FacturacionElectronica directly, so they start from an accepted
 * document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using BRAVONOR.Control.Winforms.ControlesKrypton;
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Winforms.Comun;
using BRAVONOR.SyreZa.Winforms.Formularios.FacturacionElectronica;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>Facturacion electronica contra el sustituto SUNAT (stubs/sunat, puerto 18083).</summary>
    public class FacturacionElectronicaTests
    {
        /// <summary>
        /// Resets before Sesion, because Sesion reads company 0001 from the restored data and
        /// inserts article 0001 into a table the reset has just restored.
        /// </summary>
        public FacturacionElectronicaTests()
        {
            BaseDatos.Reiniciar();
            Sesion();
        }

        // Aparte: Mono inicia Variables al compilar el metodo que la usa, antes que BaseDatos.
        private static void Sesion()
        {
            // Loads the company row with plain SQL and wraps it in an Empresa. The local and the
            // user carry only their ids.
            Variables.empresaConectada = new Empresa(Sql("SELECT * FROM Empresa WHERE IdEmpresa='0001'").Rows[0]);
            Variables.localConectado = new Local { IdLocal = "0001" };
            Variables.usuarioConectado = new Usuario { IdUsuario = "0001" };
            // The temporary folder named in the app settings must exist before generated files are
            // written there. CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(System.Configuration.ConfigurationManager.AppSettings["RutaTemporal"]);
            // Inserts article 0001, which every VentaDetalle line from Venta refers to.
            Sql("INSERT INTO Articulo (IdArticulo,IdEmpresa,IdTipoUnidadMedida,CodigoInterno,NombreCorto) VALUES ('0001','0001','0060','A1','ARROZ 5KG')");
        }

        private static DataTable Sql(string sql, params object[] valores) =>
            bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, valores.Select((v, i) => new bravonorParametro("@" + i, v)).ToList(), "Q");

        /// <summary>Una venta de hoy por 118.00 (100 + IGV) de un articulo.</summary>
        private static string Venta(string tipo, string serie, int numero)
        {
            // The id is the series followed by the unpadded number. For example, F001 and 2 give
            // 'F0012'.
            string id = serie + numero;
            // The amounts are fixed: base 100, rate 0.18, so IGV 18 and total 118. The client is
            // 0002 for type 0020 and 0001 for any other type. Correlativo is the unpadded number
            // as text.
            Sql("INSERT INTO Venta (IdVenta,IdEmpresa,IdLocal,IdTipoComprobante,Serie,Correlativo,FechaEmision,IdTipoMoneda,IdPersonaCliente,MontoBaseImponible,PorcentajeIGV,MontoTotalIGV,MontoTotal,EstadoRegistro) VALUES (@0,'0001','0001',@1,@2,@3,NOW(),'0001',@4,100,0.18,18,118,'A')",
                id, tipo, serie, numero.ToString(), tipo == "0020" ? "0002" : "0001");
            Sql("INSERT INTO VentaDetalle (IdVenta,Item,IdArticulo,CodigoAfectacion,Cantidad,ValorVentaUnitario,PrecioVentaUnitario,ValorVentaTotal,ValorIGVTotal,Importe,EstadoRegistro) VALUES (@0,1,'0001','10',1,100,118,100,18,118,'A')", id);
            return id;
        }

        /// <summary>
        /// Returns the first cell of the first row as text. A query that returns no rows makes
        /// Rows[0] throw, so the tests use this only where a row must exist.
        /// </summary>
        private static string Campo(string sql, params object[] valores) => Sql(sql, valores).Rows[0][0].ToString();

        private static T Control<T>(object formulario, string nombre) => (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);

        /// <summary>Llama al metodo del formulario respondiendo Si a cada pregunta; devuelve los textos de los mensajes.</summary>
        private static string Pulsar(object formulario, string metodo)
        {
            List<string> textos = new List<string>();
            using (Timer reloj = new Timer { Interval = 100 })
            {
                reloj.Tick += (s, e) =>
                {
                    // Handles only the first modal found on each tick; any other open modal waits
                    // for a later tick.
                    Form mensaje = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (mensaje == null) return;
                    List<System.Windows.Forms.Control> hijos = Descendientes(mensaje).ToList();
                    textos.Add(string.Join(" ", hijos.OfType<Label>().Select(l => l.Text)));
                    // Answers Yes when the dialog has a button whose DialogResult is Yes, and OK
                    // otherwise, so both questions and plain messages are closed.
                    mensaje.DialogResult = hijos.OfType<IButtonControl>().Any(b => b.DialogResult == DialogResult.Yes) ? DialogResult.Yes : DialogResult.OK;
                };
                reloj.Start();
                MethodInfo m = formulario.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance);
                m.Invoke(formulario, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            }
            // Joins the texts with ' | ' so tests can run Contains on a single string.
            return string.Join(" | ", textos);
        }

        private static IEnumerable<System.Windows.Forms.Control> Descendientes(System.Windows.Forms.Control c) =>
            c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(h => new[] { h }.Concat(Descendientes(h)));

        private static void EmitirYEnviarFactura(string id)
        {
            // Issues and sends a factura without the screens, passing the fixed address, name and
            // code arguments shown, and then sending with type 0020.
            FacturacionElectronica fe = new FacturacionElectronica();
            fe.GenerarFacturaCPE(id, "127.0.0.1:9100", "EPSON", "FFPF000001");
            fe.EnviarFacturaASunat("0020", id);
        }

        /// <summary>
        /// After Buscar, the generate handler must create the XML and the PDF. The signed XML is
        /// then verified, the send must mark the sale as sent with code 0, and a second send is
        /// refused.
        /// </summary>
        [Fact]
        public void FacturaSeGeneraFirmadaSeEnviaAceptadaYNoSeReenvia()
        {
            string id = Venta("0020", "F001", 1);
            using (frmEstadoCPE estado = new frmEstadoCPE())
            {
                estado.Show();
                Pulsar(estado, "Buscar");
                Assert.Contains("Se genero XML y PDF", Pulsar(estado, "btnGenerarCPE_Click"));

                // El XML firmado verifica con el certificado de prueba de la empresa.
                XmlDocument xml = new XmlDocument { PreserveWhitespace = true };
                // PreserveWhitespace is set before loading because whitespace changes would break
                // the signature digest. The bytes come from ComprobanteArchivo through the sale's
                // XML file id.
                xml.Load(new MemoryStream((byte[])Sql("SELECT A.Archivo FROM ComprobanteArchivo A INNER JOIN Venta V ON V.IdComprobanteArchivoXML=A.IdComprobanteArchivo WHERE V.IdVenta=@0", id).Rows[0][0]));
                SignedXml firma = new SignedXml(xml);
                // Takes the first Signature element in the XML-DSig namespace.
                firma.LoadXml((XmlElement)xml.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
                X509Certificate2 certificado = new X509Certificate2(Path.Combine(BaseDatos.Raiz, "database", "certificado-prueba.pfx"), "prueba123");
                // verifySignatureOnly is true, so only the signature is checked against the
                // certificate's key; the certificate chain is not validated.
                Assert.True(firma.CheckSignature(certificado, true));
                Assert.NotEqual("", Campo("SELECT IdComprobanteArchivoPDF FROM Venta WHERE IdVenta=@0", id));

                Assert.Contains("Se envio comprobante a SUNAT", Pulsar(estado, "btnEnviarSUNAT_Click"));
                // Concatenates EnviadoSunat and CodigoSunat, so 'S0' means the sent flag S and
                // code 0.
                Assert.Equal("S0", Campo("SELECT CONCAT(EnviadoSunat,CodigoSunat) FROM Venta WHERE IdVenta=@0", id));
                // The stored CDR name must follow the pattern in the expected string, with this
                // sale's series F001 and number 1.
                Assert.Equal("R-20123456786-01-F001-1.xml", Campo("SELECT A.Nombre FROM ComprobanteArchivo A INNER JOIN Venta V ON V.IdComprobanteArchivoCDR=A.IdComprobanteArchivo WHERE V.IdVenta=@0", id));

                // Once the sale is marked as sent, a resend is refused.
                Assert.Contains("Solo se pueden enviar comprobantes a SUNAT no Enviados.", Pulsar(estado, "btnEnviarSUNAT_Click"));
            }
        }

        [Fact]
        public void ComunicadoDeBajaAnulaFacturaAceptadaYObtieneSuCDR()
        {
            string id = Venta("0020", "F001", 2);
            EmitirYEnviarFactura(id);
            using (frmEstadoCPE estado = new frmEstadoCPE())
            {
                estado.Show();
                Pulsar(estado, "Buscar");
                // Opens the void step first; the reason is then typed into txtMotivoBaja before
                // the notice is generated.
                Pulsar(estado, "btnGenerarComunicadoBaja_Click");
                Control<BRAVONORKryptonRichTextBox>(estado, "txtMotivoBaja").Text = "ERROR EN EL PRECIO";
                Assert.Contains("Se genero comunicado de baja.", Pulsar(estado, "btnGenerarBaja_Click"));
                // EstadoBaja S marks the sale as voided, after which a second request is refused.
                Assert.Equal("S", Campo("SELECT EstadoBaja FROM Venta WHERE IdVenta=@0", id));
                Assert.Contains("Comprobante ya fue dado de baja.", Pulsar(estado, "btnGenerarComunicadoBaja_Click"));
            }
            // Generating the notice also sends it: the ComunicadoBaja row must be marked sent and
            // hold a non-empty ticket before the CDR is fetched in the other form.
            Assert.NotEqual("", Campo("SELECT Ticket FROM ComunicadoBaja WHERE IdComprobante=@0 AND EnviadoSunat='S'", id));

            using (frmComunicadosBaja bajas = new frmComunicadosBaja())
            {
                bajas.Show();
                Pulsar(bajas, "Buscar");
                Pulsar(bajas, "btnObtenerCDR_Click");
            }
            // The notice must end with a CDR file id set and code 0.
            Assert.Equal("0", Campo("SELECT CodigoSunat FROM ComunicadoBaja WHERE IdComprobante=@0 AND IdComprobanteArchivoCDR IS NOT NULL", id));
        }

        [Fact]
        public void ResumenDiarioDeDosBoletasObtieneTicketYLuegoSuCDR()
        {
            // Three boletas are inserted, but only the first two are selected below, so the third
            // stays out of the summary.
            string[] boletas = { Venta("0021", "B001", 1), Venta("0021", "B001", 2), Venta("0021", "B001", 3) };
            using (frmGenerarResumenDiario generar = new frmGenerarResumenDiario())
            {
                generar.Show();
                Pulsar(generar, "Buscar");
                // With nothing selected, the handler refuses and generates nothing.
                Assert.Contains("Seleccione comprobantes para generar resumen diario.", Pulsar(generar, "btnGenerarResumen_Click"));
                foreach (DataGridViewRow fila in Control<DataGridView>(generar, "dtgListaComprobantes").Rows)
                    fila.Cells["Seleccionar"].Value = boletas.Take(2).Contains(fila.Cells["IdComprobante"].Value.ToString()) ? "S" : "N";
                Assert.Contains("Se genero Resumen Diario", Pulsar(generar, "btnGenerarResumen_Click"));
            }
            // Expects two detail rows, one per selected boleta. GROUP_CONCAT ordered by IdVenta
            // gives SSN: B0011 and B0012 sent, B0013 not sent. Generating the summary therefore
            // also sends it and stores a ticket.
            Assert.Equal("2", Campo("SELECT COUNT(*) FROM ResumenDiarioDetalle"));
            Assert.Equal("SSN", Campo("SELECT GROUP_CONCAT(EnviadoSunat ORDER BY IdVenta SEPARATOR '') FROM Venta"));
            Assert.NotEqual("", Campo("SELECT Ticket FROM ResumenDiario WHERE EnviadoSunat='S'"));

            using (frmResumenesDiarios resumenes = new frmResumenesDiarios())
            {
                resumenes.Show();
                Pulsar(resumenes, "Buscar");
                // Fetching the CDR must set code 0 on the summary and on the first selected
                // boleta.
                Assert.Contains("Se obtuvo CDR de resumen diario", Pulsar(resumenes, "btnObtenerCDR_Click"));
            }
            Assert.Equal("0", Campo("SELECT CodigoSunat FROM ResumenDiario WHERE IdComprobanteArchivoCDR IS NOT NULL"));
            Assert.Equal("0", Campo("SELECT CodigoSunat FROM Venta WHERE IdVenta=@0", boletas[0]));
        }

        [Fact]
        public void ValidarCPEMarcaOkLoAceptadoYErrorLoNoInformado()
        {
            // Invoice 3 is issued and sent, while invoice 99999 is only inserted. Validation must
            // report Ok for the first and Error for the second.
            EmitirYEnviarFactura(Venta("0020", "F001", 3));
            Venta("0020", "F001", 99999);
            using (frmValidarCPE validar = new frmValidarCPE())
            {
                validar.Show();
                Pulsar(validar, "Buscar");
                Pulsar(validar, "btnValidar_Click");
                // Validation runs on a BackgroundWorker. The loop pumps messages until it
                // finishes, so its completion handler can update the grid on the UI thread.
                BackgroundWorker trabajo = Control<BackgroundWorker>(validar, "bwValidacionSUNAT");
                while (trabajo.IsBusy) Application.DoEvents();
                // Keyed by NumeroCDP. ToDictionary throws if two rows share a number, so the grid
                // must list each sale once.
                Dictionary<string, string> estados = Control<DataGridView>(validar, "dtgComprobantes").Rows.Cast<DataGridViewRow>()
                    .ToDictionary(f => f.Cells["NumeroCDP"].Value.ToString(), f => f.Cells["EstadoCPE"].Value.ToString());
                Assert.Equal("Ok", estados["3"]);
                Assert.Equal("Error", estados["99999"]);
            }
        }

        [Fact]
        public void RetencionSeGeneraFirmaYEnviaAceptadaConImportesSinSeparador()
        {
            string carpeta = System.Configuration.ConfigurationManager.AppSettings["RutaTemporal"];
            // Builds a retention document in memory for a company with SOL credentials and the
            // test certificate. The certificate password is stored encrypted through Criptografia.
            FE.Core.Entidad.Retencion retencion = new FE.Core.Entidad.Retencion
            {
                Documento = "R001-1", TipoDocumento = "20", Fecha = DateTime.Now, TipoDocumentoReceptor = "6", DocumentoReceptor = "20601234565",
                ImporteTotalRetenido = 35.40m, ImporteTotalPagado = 1144.60m,
                RutaXML = Path.Combine(carpeta, "20123456786-20-R001-1.xml"), RutaCDR = Path.Combine(carpeta, "R-20123456786-20-R001-1.zip"),
                empresa = new FE.Core.Entidad.Empresa
                {
                    Ruc = "20123456786", UsuarioSOL = "MODDATOS", ClaveSOL = "moddatos", LlaveCertificadoDigital = Utility.Criptografia.Encriptar("prueba123"),
                    CertificadoDigital = File.ReadAllBytes(Path.Combine(BaseDatos.Raiz, "database", "certificado-prueba.pfx"))
                }
            };
            // Each step returns false and fills MensajeError on failure, and that message is
            // passed to Assert.True so it appears when the step fails. The steps run in order:
            // generate, sign, write Archivo to RutaXML, then send. The later checks read that
            // written file.
            Assert.True(retencion.GenerarXML(), retencion.MensajeError);
            Assert.True(retencion.Firmar(), retencion.MensajeError);
            File.WriteAllBytes(retencion.RutaXML, retencion.Archivo);
            Assert.True(retencion.EnviarSUNAT(), retencion.MensajeError);

            XmlDocument xml = new XmlDocument();
            xml.Load(retencion.RutaXML);
            Assert.Single(xml.GetElementsByTagName("ds:Signature").Cast<XmlNode>());
            // The amounts appear with two decimals and no thousands separator: 1144.60, not
            // 1,144.60.
            Assert.Equal("35.40", xml.GetElementsByTagName("cbc:TotalInvoiceAmount")[0].InnerText);
            Assert.Equal("1144.60", xml.GetElementsByTagName("sac:SUNATTotalPaid")[0].InnerText);
            XmlDocument cdr = new XmlDocument();
            // The CDR path ends in zip; the test reads the XML at the same path with 'zip'
            // replaced by 'xml', and expects response code 0.
            cdr.Load(retencion.RutaCDR.Replace("zip", "xml"));
            Assert.Equal("0", cdr.GetElementsByTagName("cbc:ResponseCode")[0].InnerText);
        }
    }
}
