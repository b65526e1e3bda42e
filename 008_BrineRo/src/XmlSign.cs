/*
 * Signs an XML file in place with an RSA key held in a named CSP key container, adding an
 * enveloped XML-DSig signature over the whole document. FirmaXml loads and saves the file, and
 * SignXml computes the signature.
 */
using System;
using System.Xml;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security;
using Log;
namespace BrineRo
{
    class XmlSign
    {
        /// <summary>
        /// Opens the RSA key in the named CSP container, which is created if absent, signs the
        /// document and saves the file back with its whitespace. Any error is logged and returns
        /// false instead of throwing.
        /// </summary>
        public static bool FirmaXml(string pathFile, string rsaKeyTmp)
        {
            try
            {
                save_Log.saveStartLog();
                var cp = new CspParameters();
                cp.KeyContainerName = rsaKeyTmp;

                RSACryptoServiceProvider key = new RSACryptoServiceProvider(cp);

                XmlDocument doc = new XmlDocument();
                // Whitespace is kept on load so that the saved file has the same content the
                // signature digest was computed over.
                doc.PreserveWhitespace = true;
                doc.Load(pathFile);
                SignXml(doc, key);
                doc.Save(pathFile);
                save_Log.saveEndLog();
                return true;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return false;
            }
        }

        private static void SignXml(XmlDocument xmlDoc, RSA Key)
        {
            try
            {
                save_Log.saveStartLog();
                if (xmlDoc == null) throw new ArgumentException("xmlDoc");
                if (Key == null) throw new ArgumentException("Key");
                SignedXml signedXml = new SignedXml(xmlDoc);
                signedXml.SigningKey = Key;
                Reference reference = new Reference();
        
                // An empty Uri references the whole document that will contain the signature.
                reference.Uri = "";
                // The enveloped transform leaves the Signature element out of the digest, so
                // appending it afterwards does not change what was signed.
                XmlDsigEnvelopedSignatureTransform env =
                                    new XmlDsigEnvelopedSignatureTransform();
                
                reference.AddTransform(env);
                signedXml.AddReference(reference);
                signedXml.ComputeSignature();

                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // The computed Signature element is imported into this document and added as the
                // last child of the root.
                xmlDoc.DocumentElement.AppendChild(
                                xmlDoc.ImportNode(xmlDigitalSignature, true)
                                );
                save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                save_Log.saveErrorLog(ex.ToString());
            }
           
        }
    }
}
