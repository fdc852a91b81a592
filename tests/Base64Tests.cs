/*
 * xUnit tests of Base64 round trips for UTF-8 text with padding and URL-safe bytes without
 * padding, and of the Error raised on bad input.
 */
using NetJS;
using NetJS.Util;
using Xunit;

namespace Tests
{
    public class Base64Tests
    {
        [Fact]
        public void EncodeAndDecodeTextThroughUtf8() {
            Assert.Equal("aMOpIOKCrA==", Base64.Encode("hé €"));
            Assert.Equal("hé €", Base64.Decode("aMOpIOKCrA=="));
        }

        /// <summary>
        /// Four bytes give six characters and two bytes give three, with no '=' padding.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0xFB, 0xFF, 0xBF, 0xFB }, "-_-_-w")]
        [InlineData(new byte[] { 0xFB, 0xFF }, "-_8")]
        public void UrlEncodeAndDecodeWithoutPadding(byte[] bytes, string url) {
            Assert.Equal(url, Base64.UrlEncode(bytes));
            Assert.Equal(bytes, Base64.UrlDecode(url));
        }

        [Fact]
        public void UrlDecodeOfIllegalLengthThrowsRuntimeError() {
            // A five-character input is rejected, and the error must carry the Runtime stage.
            var error = Assert.Throws<Error>(() => Base64.UrlDecode("abcde"));
            Assert.Equal("Illegal base64url string!", error.Message);
            Assert.Equal(ErrorStage.Runtime, error.Stage);
        }
    }
}
