/*
 * Signs UBL documents with an enveloped XML signature and verifies it, through three Firmar
 * overloads that take the XML as a file path or as bytes and the certificate as a path or as
 * bytes. Each overload loads the XML with whitespace kept, maps codes in the file name to a root
 * and ExtensionContent path, empties that slot and signs the whole document. The Signature element
 * gets a ds prefix and an Id, is copied into the slot, and is then counted and checked against its
 * embedded certificate. The class has no fields, so calls share no state; only the last overload
 * handles Retention and decrypts its password.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using BRAVONOR.Utility;

namespace BRAVONOR.FE.Core.Util
{
    /// <summary>
    /// Signs a UBL document with an enveloped XML signature placed in the first ExtensionContent,
    /// then checks the signature before finishing. Every overload logs any failure and rethrows it.
    /// </summary>
    public class Firmador
    {
        /// <summary>
        /// Signs the file at rutaXML in place. The file is saved several times, so if a later step
        /// fails it may already be cleared or already hold the signature.
        /// </summary>
        public void Firmar(string rutaXML, string rutaCertificado, string claveCertificado)
        {
            // The block writes rutaXML three times: after the first clearing, after the second
            // clearing, and with the signature. Verification comes only after the last write.
            try
            {
                //Limpiamos el nodo UBLExtension
                XmlDocument oXML = new XmlDocument();
                // With a null resolver, Load does not fetch external DTDs or entities named in the
                // document.
                oXML.XmlResolver = null;
                // Whitespace is part of the digested content. Loading without preserving it would
                // produce a digest that no longer matches the bytes written back out.
                oXML.PreserveWhitespace = true;
                // Load throws for a missing path or malformed XML. Nothing has been written yet at
                // that point, so the file is left exactly as it was.
                oXML.Load(rutaXML);
                // The second pass below computes this value again from the same name checks, so
                // both passes target the same ExtensionContent node.
                string xPath = "";
                // The manager is tied to this document's name table and only resolves the prefixes
                // used in XPath queries. Registering a prefix adds no declaration to the document.
                XmlNamespaceManager mgr = new XmlNamespaceManager(oXML.NameTable);

                // The document type comes from the file name, not the content. A name containing
                // "-01-" selects Invoice and one containing "-RC-" selects SummaryDocuments. The
                // checks are not exclusive, so if several codes appear, the last matching block
                // sets xPath.
                if (rutaXML.Contains("-RC-") || rutaXML.Contains("-RA-"))
                {
                    // The condition tests the same two codes as the summary and voided blocks
                    // below, so only those names get this extra prefix.
                    mgr.AddNamespace("sac", "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1");
                }
                mgr.AddNamespace("ccts", "urn:un:unece:uncefact:documentation:2");
                mgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                // Codes 01 and 03 share the Invoice root and path. If no code matches, xPath stays
                // empty and the selection below fails before the file is saved.
                if (rutaXML.Contains("-01-"))
                {
                    // Example: for a name such as "X-01-F001-1.xml", only the "-01-" test matches.
                    // The tns prefix binds to the Invoice namespace and xPath ends as the Invoice
                    // path with [1].
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-03-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                // For "-07-" the root becomes CreditNote. The selection succeeds only if the
                // document's root really is CreditNote in that namespace; otherwise
                // SelectSingleNode returns null.
                if (rutaXML.Contains("-07-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2");
                    xPath = "/tns:CreditNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-08-"))
                {
                    // Example: a name holding both "-01-" and "-08-" ends with the DebitNote path,
                    // because this block runs after the Invoice ones and overwrites xPath.
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2");
                    xPath = "/tns:DebitNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-RC-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1");
                    // There is no positional predicate here, but SelectSingleNode still returns
                    // the first match in document order, which is the node [1] would pick.
                    xPath = "/tns:SummaryDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-RA-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1");
                    xPath = "/tns:VoidedDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }

                mgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                mgr.AddNamespace("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                // The ext prefix appears in every path. Registering it after xPath is assigned
                // causes no problem, because xPath stays a plain string until SelectSingleNode
                // resolves it with mgr.
                mgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                mgr.AddNamespace("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                mgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                mgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                // RemoveAll drops every child and attribute of ExtensionContent, so any earlier
                // signature is gone and the slot is empty when the digest is taken. If the path
                // matches nothing, SelectSingleNode returns null and this line throws.
                oXML.SelectSingleNode(xPath, mgr).RemoveAll();
                // Saving and reloading means the signing pass works on the document exactly as it
                // is reparsed from disk.
                oXML.Save(rutaXML);


                // UserKeySet imports the private key into the current user's key store rather than
                // the machine store.
                X509Certificate2 x509Certificado =
                    new X509Certificate2(rutaCertificado, claveCertificado, X509KeyStorageFlags.UserKeySet);

                oXML = new XmlDocument();
                // The resolver and whitespace settings belong to the instance. The new document
                // needs them set again before Load, or the reparse would differ from the first
                // load.
                oXML.XmlResolver = null;
                oXML.PreserveWhitespace = true;
                oXML.Load(rutaXML);

                // signedXml keeps a reference to this oXML. The later clearing and appending edit
                // that same object, and CheckSignature reads it in its final state.
                SignedXml signedXml = new SignedXml(oXML);
                // If the certificate file carries no private key, PrivateKey is null and
                // ComputeSignature throws. That leaves rutaXML in its cleared, unsigned state.
                signedXml.SigningKey = x509Certificado.PrivateKey;
                KeyInfo keyInfo = new KeyInfo();
                // Only one reference is added, so SignedInfo carries a single digest covering the
                // whole document.
                Reference reference = new Reference();
                // An empty Uri references the whole document. The enveloped transform removes the
                // Signature element from what is digested, so the signature can sit inside the
                // document it signs.
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signedXml.AddReference(reference);
                // Only element 0 of the built chain is read below; nothing else from the chain
                // reaches the signature.
                X509Chain chain = new X509Chain();
                chain.Build(x509Certificado);
                // Element 0 is the signing certificate itself. KeyInfo therefore embeds only that
                // certificate and its subject name, whatever the rest of the chain holds.
                X509ChainElement chainElement = chain.ChainElements[0];
                KeyInfoX509Data keyInfoData = new KeyInfoX509Data(chainElement.Certificate);
                String subjectName = chainElement.Certificate.Subject;
                // The subject is the certificate's Subject string as .NET formats it. KeyInfo
                // therefore carries both the certificate bytes and that name in one X509Data
                // clause.
                keyInfoData.AddSubjectName(subjectName);
                keyInfo.AddClause(keyInfoData);
                signedXml.KeyInfo = keyInfo;
                // At this moment ExtensionContent is empty and the document holds no Signature, so
                // the digest covers the document with that empty slot. That matches what a
                // verifier sees once the enveloped transform strips the signature out.
                signedXml.ComputeSignature();
                // GetXml returns the Signature element built from the values just computed. It is
                // not yet part of the document tree, so it can still be edited before it is
                // inserted.
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // The ds prefix makes the element serialize as ds:Signature. The
                // GetElementsByTagName lookup below matches that qualified name, so without the
                // prefix the check would find no signature.
                xmlDigitalSignature.Prefix = "ds";
                signedXml.ComputeSignature();

                // Only the root Signature element gets Id="SignatureSP". That attribute lies
                // outside SignedInfo, and the enveloped transform removes the whole Signature from
                // the digest, so adding it after ComputeSignature leaves the signature valid.
                foreach (XmlNode node in xmlDigitalSignature.SelectNodes("descendant-or-self::*[namespace-uri()='http://www.w3.org/2000/09/xmldsig#']"))
                {
                    // The XPath returns every element in the XML-DSig namespace, including the
                    // SignedInfo, Reference and KeyInfo children. This test keeps only elements
                    // whose local name is Signature.
                    if (node.LocalName == "Signature")
                    {
                        // CreateAttribute with no namespace yields a plain attribute, serialized
                        // as Id="SignatureSP" on ds:Signature.
                        XmlAttribute newAttribute = oXML.CreateAttribute("Id");
                        newAttribute.Value = "SignatureSP";
                        node.Attributes.Append(newAttribute);
                    }
                }

                // Same prefixes and path as above, rebuilt against the reloaded document's name
                // table.
                mgr = new XmlNamespaceManager(oXML.NameTable);
                if (rutaXML.Contains("-RC-") || rutaXML.Contains("-RA-"))
                {
                    mgr.AddNamespace("sac",
                      "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1");
                }
                mgr.AddNamespace("ccts", "urn:un:unece:uncefact:documentation:2");
                mgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                if (rutaXML.Contains("-01-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-03-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-07-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2");
                    xPath = "/tns:CreditNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-08-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2");
                    xPath = "/tns:DebitNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-RC-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1");
                    xPath = "/tns:SummaryDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }
                if (rutaXML.Contains("-RA-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1");
                    xPath = "/tns:VoidedDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }

                mgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                mgr.AddNamespace("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                mgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                mgr.AddNamespace("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                mgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                mgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                // Cleared again so the ExtensionContent holds nothing but the signature appended
                // next.
                oXML.SelectSingleNode(xPath, mgr).RemoveAll();

                // Between this save and the next one, rutaXML holds the document with an empty
                // ExtensionContent and no signature.
                oXML.Save(rutaXML);
                // ImportNode copies the signature and all its descendants into oXML, and that copy
                // is what gets saved.
                oXML.SelectSingleNode(xPath, mgr).AppendChild(oXML.ImportNode(xmlDigitalSignature, true));
                // The signed file is written before verification, so when a check below throws,
                // rutaXML still holds the signature that failed.
                oXML.Save(rutaXML);
                // The count covers every element named ds:Signature anywhere in the document, not
                // only those inside ExtensionContent.
                XmlNodeList nodeList = oXML.GetElementsByTagName("ds:Signature");

                // A count of zero throws here, and the file already saved with the appended
                // element is not reverted.
                if (!(nodeList.Count > 0))
                {
                    throw new Exception("Verification failed: No Signature was found in the document.");
                }

                // Zero signatures throws above and two or more throws below; only a single
                // signature is loaded back and checked.
                if (nodeList.Count < 2)
                {
                    
                    // CheckSignature with no key argument takes the key from the certificate in
                    // KeyInfo. It confirms the document against that embedded certificate, not
                    // against a trusted chain.
                    signedXml.LoadXml((XmlElement)nodeList[0]);
                    // The true branch is empty, so success simply falls out of the try. The method
                    // then ends, and rutaXML holds the verified signature.
                    if (signedXml.CheckSignature())
                    {
                    }
                    else
                    {
                        // A false result means the recomputed digest or the signature value does
                        // not match the document as it now stands. One example is content outside
                        // the signature that differs from what was signed.
                        throw new Exception("Verification failed: No se pudo verificar firma.");
                    }
                }
                else
                {
                    // Two or more ds:Signature elements, for example one already elsewhere in the
                    // document plus the new one, end here without any check being run.
                    throw new Exception("Verification failed: More that one signature was found for the document.");
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with this object's type name as the source, then rethrown
                // to the caller.
                Logger.Error(this.ToString(), ex);
                // The caught exception object is rethrown, so callers see the same exception type
                // and message that was logged.
                throw ex;
            }
        }


        /// <summary>
        /// Signs XML passed as bytes and returns the signed bytes. nombreArchivo only selects the
        /// document type, and nothing is read from or written to that path.
        /// </summary>
        public byte[] Firmar(byte[] archivoXML, string nombreArchivo, string rutaCertificado, string claveCertificado)
        {
            // The signed bytes are returned only when verification passes; every other outcome
            // throws.
            MemoryStream stream_1 = new MemoryStream(archivoXML);
            // stream_sal collects the saved output. Only the final return reads it, and that runs
            // only when the try block finishes without throwing.
            MemoryStream stream_sal = new MemoryStream();
            // Neither the input bytes nor any file is modified here; all edits happen on the
            // in-memory document.
            try
            {
                //Limpiamos el nodo UBLExtension
                XmlDocument oXML = new XmlDocument();
                oXML.XmlResolver = null;
                oXML.PreserveWhitespace = true;
                // The stream starts at position 0 over archivoXML, so Load reads the whole byte
                // array. Malformed XML throws here.
                oXML.Load(stream_1);
                string xPath = "";
                XmlNamespaceManager mgr = new XmlNamespaceManager(oXML.NameTable);

                // This overload has no "-20-" check. A Retention name with no other code leaves
                // xPath empty, and the selection below throws.
                if (nombreArchivo.Contains("-RC-") || nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("sac", "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1");
                }
                mgr.AddNamespace("ccts", "urn:un:unece:uncefact:documentation:2");
                mgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                // Example: nombreArchivo "X-07-FC01-5" matches only "-07-". This block is skipped
                // and the CreditNote block below sets xPath.
                if (nombreArchivo.Contains("-01-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-03-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-07-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2");
                    xPath = "/tns:CreditNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-08-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2");
                    xPath = "/tns:DebitNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RC-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1");
                    xPath = "/tns:SummaryDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1");
                    xPath = "/tns:VoidedDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }

                mgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                mgr.AddNamespace("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                mgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                mgr.AddNamespace("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                mgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                mgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                // Unlike the file overload, the cleared document is signed in memory without being
                // reparsed.
                oXML.SelectSingleNode(xPath, mgr).RemoveAll();

                // A wrong password or an unreadable certificate file throws here. By then the slot
                // was cleared only in memory, so the caller's byte array is untouched.
                X509Certificate2 x509Certificado =
                    new X509Certificate2(rutaCertificado, claveCertificado, X509KeyStorageFlags.UserKeySet);

                oXML.PreserveWhitespace = true;
                // Without the save-and-reload used by the file overload, the digest is taken over
                // the tree as loaded from the bytes, with ExtensionContent emptied. Whitespace
                // kept at Load still counts toward it.
                SignedXml signedXml = new SignedXml(oXML);
                signedXml.SigningKey = x509Certificado.PrivateKey;
                KeyInfo keyInfo = new KeyInfo();
                Reference reference = new Reference();
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signedXml.AddReference(reference);
                X509Chain chain = new X509Chain();
                // As in the file overload, element 0 supplies the certificate and subject placed
                // in KeyInfo.
                chain.Build(x509Certificado);
                X509ChainElement chainElement = chain.ChainElements[0];
                KeyInfoX509Data keyInfoData = new KeyInfoX509Data(chainElement.Certificate);
                String subjectName = chainElement.Certificate.Subject;
                keyInfoData.AddSubjectName(subjectName);
                keyInfo.AddClause(keyInfoData);
                signedXml.KeyInfo = keyInfo;
                // This computation covers the document while the slot is empty. That matches what
                // the enveloped transform leaves once the signature is inserted.
                signedXml.ComputeSignature();
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                xmlDigitalSignature.Prefix = "ds";
                signedXml.ComputeSignature();

                // Only the element whose local name is Signature gets Id="SignatureSP"; its
                // descendants get no Id.
                foreach (XmlNode node in xmlDigitalSignature.SelectNodes("descendant-or-self::*[namespace-uri()='http://www.w3.org/2000/09/xmldsig#']"))
                {
                    if (node.LocalName == "Signature")
                    {
                        XmlAttribute newAttribute = oXML.CreateAttribute("Id");
                        newAttribute.Value = "SignatureSP";
                        node.Attributes.Append(newAttribute);
                    }
                }

                // The second manager resolves the same prefixes and recomputes the same xPath from
                // nombreArchivo.
                mgr = new XmlNamespaceManager(oXML.NameTable);
                if (nombreArchivo.Contains("-RC-") || nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("sac",
                      "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1");
                }
                mgr.AddNamespace("ccts", "urn:un:unece:uncefact:documentation:2");
                mgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                if (nombreArchivo.Contains("-01-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-03-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-07-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2");
                    xPath = "/tns:CreditNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-08-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2");
                    xPath = "/tns:DebitNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RC-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1");
                    xPath = "/tns:SummaryDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1");
                    xPath = "/tns:VoidedDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }

                mgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                mgr.AddNamespace("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                mgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                mgr.AddNamespace("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                mgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                mgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                oXML.SelectSingleNode(xPath, mgr).RemoveAll();


                // AppendChild places the copy as the only child of the cleared ExtensionContent.
                // The signature therefore lands where the digest saw an empty slot.
                oXML.SelectSingleNode(xPath, mgr).AppendChild(oXML.ImportNode(xmlDigitalSignature, true));
                // The bytes are written before verification, but a failed check throws, so they
                // are never returned.
                oXML.Save(stream_sal);
                // The count spans the whole document. Any ds:Signature already present outside the
                // slot raises the count to two and causes the throw further down.
                XmlNodeList nodeList = oXML.GetElementsByTagName("ds:Signature");

                if (!(nodeList.Count > 0))
                {
                    throw new Exception("Verification failed: No Signature was found in the document.");
                }

                if (nodeList.Count < 2)
                {

                    // LoadXml replaces signedXml's state with the element found in the document,
                    // so CheckSignature checks the inserted copy rather than the object built in
                    // memory.
                    signedXml.LoadXml((XmlElement)nodeList[0]);
                    // CheckSignature recomputes the digest of the current document through the
                    // enveloped transform. It then verifies SignedInfo with the public key of the
                    // embedded certificate.
                    if (signedXml.CheckSignature())
                    {
                    }
                    else
                    {
                        // A failed check throws even though stream_sal already holds the signed
                        // bytes, so those bytes are dropped.
                        throw new Exception("Verification failed: No se pudo verificar firma.");
                    }
                }
                else
                {
                    // This covers counts of two or more; as with zero, nothing reaches the caller
                    // but the exception.
                    throw new Exception("Verification failed: More that one signature was found for the document.");
                }
            }
            catch (Exception ex)
            {
                // The failure is logged under this object's type name and rethrown, and stream_sal
                // is discarded with whatever it holds.
                Logger.Error(this.ToString(), ex);
                throw ex;
            }
            // This is reached only when the try block completes, so the returned bytes are the
            // ones saved just before verification passed.
            return stream_sal.ToArray();
        }


        /// <summary>
        /// Works like the byte overload, except that the certificate also arrives as bytes and its
        /// password is decrypted before use.
        /// </summary>
        public byte[] Firmar(byte[] archivoXML, string nombreArchivo, byte[] archivoCertificado, string claveCertificado)
        {
            // The stream setup matches the byte overload; archivoXML is read but not changed.
            MemoryStream stream_1 = new MemoryStream(archivoXML);
            MemoryStream stream_sal = new MemoryStream();
            try
            {
                //Limpiamos el nodo UBLExtension
                XmlDocument oXML = new XmlDocument();
                oXML.XmlResolver = null;
                oXML.PreserveWhitespace = true;
                // Load reads the whole byte array from position 0 and throws on malformed XML
                // before any certificate work.
                oXML.Load(stream_1);
                string xPath = "";
                XmlNamespaceManager mgr = new XmlNamespaceManager(oXML.NameTable);

                if (nombreArchivo.Contains("-RC-") || nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("sac", "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1");
                }
                mgr.AddNamespace("ccts", "urn:un:unece:uncefact:documentation:2");
                mgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                if (nombreArchivo.Contains("-01-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-03-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-07-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2");
                    xPath = "/tns:CreditNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-08-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2");
                    xPath = "/tns:DebitNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                // Example: nombreArchivo "X-20-R001-1" matches only "-20-". The tns prefix binds
                // to the Retention namespace and xPath picks the first UBLExtension's
                // ExtensionContent under Retention.
                if (nombreArchivo.Contains("-20-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:Retention-1");
                    xPath = "/tns:Retention/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RC-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1");
                    xPath = "/tns:SummaryDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }
                // A name holding both "-20-" and "-RA-" ends with the VoidedDocuments path,
                // because this block runs last.
                if (nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1");
                    xPath = "/tns:VoidedDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }

                mgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                mgr.AddNamespace("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                mgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                mgr.AddNamespace("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                mgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                mgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                // The slot is emptied in memory before the certificate is opened, so a bad
                // certificate or password throws without producing any output.
                oXML.SelectSingleNode(xPath, mgr).RemoveAll();

                // claveCertificado goes through Criptografia.Desencriptar, so callers pass it in
                // that encrypted form rather than as the plain password.
                X509Certificate2 x509Certificado =
                    new X509Certificate2(archivoCertificado, Criptografia.Desencriptar(claveCertificado), X509KeyStorageFlags.UserKeySet);

                oXML.PreserveWhitespace = true;
                // As in the byte overload, the signature is computed over this cleared in-memory
                // tree, not over a reparsed copy.
                SignedXml signedXml = new SignedXml(oXML);
                signedXml.SigningKey = x509Certificado.PrivateKey;
                KeyInfo keyInfo = new KeyInfo();
                Reference reference = new Reference();
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signedXml.AddReference(reference);
                X509Chain chain = new X509Chain();
                // Only element 0 of this chain is used, to put the signing certificate and its
                // subject into KeyInfo.
                chain.Build(x509Certificado);
                X509ChainElement chainElement = chain.ChainElements[0];
                KeyInfoX509Data keyInfoData = new KeyInfoX509Data(chainElement.Certificate);
                String subjectName = chainElement.Certificate.Subject;
                keyInfoData.AddSubjectName(subjectName);
                keyInfo.AddClause(keyInfoData);
                signedXml.KeyInfo = keyInfo;
                // If the decrypted password opens a certificate without a private key, SigningKey
                // is null and this call throws.
                signedXml.ComputeSignature();
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                xmlDigitalSignature.Prefix = "ds";
                signedXml.ComputeSignature();

                // Only the root Signature element receives the Id attribute; the other XML-DSig
                // elements are left as GetXml built them.
                foreach (XmlNode node in xmlDigitalSignature.SelectNodes("descendant-or-self::*[namespace-uri()='http://www.w3.org/2000/09/xmldsig#']"))
                {
                    if (node.LocalName == "Signature")
                    {
                        XmlAttribute newAttribute = oXML.CreateAttribute("Id");
                        newAttribute.Value = "SignatureSP";
                        node.Attributes.Append(newAttribute);
                    }
                }

                // The second manager is rebuilt on the same name table and repeats every check,
                // including "-20-".
                mgr = new XmlNamespaceManager(oXML.NameTable);
                if (nombreArchivo.Contains("-RC-") || nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("sac",
                      "urn:sunat:names:specification:ubl:peru:schema:xsd:SunatAggregateComponents-1");
                }
                mgr.AddNamespace("ccts", "urn:un:unece:uncefact:documentation:2");
                mgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                if (nombreArchivo.Contains("-01-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-03-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    xPath = "/tns:Invoice/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-07-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2");
                    xPath = "/tns:CreditNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-08-"))
                {
                    mgr.AddNamespace("tns", "urn:oasis:names:specification:ubl:schema:xsd:DebitNote-2");
                    xPath = "/tns:DebitNote/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                // The Retention check is repeated here so that the second pass reaches the same
                // xPath as the first for "-20-" names.
                if (nombreArchivo.Contains("-20-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:Retention-1");
                    xPath = "/tns:Retention/ext:UBLExtensions/ext:UBLExtension[1]/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RC-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:SummaryDocuments-1");
                    xPath = "/tns:SummaryDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }
                if (nombreArchivo.Contains("-RA-"))
                {
                    mgr.AddNamespace("tns", "urn:sunat:names:specification:ubl:peru:schema:xsd:VoidedDocuments-1");
                    xPath = "/tns:VoidedDocuments/ext:UBLExtensions/ext:UBLExtension/ext:ExtensionContent";
                }

                mgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                mgr.AddNamespace("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                mgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                mgr.AddNamespace("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                mgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                mgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

                // The slot is emptied again so that the signature appended next is its only child.
                oXML.SelectSingleNode(xPath, mgr).RemoveAll();


                // The imported copy, carrying its ds prefix and Id, becomes the content of
                // ExtensionContent.
                oXML.SelectSingleNode(xPath, mgr).AppendChild(oXML.ImportNode(xmlDigitalSignature, true));
                // Output is written to stream_sal before the count and the check, but the bytes
                // leave the method only if both pass.
                oXML.Save(stream_sal);
                // The search runs over the whole document by qualified name, so any prior
                // ds:Signature anywhere makes the count exceed one.
                XmlNodeList nodeList = oXML.GetElementsByTagName("ds:Signature");

                if (!(nodeList.Count > 0))
                {
                    throw new Exception("Verification failed: No Signature was found in the document.");
                }

                if (nodeList.Count < 2)
                {

                    signedXml.LoadXml((XmlElement)nodeList[0]);
                    // The check uses the key from the certificate embedded in KeyInfo, which is
                    // the same certificate opened from archivoCertificado.
                    if (signedXml.CheckSignature())
                    {
                    }
                    else
                    {
                        // A mismatch throws here, and the bytes already written to stream_sal are
                        // not returned.
                        throw new Exception("Verification failed: No se pudo verificar firma.");
                    }
                }
                else
                {
                    // This is reached with two or more signatures; no verification is attempted in
                    // that case.
                    throw new Exception("Verification failed: More that one signature was found for the document.");
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with this object's type name and rethrown to the caller.
                Logger.Error(this.ToString(), ex);
                throw ex;
            }
            // The signed bytes are returned only after the single signature found has passed
            // CheckSignature.
            return stream_sal.ToArray();
        }
    }
}
