/*
 * Computes the MD5 digest of a string's UTF-8 bytes and returns it as hexadecimal text. The class
 * is registered with the Xamarin.Forms dependency service, so shared code can resolve it through
 * ICryptographyService.
 */
using System.Text;
using System.Security.Cryptography;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.CryptographyService))]
namespace Dallelin.Droid
{
    public class CryptographyService : ICryptographyService
    {
        public CryptographyService()
        {
        }

        public string CreateMD5HashSum(string input)
        {
            byte[] secretBytes;

            using (MD5 md5 = MD5.Create())
            {
                secretBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
            }

            var sb = new StringBuilder();

            for (int i = 0; i < secretBytes.Length; i++)
            {
                // X2 writes two uppercase hex digits per byte, so the 16-byte MD5 digest becomes a
                // 32-character string.
                sb.Append(secretBytes[i].ToString("X2"));
            }

            return sb.ToString();
        }
    }
}
