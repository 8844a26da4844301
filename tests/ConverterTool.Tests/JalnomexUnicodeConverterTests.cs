using Xunit;

namespace ConverterTool.Tests
{
    public class JalnomexUnicodeConverterTests
    {
        [Theory]
        // pair rewrites done before the lookup: without them "r#" would give රැ
        [InlineData("r#", "රු")]
        [InlineData("¢", "දා")]
        // prefix signs are placed after the letter that follows them
        [InlineData("@k", "කෙ")]
        [InlineData("@@k", "කෛ")]
        // an independent vowel merged with the sign after it
        [InlineData("a`", "ආ")]
        // Latin-1 letters pass the lookup and become ASCII at the end
        [InlineData("Èü", "@z")]
        // characters outside the table pass through
        [InlineData("k1 ?", "ක1 ?")]
        public void ConvertToUnicode_AppliesTheRules(string legacy, string unicode)
        {
            Assert.Equal(unicode, new JalnomexUnicodeConverter().ConvertToUnicode(legacy));
        }
    }
}
