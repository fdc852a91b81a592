using System;
using System.Text;

namespace NetJS.Util
{
    public class Base64
    {
        /// <summary>
        /// Text goes through UTF-8 both ways, so Decode returns what Encode took.
        /// </summary>
        public static string Encode(string plainText) {
			var encodedBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(encodedBytes);
        }

        public static string Decode(string base64EncodedData) {
			var decodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(decodedBytes);
        }


		public static string UrlEncode(Byte[] input)
		{
			var result = Convert.ToBase64String(input);
			// '=' only appears as trailing padding, so the first split piece is the whole payload.
			result = result.Split('=')[0]; // Remove any trailing '='s
			result = result.Replace('+', '-'); // 62nd char of encoding
			result = result.Replace('/', '_'); // 63rd char of encoding
			return result;
		}

		public static byte[] UrlDecode(string input)
		{
			var canInput = input;
			// Undo the URL-safe substitutions before standard decoding.
			canInput = canInput.Replace('-', '+'); // 62nd char of encoding
			canInput = canInput.Replace('_', '/'); // 63rd char of encoding
			// The unpadded length mod 4 says how much padding to restore: 1 byte encodes to 2
			// chars, and 2 bytes to 3 chars. A remainder of 1 never comes from encoding.
			switch (canInput.Length % 4) // Pad with trailing '='s
			{
				case 0: break; // No pad chars in this case
				case 2: canInput += "=="; break; // Two pad chars
				case 3: canInput += "="; break; // One pad char
				default:
					NetJS.State.Application.Error(new Error("Illegal base64url string!") , ErrorStage.Runtime);
					break;
			}
			return Convert.FromBase64String(canInput);
		}
    }
}
