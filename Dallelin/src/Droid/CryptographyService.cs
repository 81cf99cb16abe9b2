using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Dallelin.Droid
{
	public class CryptographyService : ICryptographyService
	{
		public CryptographyService()
		{
		}

		/// <summary>
		/// Returns the MD5 of the UTF-8 bytes as 32 upper-case hex digits. A null input throws.
		/// </summary>
		public string CreateMD5HashSum(string input)
		{
			// Use input string to calculate MD5 hash
			using (MD5 md5 = MD5.Create())
			{
				byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
				byte[] hashBytes = md5.ComputeHash(inputBytes);

				// Convert the byte array to hexadecimal string
				StringBuilder hashSum = new StringBuilder();
				for (int i = 0; i < hashBytes.Length; i++)
				{
					hashSum.Append(hashBytes[i].ToString("X2"));
				}
				return hashSum.ToString();
			}
		}
	}
}
