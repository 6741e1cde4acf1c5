// Stand-in for SUNAT's SOAP web services billService (sendBill, sendSummary, getStatus),
// billConsultService (getStatusCdr) and billValidService (validaCDPcriterios), as called by
// 008 BRAVONOR.FE.Core (wsSunat*, Util/Enviador, Consultor, Verificador). SOAP 1.1 over plain HTTP on
// 127.0.0.1; any path, the operation is the body's first element. Any WS-Security user/password is
// accepted (and logged). What it receives, the CDRs it makes and its state stay in the data folder.
// Uso: mono SunatStandIn.exe [puerto=18083] [carpeta=run]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace SunatStandIn
{
    internal class FallaSunat : Exception
    {
        public string Codigo { get; }
        public FallaSunat(string codigo, string mensaje) : base(mensaje) { Codigo = codigo; }
    }

    internal static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Sunat = "http://service.sunat.gob.pe";
        const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        const string Sac = "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1";
        const string Ds = "http://www.w3.org/2000/09/xmldsig#";

        static string carpeta;
        // "ruc-tipo-serie-numero" -> { estado (A aceptado, B de baja), importe total, CDR en cdr/ o "" }
        static readonly Dictionary<string, string[]> comprobantes = new Dictionary<string, string[]>();
        // ticket -> { statusCode (0 o 99), CDR en cdr/ }
        static readonly Dictionary<string, string[]> tickets = new Dictionary<string, string[]>();
        static long ultimoTicket;

        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 18083;
            carpeta = Path.GetFullPath(args.Length > 1 ? args[1] : "run");
            Directory.CreateDirectory(Path.Combine(carpeta, "recibidos"));
            Directory.CreateDirectory(Path.Combine(carpeta, "cdr"));
            CargarEstado();
            var oyente = new HttpListener();
            oyente.Prefixes.Add($"http://127.0.0.1:{puerto}/");
            oyente.Start();
            Log($"Escuchando en http://127.0.0.1:{puerto}/ (billService, billConsultService, billValidService), datos en {carpeta}");
            while (true)
            {
                HttpListenerContext ctx = oyente.GetContext();
                try { Atender(ctx); }
                catch (Exception ex) { Log("Error: " + ex); try { ctx.Response.Abort(); } catch { } }
            }
        }

        #region SOAP
        static void Atender(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST") { Responder(ctx, 200, "Sustituto de los servicios web SUNAT"); return; }
            string cuerpo;
            try
            {
                var sobre = new XmlDocument { XmlResolver = null };
                using (Stream s = ctx.Request.InputStream) sobre.Load(s);
                var ns = new XmlNamespaceManager(sobre.NameTable);
                ns.AddNamespace("s", Soap);
                var op = (XmlElement)sobre.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                Log($"{ctx.Request.Url.AbsolutePath} {op?.LocalName} usuario={Hijo(sobre.DocumentElement, "Username") ?? "(sin UsernameToken)"} clave={Hijo(sobre.DocumentElement, "Password")}");
                switch (op?.LocalName)
                {
                    case "sendBill": cuerpo = EnviarComprobante(Hijo(op, "fileName"), Hijo(op, "contentFile")); break;
                    case "sendSummary": cuerpo = EnviarResumen(Hijo(op, "fileName"), Hijo(op, "contentFile")); break;
                    case "getStatus": cuerpo = ConsultarTicket(Hijo(op, "ticket")); break;
                    case "getStatusCdr": cuerpo = ConsultarCdr(Hijo(op, "rucComprobante"), Hijo(op, "tipoComprobante"), Hijo(op, "serieComprobante"), Hijo(op, "numeroComprobante")); break;
                    case "validaCDPcriterios": cuerpo = Validar(op); break;
                    default: throw new FallaSunat("0305", "Operacion desconocida: " + op?.LocalName);
                }
            }
            catch (FallaSunat f) { cuerpo = Falla("Client." + f.Codigo, f.Message); Log($"  falla {f.Codigo}: {f.Message}"); Responder(ctx, 500, Sobre(cuerpo)); return; }
            catch (Exception ex) { Log("  error: " + ex); Responder(ctx, 500, Sobre(Falla("Server.0200", "No se pudo procesar su solicitud: " + ex.Message))); return; }
            Responder(ctx, 200, Sobre(cuerpo));
        }

        static string Sobre(string cuerpo) =>
            $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><soap-env:Envelope xmlns:soap-env=\"{Soap}\"><soap-env:Header/><soap-env:Body>{cuerpo}</soap-env:Body></soap-env:Envelope>";

        static string Falla(string codigo, string mensaje) =>
            $"<soap-env:Fault><faultcode>soap-env:{codigo}</faultcode><faultstring>{SecurityElement.Escape(mensaje)}</faultstring></soap-env:Fault>";

        static string Respuesta(string operacion, string contenido) =>
            $"<br:{operacion}Response xmlns:br=\"{Sunat}\">{contenido}</br:{operacion}Response>";

        static string Estado(string elemento, byte[] contenido, string codigo, string mensaje) =>
            $"<{elemento}>{(contenido == null ? "" : "<content>" + Convert.ToBase64String(contenido) + "</content>")}<statusCode>{codigo}</statusCode>{(mensaje == null ? "" : "<statusMessage>" + SecurityElement.Escape(mensaje) + "</statusMessage>")}</{elemento}>";

        static void Responder(HttpListenerContext ctx, int estado, string texto)
        {
            byte[] datos = new UTF8Encoding(false).GetBytes(texto);
            ctx.Response.StatusCode = estado;
            ctx.Response.ContentType = estado == 200 && !texto.StartsWith("<") ? "text/plain" : "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = datos.Length;
            ctx.Response.OutputStream.Write(datos, 0, datos.Length);
            ctx.Response.Close();
        }

        static string Hijo(XmlNode nodo, string nombre) => nodo.SelectSingleNode($".//*[local-name()='{nombre}']")?.InnerText;
        #endregion

        #region Operaciones
        static string EnviarComprobante(string fileName, string contentFile)
        {
            Match m = Regex.Match(fileName ?? "", @"^(\d{11})-(01|03|07|08|20)-([A-Z0-9]{4})-(\d{1,8})\.zip$");
            if (!m.Success) throw new FallaSunat("0151", "El nombre del archivo ZIP es incorrecto: " + fileName);
            string nombre = Recibir(fileName, contentFile, out byte[] xml);
            string ruc = m.Groups[1].Value, tipo = m.Groups[2].Value;
            // Validation stops at a well-formed XML, one signature that checks against its own
            // KeyInfo certificate, and the RUC and series-number from the file name. SUNAT also
            // validates the UBL schema and its business rules and can reject or observe a document
            // with many other codes, which this stub never returns.
            XmlDocument doc = ValidarXml(xml, ruc, m.Groups[3].Value + "-" + m.Groups[4].Value);
            string id = Texto(doc, "/*/cbc:ID");
            string tipoTexto = tipo == "01" ? "La Factura" : tipo == "03" ? "La Boleta" : tipo == "07" ? "La Nota de Credito" : tipo == "08" ? "La Nota de Debito" : "La Retencion";
            string cdr = GuardarCdr(nombre, ruc, id, "0", $"{tipoTexto} numero {id}, ha sido aceptada");
            Registrar(Clave(ruc, tipo, id), "A", Texto(doc, "/*/cac:*/cbc:PayableAmount"), cdr);
            return Respuesta("sendBill", $"<applicationResponse>{Convert.ToBase64String(Zip(cdr))}</applicationResponse>");
        }

        static string EnviarResumen(string fileName, string contentFile)
        {
            Match m = Regex.Match(fileName ?? "", @"^(\d{11})-(RC|RA)-(\d{8})-(\d{1,5})\.zip$");
            if (!m.Success) throw new FallaSunat("0151", "El nombre del archivo ZIP es incorrecto: " + fileName);
            string nombre = Recibir(fileName, contentFile, out byte[] xml);
            string ruc = m.Groups[1].Value, tipo = m.Groups[2].Value, id = $"{tipo}-{m.Groups[3].Value}-{m.Groups[4].Value}";
            string codigo = "0", descripcion = tipo == "RC" ? $"El Resumen diario {id}, ha sido aceptado" : $"La Comunicacion de baja {id}, ha sido aceptada";
            try { RegistrarLineas(ValidarXml(xml, ruc, id), ruc, tipo); }
            catch (FallaSunat f) { codigo = f.Codigo; descripcion = f.Message; }
            string cdr = GuardarCdr(nombre, ruc, id, codigo, descripcion);
            ultimoTicket = Math.Max(ultimoTicket + 1, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            string ticket = ultimoTicket.ToString();
            // The ticket is settled at once with status 0 or 99. SUNAT processes summaries
            // asynchronously, and its getStatus can answer 98 while a ticket is still in process;
            // this stub never gives that answer.
            tickets[ticket] = new[] { codigo == "0" ? "0" : "99", cdr };
            Anotar("T", ticket, tickets[ticket]);
            Log($"  ticket {ticket} para {fileName} (codigo {codigo})");
            return Respuesta("sendSummary", $"<ticket>{ticket}</ticket>");
        }

        static string ConsultarTicket(string ticket)
        {
            if (ticket == null || !tickets.TryGetValue(ticket, out string[] t)) throw new FallaSunat("0127", "El ticket no existe: " + ticket);
            return Respuesta("getStatus", Estado("status", Zip(t[1]), t[0], null));
        }

        static string ConsultarCdr(string ruc, string tipo, string serie, string numero)
        {
            string[] c = Buscar(ruc, tipo, serie, numero);
            if (c == null) return Respuesta("getStatusCdr", Estado("statusCdr", null, "0011", "El comprobante de pago electrónico no existe."));
            if (c[2] == "") return Respuesta("getStatusCdr", Estado("statusCdr", null, c[0] == "B" ? "0003" : "0001", c[0] == "B" ? "El comprobante existe pero está de baja." : "El comprobante existe y está aceptado."));
            // The client looks for the entry "R-ruc-tipo-serie-numero.xml" with the number as it asked.
            return Respuesta("getStatusCdr", Estado("statusCdr", Zip(c[2], $"R-{ruc}-{tipo}-{serie}-{numero}.xml"), "0004", "La constancia existe"));
        }

        static string Validar(XmlElement op)
        {
            string[] c = Buscar(Hijo(op, "rucEmisor"), Hijo(op, "tipoCDP"), Hijo(op, "serieCDP"), Hijo(op, "numeroCDP"));
            string codigo, mensaje;
            if (c == null) { codigo = "0011"; mensaje = "El comprobante no existe: no ha sido informado a SUNAT."; }
            else if (Math.Abs(Numero(c[1]) - Numero(Hijo(op, "importeTotal"))) >= 0.005) { codigo = "0012"; mensaje = $"El comprobante existe pero el importe total no coincide ({c[1]})."; }
            else if (c[0] == "B") { codigo = "0003"; mensaje = "El comprobante existe pero está de baja."; }
            else { codigo = "0001"; mensaje = "El comprobante existe y está aceptado."; }
            Log($"  {codigo}: {mensaje}");
            return Respuesta("validaCDPcriterios", Estado("cdpvalidado", null, codigo, mensaje));
        }
        #endregion

        #region Validación y CDR
        /// <summary>Guarda el zip recibido y devuelve el nombre sin ".zip"; deja en xml la única entrada "nombre.xml".</summary>
        static string Recibir(string fileName, string contentFile, out byte[] xml)
        {
            string nombre = fileName.Substring(0, fileName.Length - 4);
            if (string.IsNullOrWhiteSpace(contentFile)) throw new FallaSunat("0155", "El archivo ZIP esta vacio");
            byte[] zip;
            try { zip = Convert.FromBase64String(contentFile); }
            catch (FormatException) { throw new FallaSunat("0156", "El archivo ZIP esta corrupto"); }
            File.WriteAllBytes(Path.Combine(carpeta, "recibidos", fileName), zip);
            try
            {
                using (var archivo = new ZipArchive(new MemoryStream(zip)))
                {
                    var entradas = archivo.Entries.Where(e => e.Length > 0).ToList();
                    if (entradas.Count == 0) throw new FallaSunat("0155", "El archivo ZIP esta vacio");
                    ZipArchiveEntry entrada = entradas.FirstOrDefault(e => e.FullName == nombre + ".xml");
                    if (entrada == null || entradas.Count > 1) throw new FallaSunat("0161", "El nombre del archivo XML no coincide con el nombre del archivo ZIP");
                    using (Stream s = entrada.Open()) using (var ms = new MemoryStream()) { s.CopyTo(ms); xml = ms.ToArray(); }
                }
            }
            catch (InvalidDataException) { throw new FallaSunat("0156", "El archivo ZIP esta corrupto"); }
            return nombre;
        }

        /// <summary>Well-formed, one valid XML signature (checked against the certificate in its KeyInfo), the file name's RUC and id.</summary>
        static XmlDocument ValidarXml(byte[] xml, string ruc, string id)
        {
            var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try { doc.Load(new MemoryStream(xml)); }
            catch (XmlException ex) { throw new FallaSunat("0306", "No se puede leer (parsear) el archivo XML: " + ex.Message); }
            XmlNodeList firmas = doc.GetElementsByTagName("Signature", Ds);
            if (firmas.Count != 1) throw new FallaSunat("2335", "El documento electronico ingresado ha sido alterado: " + (firmas.Count == 0 ? "no tiene firma digital" : "tiene mas de una firma"));
            bool valida;
            try
            {
                var firma = new SignedXml(doc);
                firma.LoadXml((XmlElement)firmas[0]);
                X509Certificate certificado = firma.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate>()).FirstOrDefault();
                valida = certificado != null && firma.CheckSignature(new X509Certificate2(certificado), true);
            }
            catch (CryptographicException) { valida = false; }
            if (!valida) throw new FallaSunat("2335", "El documento electronico ingresado ha sido alterado (la firma no es valida)");
            // Invoice and notes: Party/PartyIdentification/ID; SummaryDocuments and VoidedDocuments: CustomerAssignedAccountID; Retention: AgentParty.
            if ((Texto(doc, "/*/cac:AccountingSupplierParty/cac:Party/cac:PartyIdentification/cbc:ID") ?? Texto(doc, "/*/cac:AccountingSupplierParty/cbc:CustomerAssignedAccountID") ?? Texto(doc, "/*/cac:AgentParty/cac:PartyIdentification/cbc:ID")) != ruc)
                throw new FallaSunat("1034", "Numero de RUC del nombre del archivo no coincide con el consignado en el contenido del archivo XML");
            if (Normal(Texto(doc, "/*/cbc:ID")) != Normal(id))
                throw new FallaSunat("1035", "Numero de serie o de documento del nombre del archivo no coincide con el consignado en el contenido del archivo XML");
            return doc;
        }

        static void RegistrarLineas(XmlDocument doc, string ruc, string tipo)
        {
            if (tipo == "RC")
                foreach (XmlNode l in doc.DocumentElement.SelectNodes("sac:SummaryDocumentsLine", Espacios(doc)))
                    Registrar(Clave(ruc, Texto(l, "cbc:DocumentTypeCode"), Texto(l, "cbc:ID")), Texto(l, "cac:Status/cbc:ConditionCode") == "3" ? "B" : "A", Texto(l, "sac:TotalAmount"), "");
            else
                foreach (XmlNode l in doc.DocumentElement.SelectNodes("sac:VoidedDocumentsLine", Espacios(doc)))
                {
                    string clave = Clave(ruc, Texto(l, "cbc:DocumentTypeCode"), Texto(l, "sac:DocumentSerialID") + "-" + Texto(l, "sac:DocumentNumberID"));
                    if (comprobantes.TryGetValue(clave, out string[] c)) Registrar(clave, "B", c[1], c[2]);
                }
        }

        /// <summary>Writes cdr/R-nombre.xml, an ApplicationResponse as SUNAT's CDR, and returns its file name.</summary>
        static string GuardarCdr(string nombre, string ruc, string referencia, string codigo, string descripcion)
        {
            // The CDR is written without any signature, whereas SUNAT's CDRs carry SUNAT's own XML
            // digital signature.
            DateTime ahora = DateTime.Now;
            string xml = $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<ar:ApplicationResponse xmlns:ar=""urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2"" xmlns:cac=""{Cac}"" xmlns:cbc=""{Cbc}"" xmlns:ext=""urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2"">
  <cbc:UBLVersionID>2.0</cbc:UBLVersionID>
  <cbc:CustomizationID>1.0</cbc:CustomizationID>
  <cbc:ID>{ahora.Ticks}</cbc:ID>
  <cbc:IssueDate>{ahora:yyyy-MM-dd}</cbc:IssueDate>
  <cbc:IssueTime>{ahora:HH:mm:ss}</cbc:IssueTime>
  <cbc:ResponseDate>{ahora:yyyy-MM-dd}</cbc:ResponseDate>
  <cbc:ResponseTime>{ahora:HH:mm:ss}</cbc:ResponseTime>
  <cac:SenderParty><cac:PartyIdentification><cbc:ID>20131312955</cbc:ID></cac:PartyIdentification></cac:SenderParty>
  <cac:ReceiverParty><cac:PartyIdentification><cbc:ID>R-{ruc}</cbc:ID></cac:PartyIdentification></cac:ReceiverParty>
  <cac:DocumentResponse>
    <cac:Response>
      <cbc:ReferenceID>{SecurityElement.Escape(referencia)}</cbc:ReferenceID>
      <cbc:ResponseCode>{codigo}</cbc:ResponseCode>
      <cbc:Description>{SecurityElement.Escape(descripcion)}</cbc:Description>
    </cac:Response>
    <cac:DocumentReference><cbc:ID>{SecurityElement.Escape(referencia)}</cbc:ID></cac:DocumentReference>
  </cac:DocumentResponse>
</ar:ApplicationResponse>
";
            string archivo = "R-" + nombre + ".xml";
            File.WriteAllText(Path.Combine(carpeta, "cdr", archivo), xml, new UTF8Encoding(false));
            return archivo;
        }

        /// <summary>A zip holding the stored CDR cdr/archivo under the entry name (by default its own name).</summary>
        static byte[] Zip(string archivo, string entrada = null)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (Stream s = zip.CreateEntry(entrada ?? archivo).Open())
            {
                byte[] datos = File.ReadAllBytes(Path.Combine(carpeta, "cdr", archivo));
                s.Write(datos, 0, datos.Length);
            }
            return ms.ToArray();
        }
        #endregion

        #region Estado (estado.txt: una línea por cambio, la última gana)
        static void Registrar(string clave, string estado, string total, string cdr)
        {
            comprobantes[clave] = new[] { estado, total ?? "", cdr };
            Anotar("D", clave, comprobantes[clave]);
            Log($"  {clave}: {estado} total {total}");
        }

        static string[] Buscar(string ruc, string tipo, string serie, string numero) =>
            comprobantes.TryGetValue(Clave(ruc, tipo, serie + "-" + numero), out string[] c) ? c : null;

        static void Anotar(string clase, string clave, string[] valores) =>
            File.AppendAllText(Path.Combine(carpeta, "estado.txt"), string.Join("\t", new[] { clase, clave }.Concat(valores)) + "\n");

        static void CargarEstado()
        {
            string ruta = Path.Combine(carpeta, "estado.txt");
            if (!File.Exists(ruta)) return;
            foreach (string[] p in File.ReadAllLines(ruta).Select(l => l.Split('\t')).Where(p => p.Length >= 4))
            {
                if (p[0] == "D" && p.Length == 5) comprobantes[p[1]] = p.Skip(2).ToArray();
                if (p[0] == "T") { tickets[p[1]] = p.Skip(2).ToArray(); ultimoTicket = Math.Max(ultimoTicket, long.Parse(p[1])); }
            }
        }
        #endregion

        #region Auxiliares
        static string Clave(string ruc, string tipo, string serieNumero) => $"{ruc?.Trim()}-{tipo?.Trim()}-{Normal(serieNumero)}";

        /// <summary>"f001-00000001" -> "F001-1": the number without leading zeros.</summary>
        static string Normal(string serieNumero)
        {
            string s = (serieNumero ?? "").Trim().ToUpperInvariant();
            int i = s.LastIndexOf('-');
            return i > 0 && long.TryParse(s.Substring(i + 1), out long n) ? s.Substring(0, i + 1) + n : s;
        }

        static double Numero(string texto) => double.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n : double.NaN;

        static XmlNamespaceManager Espacios(XmlDocument doc)
        {
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("cac", Cac);
            ns.AddNamespace("cbc", Cbc);
            ns.AddNamespace("sac", Sac);
            return ns;
        }

        static string Texto(XmlNode nodo, string xpath) =>
            nodo.SelectSingleNode(xpath, Espacios(nodo as XmlDocument ?? nodo.OwnerDocument))?.InnerText.Trim();

        static void Log(string texto) => Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {texto}");
        #endregion
    }
}
