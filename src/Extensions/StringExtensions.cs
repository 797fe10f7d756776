/*
 * Hashes the string's UTF-8 bytes with SHA-512 and returns the 64-byte digest as 128 lowercase hex
 * characters.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace mirovan.SecGate.Core.Extensions
{
	public static class StringExtensions
	{
		public static string CalculateSha512(this string s)
		{
			using var sha = new SHA512Cng();
			var data = Encoding.UTF8.GetBytes(s);
			var hash = sha.ComputeHash(data);
			var sb = new StringBuilder(data.Length);
			foreach (var b in hash)
				sb.Append(b.ToString("x2"));

			return sb.ToString();
		}
	}
}
