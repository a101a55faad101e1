/*
 * Finds, loads, stores and exports one X509 certificate per instance, holding it in m_certificate
 * and its thumbprint in m_thumbprint; each SetCertificateFrom loader sets both. In registry mode,
 * GetCertificate reads the thumbprint from HKCU Software\Fendezo\MDAS and looks it up in the
 * current user's store. If that fails, it falls back to a picker supplied through the static
 * ShowCertificateStoreAction and saves the chosen thumbprint back. The static EncodeCertificate
 * and DecodeCertificate wrap raw certificate bytes in an HMAC-SHA256 JWT keyed from a user code,
 * so both must get the same code.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;

using Microsoft.IdentityModel.Tokens;
using Microsoft.Win32;

using Fendezo.Framework.Core.Application;

namespace Fendezo.MDAS
{
    public class MDASCertificate
    {
        /// <summary>
        /// Kept as it is when the store lookup finds nothing, so a certificate already held is
        /// returned without showing the picker.
        /// </summary>
        public X509Certificate2 m_certificate = null;
        private string m_thumbprint = null;

        private string m_registryvaluename;
        private string m_registrypwdname;
        private bool m_lFindByRegistry;
        /// <summary>
        /// When true, SetCertificate offers only certificates with a private key; set it before
        /// GetCertificate or SetCertificate.
        /// </summary>
        public bool m_lPrivateKeyRequired = false;

        /// <summary>
        /// Prepended to the user code in GetCertificateKey; changing it makes earlier encoded
        /// tokens fail validation.
        /// </summary>
        private static string StartOfEncodingKey = "ENCODING_KEY_PREFIX_PLACEHOLDER";

        /// <summary>
        /// Host-supplied UI hooks; while they are null, the invoke is skipped.
        /// </summary>
        public static Action<ObjectEventArgs, X509Certificate2Collection, X509Certificate2, string> ShowCertificateStoreAction { get; set; } = null;
        public static Action<IntPtr, X509Certificate2> ShowCertificateAction { get; set; } = null;

        private X509Certificate2 requestCertificate = null;

        public MDASCertificate(string _registryvaluename)
        {
            m_registryvaluename = (string)_registryvaluename;
            m_lFindByRegistry = true;
        }

        public MDASCertificate()
        {
            m_lFindByRegistry = false;
        }

        public MDASCertificate(X509Certificate2 _cert)
        {
            m_lFindByRegistry = false;
            m_certificate = _cert;
            // Reading Thumbprint makes a null certificate throw here.
            m_thumbprint = _cert.Thumbprint;
        }

        public void SetThumbPrint(string _thumbprint)
        {
            m_thumbprint = _thumbprint;
        }
        public string GetThumbPrint()
        {
            return m_thumbprint;
        }
        /// <summary>
        /// Example: with no registry value the thumbprint is null, so the lookup returns at once
        /// and the picker runs. If the user makes a choice, its thumbprint is written to the
        /// registry; if the user cancels, null is returned.
        /// </summary>
        public X509Certificate2 GetCertificate()
        {
            if (m_lFindByRegistry)
            {
                GetRegistryValues();
            }

            FindCertificateInStore();
            if (m_certificate == null)
            {
                SetCertificate();
                if (m_certificate != null && m_lFindByRegistry)
                {
                    SaveToRegistry();
                }
            }
            return m_certificate;
        }

        public void ClearSettings()
        {
            m_certificate = null;
            m_thumbprint = null;
        }

        public void FindCertificateInStore()
        {
            if (m_thumbprint == null)
            {
                return;
            }
            // The parameterless store is the current user's personal store. validOnly false lets
            // expired or untrusted certificates match as well.
            X509Store mystore = new X509Store();
            mystore.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection mycerts = mystore.Certificates.Find(X509FindType.FindByThumbprint, m_thumbprint, false);
            if (mycerts.Count == 0)
            {
                return;
            }
            m_certificate = mycerts[0];
            if (m_certificate == null)
            {
                throw new Exception("Valid certificate was not found");
            }
        }

        /// <summary>SetCertificate lets the user pick a certificate from the store</summary>
        ///	<param name="caption">-</param>
        ///	<returns>true or false</returns>
        public bool SetCertificate(string caption = null)
        {
            X509Store storeobj = new X509Store();

            storeobj.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection collection = storeobj.Certificates;
            X509Certificate2Collection showcollection = new X509Certificate2Collection();
            foreach (X509Certificate2 cert in collection)
            {
                if (cert.HasPrivateKey || !m_lPrivateKeyRequired)
                {
                    showcollection.Add(cert);
                }
            }

            ObjectEventArgs args = new ObjectEventArgs(null);

            ShowCertificateStore(args, showcollection, m_certificate, caption);

            // The code reads Cancel and SourceObject back after the handler runs. Cancel leaves
            // m_certificate unchanged, and a result that is not an X509Certificate2 throws.
            if (args.Cancel)
            {
                return false;
            }
            m_certificate = args.SourceObject as X509Certificate2;
            if (m_certificate == null)
            {
                throw new Exception("Valid certificate was not found");
            }
            m_thumbprint = m_certificate.Thumbprint;
            return true;
        }

        public void ShowCertificateStore(ObjectEventArgs args, X509Certificate2Collection showcollection, X509Certificate2 m_certificate, string caption)
        {
            ShowCertificateStoreAction?.Invoke(args, showcollection, m_certificate, caption);
        }

        public void SetCertificateFromFile(string _file)
        {
            m_certificate = new X509Certificate2(_file);
            m_thumbprint = m_certificate.Thumbprint;
        }

        public void SetCertificateFromResources(string _pwd, bool useTestCertificate = false)
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream certStream = null;
            if (useTestCertificate)
            {
                certStream = myAssembly.GetManifestResourceStream("DALNOVEL.test.system.cert.p12");
            }
            else
            {
                certStream = myAssembly.GetManifestResourceStream("DALNOVEL.system.cert.p12");
            }

            if (certStream == null)
            {
                throw new Exception("Valid certificate not found");
            }
            // Read may return fewer bytes than requested, so the loop reads at the advancing index
            // until the length is filled or Read returns 0.
            byte[] certBytes = new byte[certStream.Length];

            int len = (int)certStream.Length;
            int index = 0;
            while (len > 0)
            {
                int n = certStream.Read(certBytes, index, len);
                if (n == 0)
                {
                    break;                // at end of file
                }
                index += n;
                len -= n;
            }

            m_certificate = new X509Certificate2(certBytes, _pwd);
            m_thumbprint = m_certificate.Thumbprint;
        }
        public void SetCertificateFromP12File(string _file, string _pwd)
        {
            m_certificate = new X509Certificate2(_file, _pwd, X509KeyStorageFlags.PersistKeySet);
            m_thumbprint = m_certificate.Thumbprint;
        }

        public void SetCertificateFromRawData(byte[] bytes, string password = "")
        {
            // A null or empty password loads the bytes with default flags; otherwise the key set
            // is persisted.
            if (string.IsNullOrEmpty(password))
            {
                m_certificate = new X509Certificate2(bytes);
            }
            else
            {
                m_certificate = new X509Certificate2(bytes, password, X509KeyStorageFlags.PersistKeySet);
            }
            m_thumbprint = m_certificate.Thumbprint;
        }

        public void SetCertificateFromCrtFile(string _file, string _pwd)
        {
            m_certificate = new X509Certificate2(_file, _pwd, X509KeyStorageFlags.PersistKeySet);
            m_thumbprint = m_certificate.Thumbprint;
            // Searches the current user's REQUEST store for a request whose RSA public key and
            // subject name equal the loaded certificate's. The last match wins and is kept for
            // TryRemoveRequestCertificate.
            X509Store store = new X509Store("REQUEST", StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.MaxAllowed);
                X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    X509Certificate2 certificate = enumerator.Current;
                    if (certificate.GetRSAPublicKey().ToXmlString(false) == m_certificate.GetRSAPublicKey().ToXmlString(false) &&
                        certificate.SubjectName.Name == m_certificate.SubjectName.Name)
                    {
                        requestCertificate = certificate;
                    }
                }
                if (requestCertificate != null)
                {
                    RSA privateKey = requestCertificate.GetRSAPrivateKey();
                    if (privateKey != null)
                    {
                        // The thumbprint set above still holds, because only the private key is
                        // attached and the certificate data is unchanged.
                        m_certificate = m_certificate.CopyWithPrivateKey(privateKey);
                    }
                    else
                    {
                        throw new Exception("Certificate request does not contain a private key");
                    }
                }
                else
                {
                    throw new Exception("Certificate request not found");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Does nothing unless SetCertificateFromCrtFile matched a request; any failure during
        /// removal is swallowed.
        /// </summary>
        public void TryRemoveRequestCertificate()
        {
            if (requestCertificate != null)
            {
                X509Store store = new X509Store("REQUEST", StoreLocation.CurrentUser);
                try
                {
                    store.Open(OpenFlags.MaxAllowed);
                    store.Remove(requestCertificate);
                }
                catch
                {
                }
                finally
                {
                    store.Close();
                }
            }
        }

        /// <summary>
        /// Returns an empty string on success, otherwise the exception message, including when no
        /// certificate is held.
        /// </summary>
        public string AddCertificateToStore()
        {
            string result = "";
            X509Store store = null;
            try
            {
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.MaxAllowed);
                if (m_certificate == null)
                {
                    throw new Exception("Valid certificate was not found");
                }
                store.Add(m_certificate);
            }
            catch (Exception e)
            {
                result = e.Message;
            }
            finally
            {
                if (store != null)
                {
                    store.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Exports in the given format with the password, creating or overwriting the file; any
        /// exception yields false.
        /// </summary>
        public bool SaveToFile(string _file, string password, X509ContentType contentType = X509ContentType.Cert)
        {
            bool result = true;
            try
            {
                FileStream fs = File.Create(_file);
                byte[] bytes = m_certificate.Export(contentType, password);
                fs.Write(bytes, 0, bytes.Length);
                fs.Flush();
                fs.Close();
            }
            catch
            {
                result = false;
            }

            return result;
        }

        public void ShowCertificate(IntPtr parentHandle)
        {
            ShowCertificateAction?.Invoke(parentHandle, m_certificate);
        }

        private void GetRegistryValues()
        {
            RegistryKey key = CreateRegistryKey();
            ASCIIEncoding enc = new ASCIIEncoding();
            // The cast expects the binary value that SaveToRegistry writes. A missing value gives
            // a null thumbprint, which sends GetCertificate to the picker.
            byte[] bthumbprint = (byte[])key.GetValue(m_registryvaluename);
            if (bthumbprint == null)
			{
				m_thumbprint = null;
			}
			else
			{
				m_thumbprint = enc.GetString(bthumbprint);
			}
            byte[] pwdbytes = (byte[])key.GetValue(m_registrypwdname);
        }

        public void SaveToRegistry()
        {
            RegistryKey key = CreateRegistryKey();
            // A null thumbprint deletes the stored value, if one exists.
            if (m_thumbprint != null)
            {
                byte[] UTF8EncodedBytes = System.Text.Encoding.UTF8.GetBytes(m_thumbprint);
                key.SetValue(m_registryvaluename, UTF8EncodedBytes, RegistryValueKind.Binary);
            }
            else
            {
                if (key.GetValue(m_registryvaluename) != null)
                {
                    key.DeleteValue(m_registryvaluename);
                }
            }
        }

        public void DeleteRegistryKey()
        {
            Registry.CurrentUser.DeleteSubKey("Software\\Fendezo\\MDAS");
        }

        public RegistryKey CreateRegistryKey()
        {
            // Each CreateSubKey opens the level if it exists or creates it, so the returned key is
            // writable.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("Fendezo").CreateSubKey("MDAS");
            return key;
        }

        public static MDASCertificate DecodeCertificate(string userCode, string certContents, string password = "")
        {
            var handler = new JwtSecurityTokenHandler();

            var certificateKey = GetCertificateKey(userCode);

            // Throws when the HMAC signature does not match the key derived from userCode, or when
            // the token has expired. Zero clock skew rejects the token exactly at expiry, and
            // issuer and audience are not checked.
            handler.ValidateToken(certContents, new TokenValidationParameters
            {
                ValidateIssuerSigningKey = true,
                IssuerSigningKey = new SymmetricSecurityKey(certificateKey),

                ValidateIssuer = false,
                ValidateAudience = false,
                ClockSkew = TimeSpan.Zero
                
            }, out var token);
            
            // First throws InvalidOperationException if the token has no contents claim; the claim
            // holds the base64 certificate bytes.
            var contents = ((JwtSecurityToken) token).Claims.First(x => x.Type == "contents").Value;

            var storedKey = new MDASCertificate();
            storedKey.SetCertificateFromRawData(Convert.FromBase64String(contents), password);
            
            return storedKey;
        }

        private static byte[] GetCertificateKey(string userCode)
        {
            // Keys shorter than 32 bytes are hashed with SHA-256 to exactly 32 bytes; longer keys
            // are used as raw ASCII. Example: a combined string of 20 characters becomes a 32-byte
            // hash, while one of 40 characters is used as a 40-byte key.
            var keyMask = Encoding.ASCII.GetBytes($"{StartOfEncodingKey}{userCode}");

            if (keyMask.Length < 32)
            {
                using (var sha256 = SHA256.Create())
                {
                    keyMask = sha256.ComputeHash(keyMask);
                }
            }

            return keyMask;
        }

        public static string EncodeCertificate(string userCode, byte[] certificate)
        {
            var handler = new JwtSecurityTokenHandler();

            var certificateKey = GetCertificateKey(userCode);

            var encodingKey = new SymmetricSecurityKey(certificateKey);

            // The token carries the base64 certificate bytes as its contents claim, signed with
            // HMAC-SHA256, and DecodeCertificate rejects it ten years after encoding.
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[]
                {
                    new Claim("contents", Convert.ToBase64String(certificate))
                }),
                Expires = DateTime.UtcNow.AddYears(10),
                SigningCredentials = new SigningCredentials(encodingKey, SecurityAlgorithms.HmacSha256)
            };

            var token = handler.CreateToken(tokenDescriptor);

            return handler.WriteToken(token);
        }
    }
}
