/*
 * Signs and checks XML documents with an enveloped XML-DSig signature built from the certificate
 * held in m_cert. An InitEnviroment overload must run first to load m_cert through
 * MDASCertificate, either by registry lookup, by thumbprint or from a ready object. The signing
 * methods parse the input with whitespace kept and pass the certificate's RSA private key to
 * AddSignature, which appends the Signature element to the root. VerifyXml checks the document's
 * single Signature against m_cert. SignTicket wraps a ticket string in a fixed envelope and signs
 * it without the name and key-value clauses.
 */
using System;
using System.Security;
using System.Xml;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Runtime.InteropServices;

namespace Fendezo.MDAS
{
    [ComVisible(false)]
    public class DigitalSignature
    {
        private X509Certificate2 m_cert;

        public X509Certificate2 Certificate
        {
            get { return m_cert; }
        }
        public DigitalSignature()
        {
        }

		public void InitEnviroment()
		{
			// Registry mode under the value name signcert: the stored thumbprint is looked up in
			// the store, and if nothing is found the user picks a certificate whose thumbprint is
			// then saved back.
			MDASCertificate cert_getter = new MDASCertificate("signcert");
            m_cert = cert_getter.GetCertificate();
        }

        /// <summary>InitEnviroment</summary>
        ///	<param name="_certificatethumbprint">Thumbprint</param>
        public void InitEnviroment(string _certificatethumbprint)
        {
            MDASCertificate cert_getter = null;
            cert_getter = new MDASCertificate();
            cert_getter.SetThumbPrint(_certificatethumbprint);
            m_cert = cert_getter.GetCertificate();
        }
        /// <summary>InitEnviroment</summary>
        ///	<param name="certificate">MDAS Certificate Object</param>
        public void InitEnviroment(MDASCertificate certificate)
        {
            m_cert = certificate.GetCertificate();
        }

        /// <summary>SignXmlString</summary>
        ///	<param name="xmlstring">string to xml</param>
        ///	<returns>Signed string to xml</returns>
        public string SignXmlString(string xmlstring)
        {
            return SignXmlString(xmlstring, true);
        }

        /// <summary>SignXmlString</summary>
        ///	<param name="xmlstring">string to xml</param>
        ///	<param name="_bMessSignature">add key name and key value to keyInfo</param>
		///	<returns>Signed string to xml</returns>
        public string SignXmlString(string xmlstring, bool _bMessSignature)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            // The digest covers the document as loaded, so whitespace must survive parsing here
            // and in VerifyXml, or a valid signature would stop matching.
            doc.PreserveWhitespace = true;
            doc.Load(new StringReader(xmlstring));
            // If no certificate is loaded, or the certificate has no RSA private key, the key is
            // null and AddSignature throws ArgumentException.
            AddSignature(doc, m_cert?.GetRSAPrivateKey(), _bMessSignature);

            return doc.OuterXml;
        }

        public void SignXml(string source, string destination)
        {
            SignXml(source, destination, true);
        }


        public void SignXml(string source, string destination, bool _bMessSignature)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(source);

