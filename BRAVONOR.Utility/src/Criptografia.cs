/*
 * Encrypts and decrypts strings with TripleDES in ECB mode with PKCS7 padding, producing and
 * accepting Base64 text. The key bytes are the MD5 hash of the UTF-8 key string, so any key string
 * gives a 16-byte TripleDES key, and both directions must use the same key string. The
 * one-argument overloads use the class's built-in key. Null, empty or whitespace input is returned
 * unchanged.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BRAVONOR.Utility
{
    public class Criptografia
    {
        /// <summary>
        /// Default key for the one-argument overloads; Correo uses it to decrypt SMTP passwords, so
        /// changing it makes earlier encrypted values unreadable.
        /// </summary>
        private static string key = "CHANGE_ME_ENCRYPTION_KEY";

        public static string Encriptar(string texto)
        {
            return Criptografia.Encriptar(texto, key);
        }

        public static string Encriptar(string texto, string key)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(texto))
                {
                    MD5CryptoServiceProvider mhashmd5 = new MD5CryptoServiceProvider();
                    TripleDESCryptoServiceProvider mtripleCsp = new TripleDESCryptoServiceProvider();
                    byte[] mByteTFcripr = Encoding.UTF8.GetBytes(texto);
                    byte[] mKeyArray = mhashmd5.ComputeHash(Encoding.UTF8.GetBytes(key));
                    mhashmd5.Clear();
                    mtripleCsp.Key = mKeyArray;
                    mtripleCsp.Mode = CipherMode.ECB;
                    mtripleCsp.Padding = PaddingMode.PKCS7;

                    // PKCS7 always adds padding up to a multiple of 8 bytes, e.g. 5 bytes of text
                    // encrypt to 8 and 8 bytes to 16; Base64 then turns 8 bytes into 12
                    // characters.
                    byte[] mByteResult = mtripleCsp.CreateEncryptor().TransformFinalBlock(mByteTFcripr, 0, mByteTFcripr.Length);

                    mtripleCsp.Clear();
                    texto = Convert.ToBase64String(mByteResult, 0, mByteResult.Length);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return texto;
        }

        public static string Desencriptar(string texto)
        {
            return Desencriptar(texto, key);
        }

        public static string Desencriptar(string text, string key)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(text))
                {
                    MD5CryptoServiceProvider mtripleCsp = new MD5CryptoServiceProvider();
                    TripleDESCryptoServiceProvider mTripleDes = new TripleDESCryptoServiceProvider();
                    // Input that is not valid Base64 throws FormatException here.
                    byte[] mResultArray = Convert.FromBase64String(text);
                    byte[] mKeyArry = mtripleCsp.ComputeHash(Encoding.UTF8.GetBytes(key));
                    mtripleCsp.Clear();

                    mTripleDes.Key = mKeyArry;
                    mTripleDes.Mode = CipherMode.ECB;
                    mTripleDes.Padding = PaddingMode.PKCS7;

                    byte[] mResultado = mTripleDes.CreateDecryptor().TransformFinalBlock(mResultArray, 0, mResultArray.Length);
                    mTripleDes.Clear();
                    text = Encoding.UTF8.GetString(mResultado);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return text;
        }
    }
}
