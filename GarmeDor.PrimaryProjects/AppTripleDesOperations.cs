/*
 * Turns UTF-8 text into Base64 cipher text with TripleDES under the key and IV given to the
 * constructor, and back. Each call creates and disposes its own algorithm object and transform, so
 * an instance holds only the two arrays.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// TripleDES with the given key and IV; the cipher text travels as Base64.
    /// </summary>
    public class AppTripleDesOperations
    {
        private byte[] _key;
        private byte[] _iv;

        public AppTripleDesOperations(byte[] key, byte[] iv)
        {
            _key = key;
            _iv = iv;
        }

        public string Encrypt(string text)
        {
            using (TripleDES tripleDes = TripleDES.Create())
            using (ICryptoTransform transform = tripleDes.CreateEncryptor(_key, _iv))
            {
                byte[] input = Encoding.UTF8.GetBytes(text);
                // TransformFinalBlock pads the input to whole 8-byte blocks, so 5 bytes of text
                // give 8 cipher bytes, which are 12 Base64 characters.
                return Convert.ToBase64String(transform.TransformFinalBlock(input, 0, input.Length));
            }
        }

        public string Decrypt(string text)
        {
            using (TripleDES tripleDes = TripleDES.Create())
            using (ICryptoTransform transform = tripleDes.CreateDecryptor(_key, _iv))
            {
                // Text that is not valid Base64 throws FormatException here, before any
                // decryption.
                byte[] input = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(input, 0, input.Length));
            }
        }
    }
}
