/*
 * Creates, signs and checks XML license keys with RSA. A key is serialized into an XmlDocument,
 * and an RSA key is loaded from XML text or a file. Signing appends a Base64 Signature element
 * over the root's inner XML. Verifying removes that element, checks the signature against the
 * remaining inner XML, and only then deserializes it. Keys on disk go through webTools.safeMe when
 * saved and safeMeBack when loaded.
 */
namespace Garsalia.License
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    using Garsalia.License.Licensekey;
    using Garsalia.Utilities;

    public class VersioTool
    {
        XmlDocument _document;
        RSACryptoServiceProvider _rcsp;
        /// <summary>
        /// Stays NoKeyLoaded (0) until a LoadRSAKey overload runs; CreateSignature reads it to
        /// require a private key.
        /// </summary>
        RSAKeyState _rsaKeyState;
        
        public void LoadRSAKey(FileInfo RsaKeyFile)
        {
            string xmlKeyContent;
            using (StreamReader reader = RsaKeyFile.OpenText())
            {
                // Reads in 1024-char chunks until Read returns 0; a 2500-char file takes 1024,
                // 1024, 452, then stops.
                int lenBuffer = 1024;
                int actual;
                char[] buffer = new char[lenBuffer];
                StringBuilder builder = new StringBuilder();
                while ((actual = reader.Read(buffer, 0, lenBuffer)) > 0)
                {
                    builder.Append(buffer, 0, actual);
                }

                xmlKeyContent = builder.ToString();
            }

            LoadRSAKey(xmlKeyContent);
        }
        
        public void LoadRSAKey(string publicKeyXml)
        {
            _rcsp = new RSACryptoServiceProvider();
            _rcsp.FromXmlString(publicKeyXml);
            // XML with only public parameters yields PublicOnly; private-key XML also carries the
            // public parameters, so either state can verify.
            if (this._rcsp.PublicOnly)
            {
                this._rsaKeyState = RSAKeyState.PublicKeyLoaded;
            }
            else
            {
                this._rsaKeyState = RSAKeyState.PrivateKeyLoaded;
            }
        }

        public static void GenerateKeys(FileInfo publicKeyfile, FileInfo privateKeyfile)
        {
            Action<string, FileInfo> writeLambda = (string s, FileInfo f) => { File.WriteAllText(f.FullName, s); };
            // The 2048-bit pair is exported twice: ToXmlString(true) includes private parameters,
            // ToXmlString(false) only the public ones.
            using (RSACryptoServiceProvider rcspGeneratorKeys = new RSACryptoServiceProvider(2048))
            {
                try
                {
                    writeLambda(rcspGeneratorKeys.ToXmlString(true), privateKeyfile);
                    writeLambda(rcspGeneratorKeys.ToXmlString(false), publicKeyfile);
                }
                catch { }
                finally
                {
                    //destroy keys
                    rcspGeneratorKeys.PersistKeyInCsp = false;
                }
            }
        }

        /// <summary>
        /// Requester Ctor
        /// </summary>
        /// <param name="key">EltavanLicensekey</param>
        public VersioTool(EltavanLicensekey key)
        {
            // Builds the document from the key's serialized XML, ready for Sign and SaveToFile.
            this._document = new XmlDocument();
            this._document.LoadXml(key.Serialize());
        }

        void Sign()
        {
            XmlNode rootNode = this._document.DocumentElement;
            XmlElement signatureElement = this._document.CreateElement("Signature");
            // The signature covers the root's inner XML before the Signature child exists; for
            // root <K><A>1</A></K> the signed text is <A>1</A>.
            signatureElement.InnerText = this.CreateSignature(rootNode.InnerXml);

            rootNode.AppendChild(signatureElement);
        }

        string CreateSignature(string xml)
        {
            // Signing needs a private key; a public-only key or none raises
            // ERR_NO_PRIVATE_KEY_LOADED.
            if (this._rsaKeyState == RSAKeyState.NoKeyLoaded ||
                this._rsaKeyState == RSAKeyState.PublicKeyLoaded)
            {
                throw new Exception("ERR_NO_PRIVATE_KEY_LOADED");
            }

            MD5CryptoServiceProvider md5CspHash = new MD5CryptoServiceProvider();
            byte[] signature = this._rcsp.SignData(Encoding.UTF8.GetBytes(xml), md5CspHash);

            return Convert.ToBase64String(signature);
        }

        public void SaveToFile(FileInfo keyFile)
        {
            String keyFilePayload = webTools.safeMe(this._document.InnerXml);

            File.WriteAllText(keyFile.FullName, keyFilePayload);
        }

        public VersioTool(FileInfo keyFile)
        {
            // If the file is missing, _document stays null; a later RetrieveSignature then hits a
            // NullReferenceException inside its try and reports ERR_NO_LICENSEKEY_DEPOSITED.
            if (keyFile.Exists)
            {
                string keyFilePayload = webTools.safeMeBack(File.ReadAllText(keyFile.FullName));

                this._document = new XmlDocument();
                // A null resolver stops LoadXml from resolving external resources referenced by
                // the file.
                this._document.XmlResolver = null;
                this._document.LoadXml(keyFilePayload);
            }
        }

        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public EltavanLicensekey ToLicenseObject<T>() 
        {
            // Verify removes the Signature element from _document, so the deserialized XML no
            // longer contains it.
            if (!this.Verify())
                throw new Exception("ERR_LICENSEKEY_INVALID");
            return EltavanLicensekey.Deserialize<T>(this._document.InnerXml);
        }
        
        bool Verify()
        {
            bool ret = false;

            byte[] signature;
            if ((signature = this.RetrieveSignature()) != null)
            {
                byte[] xml = this.RetrieveXml();
                ret = this.CheckSignature(xml, signature);
            }

            return ret;
        }
        
        byte[] RetrieveXml()
        {
            XmlElement rootElement;
            rootElement = this._document.DocumentElement;
            // Removing the Signature restores the exact inner XML that Sign hashed; this changes
            // _document itself.
            rootElement.RemoveChild(rootElement["Signature"]);

            return Encoding.UTF8.GetBytes(rootElement.InnerXml);
        }

        byte[] RetrieveSignature()
        {
            byte[] signature = null;
            try
            {
                // A missing Signature element makes the indexer return null, so InnerText throws;
                // that is rethrown with ERR_NO_LICENSEKEY_DEPOSITED.
                signature = Convert.FromBase64String(this._document.DocumentElement["Signature"].InnerText);
            }
            catch (NullReferenceException nre)
            {
                throw new NullReferenceException("ERR_NO_LICENSEKEY_DEPOSITED", nre);
            }

            return signature;
        }

        bool CheckSignature(byte[] xml, byte[] signature)
        {
            // Only checks that some key was loaded; either a public or a private key can verify.
            if (this._rcsp == null)
            {
                throw new Exception("ERR_NO_PUBLIC_KEY_LOADED");
            }

            MD5CryptoServiceProvider md5CspHash = new MD5CryptoServiceProvider();

            bool ret;
            // Must use the same MD5 hash as CreateSignature, or a correctly signed document fails.
            ret = this._rcsp.VerifyData(xml, md5CspHash, signature);

            return ret;
        }
    }

    enum RSAKeyState
    {
        /// <summary>
        /// The enum default of zero, so a new VersioTool starts in this state.
        /// </summary>
        NoKeyLoaded = 0,

        PrivateKeyLoaded = 1,

        PublicKeyLoaded = 2

    }
}
