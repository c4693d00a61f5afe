using System;
using System.Security.Cryptography;
using System.Text;

namespace Gartatia.Hardness.Util
{
    public static class SecurityHelper
    {
        /// <summary>
        /// A licence is valid for a user when it is the hexadecimal SHA-256 hash of the product's
        /// name and the user name; letter case and dashes in the licence do not count.
        /// </summary>
        public static bool VerifyLicense(string user, string license)
        {
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(license))
                return false;
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes("Gartatia.Hardness:" + user));
                string expected = BitConverter.ToString(hash).Replace("-", "");
                return string.Equals(expected, license.Replace("-", ""), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
