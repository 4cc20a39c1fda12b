/*
 * Signs a UBL XML file in place with an enveloped XML digital signature. FirmaXMl loads the
 * certificate and the document named in the request, and empties one ExtensionContent element. It
 * then places the Signature element there and saves the file back to the same path, returning the
 * Base64 digest and signature value.
 */
using System;
using System.IO;
using System.Xml;

using System.Text;
using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.Pkcs;
using System.Net.NetworkInformation;

namespace CPE
{
    public class Signature
    {


        public Signature()
        {
        }
        
        public FirmadoResponse FirmaXMl(FirmadoRequest request)
        {

            FirmadoResponse firmadoResponse = new FirmadoResponse();

            X509Certificate2 cert;
            cert = new X509Certificate2();
            // The certificate file is imported with its password into the machine key set, so its
            // private key can serve as SigningKey below.
            cert.Import(request.ruta_Firma, request.contra_Firma, X509KeyStorageFlags.MachineKeySet);
            XmlDocument xmlDoc;
            xmlDoc = new XmlDocument();
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.Load(request.ruta_xml);
            // flg_firma is a zero-based index over every ExtensionContent element in this
            // namespace. An index past the last one yields null and the exception below.
            XmlNode extContent = xmlDoc.GetElementsByTagName("ExtensionContent", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2").Item(request.flg_firma);

            if (extContent == null)
                throw new InvalidOperationException("UBLExtension/ExtensionContent element not found.");
            extContent.RemoveAll();
            var signedXml = new SignedXml(xmlDoc) { SigningKey = cert.PrivateKey };
            var xmlSignature = signedXml.Signature;
            // An empty URI references the whole document. The enveloped transform leaves the
            // Signature element out of the digest, so inserting it into the document afterwards
            // keeps the digest valid.
            var reference = new Reference(String.Empty);
            var env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);
            xmlSignature.SignedInfo.AddReference(reference);
            var keyInfo = new KeyInfo();
            var keyInfoData = new KeyInfoX509Data(cert);
            keyInfoData.AddSubjectName(cert.Subject);
            keyInfo.AddClause(keyInfoData);
            xmlSignature.KeyInfo = keyInfo;
            xmlSignature.Id = "SignSUNAT";
            signedXml.ComputeSignature();
            //Aqui obtengo mi hash
            if (reference.DigestValue != null)
            {
                firmadoResponse.DigestValue = Convert.ToBase64String(reference.DigestValue);
            }
            firmadoResponse.ValorFirma = Convert.ToBase64String(signedXml.SignatureValue);

            var xmlDigitalSignature = signedXml.GetXml();
            extContent.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));

            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(ms, new XmlWriterSettings
                {
                    Encoding = Encoding.GetEncoding("ISO-8859-1"),
                }))
                {
                    xmlDoc.WriteTo(xmlWriter);
                }
                // Save writes the signed document back over ruta_xml, replacing the unsigned file.
                xmlDoc.Save(request.ruta_xml);
            }
            return firmadoResponse;
        }

    }
}
