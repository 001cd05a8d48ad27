/*
 * Returns the MD5 hash of a string's UTF-8 bytes as lowercase hexadecimal text.
 */
using System.Text;
using System.Security.Cryptography;

namespace SurfRiderGo.Utils
{
    public static class HashUtils
    {
        #region MD5
        public static string CreateMD5StringHash(string s)
        {
            UTF8Encoding utf8Encoding = new UTF8Encoding();

            byte[] bytes = utf8Encoding.GetBytes(s);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(bytes);

            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                // "x2" writes each byte as two lowercase hex digits with a leading zero, so byte
                // 10 becomes "0a" and the 16 hash bytes always give 32 characters.
                builder.Append(result[i].ToString("x2"));
            }

            return builder.ToString();
        }
        #endregion
    }
}
