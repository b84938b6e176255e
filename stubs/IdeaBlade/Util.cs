// Stand-in for IdeaBlade.Util of DevForce (classic): TraceFns, CryptoFns and IdeaBladeConfig
// (the remoting settings are kept in memory only; nothing connects to them).
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IdeaBlade.Util
{
    public static class TraceFns
    {
        public static void WriteLineIf(bool condition, string message)
        {
            Trace.WriteLineIf(condition, message);
        }
    }

    public static class CryptoFns
    {
        /// <summary>
        /// Decrypts base64 DES text: key = first 8 bytes of the key text's UTF-8 (zero padded), IV = key.
        /// Returns the decrypted UTF-8 text.
        /// </summary>
        public static string SimpleDESDecrypt(string base64Text, string key)
        {
            byte[] keyBytes = new byte[8];
            byte[] keyText = Encoding.UTF8.GetBytes(key ?? "");
            Array.Copy(keyText, keyBytes, Math.Min(8, keyText.Length));
            byte[] cipher = Convert.FromBase64String(base64Text.Trim());
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(keyBytes, keyBytes))
            using (MemoryStream input = new MemoryStream(cipher))
            using (CryptoStream crypto = new CryptoStream(input, decryptor, CryptoStreamMode.Read))
            using (StreamReader reader = new StreamReader(crypto, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public class IdeaBladeConfig
    {
        private static readonly IdeaBladeConfig sInstance = new IdeaBladeConfig();

        private IdeaBladeConfig()
        {
            Remoting = new RemotingConfig();
        }

        public static IdeaBladeConfig Instance
        {
            get { return sInstance; }
        }

        public RemotingConfig Remoting { get; private set; }
    }

    public class RemotingConfig
    {
        public bool RemotePersistenceEnabled { get; set; }

        public string RemoteBaseUrl { get; set; }
    }
}