            AddSignature(doc, m_cert.GetRSAPrivateKey(), _bMessSignature);
            doc.Save(destination);
        }

        public bool VerifyXml(string source)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(source);

            SignedXml signedXml = new SignedXml(doc);

            // This call matches by qualified name, so only an unprefixed Signature element is
            // found. Exactly one must exist; with none or several, verification throws instead of
            // returning false.
            XmlNodeList nodeList = doc.GetElementsByTagName("Signature");

            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }
            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            XmlElement formatedsignature = FormatSignature((XmlElement)nodeList[0],null);
            signedXml.LoadXml(formatedsignature);
            // Passing true checks the signature value against the certificate's key without
            // validating its chain. With no certificate loaded the result is false.
            return (m_cert != null && signedXml.CheckSignature(m_cert, true));

        }

        public void ResetCurrentCertificate()
        {
            // After this, signing throws and VerifyXml returns false until an InitEnviroment
            // overload runs again.
            m_cert = null;
        }

        public byte[] SignTicket(string ticket)
        {
            string xmlTicketBody = GetTicketXml(ticket);

            // False drops the KeyName and RSAKeyValue clauses, but the X509Data clause is still
            // added.
            byte[] mySigned = System.Text.Encoding.UTF8.GetBytes(SignXmlString(xmlTicketBody, false));
            return mySigned;
        }


        /// <summary>
        /// Return a Ticket in Xml abnd Indent
        /// </summary>
        public string GetTicketXml(string ticket)
        {
            XmlWriterSettings xsettings = new XmlWriterSettings();
            xsettings.Indent = true;
            xsettings.IndentChars = "    ";
            xsettings.Encoding = Encoding.UTF8;
           
            MemoryStream ms = new MemoryStream();
            // The writer buffers its output, so Flush must come before the stream is rewound and
            // read. StreamReader skips the UTF-8 byte order mark that Encoding.UTF8 writes.
            XmlWriter writer = XmlWriter.Create(ms, xsettings);
            writer.WriteStartElement("ns2", "TicketEnvelope", "urn:mdas-services:CustomsGateway:Types:SystemService");
            writer.WriteAttributeString("xmlns", null, "urn:mdas-services:CustomsGateway:Types");
            writer.WriteAttributeString("xmlns", "ns3", null, "urn:mdas-services:CustomsGateway:Types:Trader");
            writer.WriteAttributeString("xmlns", "ns4", null, "http://www.w3.org/2000/09/xmldsig#");
            // A null namespace resolves ns2 to the namespace declared on the root. For the ticket
            // abc this writes ns2:ticket with the text abc, escaped by the writer.
            writer.WriteElementString("ns2", "ticket", null, ticket);
            writer.WriteEndElement();
            writer.Flush();
            ms.Position = 0;
            string xmlTicketBody = new StreamReader(ms).ReadToEnd();
            return xmlTicketBody;
        }


        /// <summary>
        /// Signs an XML document
        /// </summary>
        private void AddSignature(XmlDocument Doc, RSA Key , bool _bMessSignature)
        {
            if (Doc == null)
            {
                throw new ArgumentException("Doc");
            }

            if (Key == null)
            {
                throw new ArgumentException("Key");
            }

            SignedXml signedXml = new SignedXml(Doc);
            signedXml.SigningKey = Key;

            KeyInfo keyInfo = new KeyInfo();
            // When set, KeyInfo lists the certificate subject as KeyName and the RSA public key as
            // RSAKeyValue, ahead of X509Data. m_cert is read directly, so it must be the
            // certificate the key came from.
            if (_bMessSignature)
            {
                KeyInfoName kif = new KeyInfoName();
                kif.Value = m_cert.Subject;
                keyInfo.AddClause(kif);
                keyInfo.AddClause(new RSAKeyValue(Key));
            }
            KeyInfoX509Data keyInfoX509 = new KeyInfoX509Data(m_cert);
            keyInfoX509.AddSubjectName(m_cert.Subject);
            keyInfo.AddClause(keyInfoX509);

            signedXml.KeyInfo = keyInfo;

            Reference reference = new Reference();
            // An empty URI references the whole document. The enveloped transform removes the
            // Signature element before digesting, so appending it afterwards keeps the digest
            // valid.
            reference.Uri = "";

            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();

            reference.AddTransform(env);

            signedXml.AddReference(reference);

            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";

            // Compute the signature.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature and save
            // it to an XmlElement object.
            XmlElement xmlDigitalSignature = FormatSignature(signedXml.GetXml(),null);

            // Append the element to the XML document.
            Doc.DocumentElement.AppendChild(Doc.ImportNode(xmlDigitalSignature, true));
        }
        
        /// <summary>
        /// With a non-null prefix, every element in the XML-DSig namespace, the given element
        /// included, takes that prefix; with null, the element is returned unchanged.
        /// </summary>
        private XmlElement FormatSignature(XmlElement xmlDigitalSignature, string _prefix)
        {               
            if (_prefix != null)
            {
                XmlNodeList signnodes = xmlDigitalSignature.SelectNodes("descendant-or-self::*[namespace-uri()='http://www.w3.org/2000/09/xmldsig#']");
                foreach (XmlNode signnode in signnodes)
                {
                    signnode.Prefix = _prefix;
                }
            }
            return xmlDigitalSignature;
        }
            

        public byte[] GetCertificateString()
        {
            // Throws NullReferenceException when no certificate is loaded.
            return System.Text.Encoding.UTF8.GetBytes(m_cert.ToString());
        }
    }
}
