/*
 * Turns strings into Base64 ciphertext and back with TripleDES, keyed by the 16-byte MD5 digest of
 * the PasswordHash constant. Both methods rebuild the same key, mode and padding on every call and
 * share no state, so Decrypt reverses Encrypt only while those three settings stay identical in
 * both.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EApp.Utils
{
    public class Encryptor
    {
        private const string PasswordHash = "<encryption-passphrase>";

        public static string Encrypt(string text)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    // The 16-byte MD5 digest is used directly as a two-part TripleDES key.
                    tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(PasswordHash));
                    // ECB takes no IV, so the ciphertext needs nothing stored beside it, and equal
                    // plaintexts always give equal output.
                    tdes.Mode = CipherMode.ECB;
                    // PKCS7 pads to the 8-byte block: 5 bytes of text gain 3 bytes of padding,
                    // while 8 bytes gain a full block, giving 16 bytes and 24 Base64 characters.
                    tdes.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform cTransform = tdes.CreateEncryptor())
                    {
                        var textBytes = Encoding.UTF8.GetBytes(text);
                        var bytes = cTransform.TransformFinalBlock(textBytes, 0, textBytes.Length);
                        return Convert.ToBase64String(bytes, 0, bytes.Length);
                    }
                }
            }
        }

        public static string Decrypt(string cipher)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
                {
                    tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(PasswordHash));
                    tdes.Mode = CipherMode.ECB;
                    tdes.Padding = PaddingMode.PKCS7;

                    using (ICryptoTransform cTransform = tdes.CreateDecryptor())
                    {
                        // Input that is not valid Base64 throws FormatException here, before any
                        // decryption.
                        var cipherBytes = Convert.FromBase64String(cipher);
                        // A ciphertext made under different settings usually fails the padding
                        // check and throws CryptographicException.
                        var bytes = cTransform.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                        return Encoding.UTF8.GetString(bytes);
                    }
                }
            }
        }
    }
}
