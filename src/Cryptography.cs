using System;
using System.Security.Cryptography;
using System.Text;

namespace 机械设计
{
    public static class Cryptography
    {
        // Public half only. The private key that signs registration codes is not in the sources.
        private const string PublicKey = "<RSAKeyValue><Modulus>m1nojxiz5U5m3Tj8700I1fmQXliTW3hfiHmOgLHyzYt1Evlrcqc+qKHeuW07ZxPR+EysjiWuC/0ue/zl3hR5Ck29N27IzTSswQaJ0ho4BDG4TrQLDlnAFpw3d5ScEpshs/BeDvQUP8GaG70M9X8+/iatPRJdXfimnnohOdpBZVfjA7EsNp1WCC+XLCb9+Qb5ev8LOFFXGYUclY/OBuoeGFkRI/3lHjzA1DSb4dInUVjmpFiBBsNgnnM5/5XCek+ZA/WZzN6fXcXQYvsJWfNfpV7S+UZrlKWtK49/uSRsPJGmwaJVNk5tDpnmGHyRYUmzzzmbrYd7pgnfAzz4AZ6Nkw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// True only if signature is the base64 RSA (PKCS#1 v1.5, SHA-256) signature of data's
        /// UTF-8 bytes made with the private key matching PublicKey.
        /// </summary>
        public static bool RsaVerifyData(string data, string signature)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(PublicKey);
                try
                {
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(data), "SHA256", Convert.FromBase64String(signature));
                }
                // Text that is not base64 throws FormatException, and Mono throws on an empty
                // signature; either is a refused code.
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
