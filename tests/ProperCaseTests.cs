/*
 * Checks ProperCase on four strings: one in capitals with small words and a short form, a
 * lower-case title, a name with an apostrophe, and the empty string.
 */
using Belrodex.OutlookConnector.AddIn;
using Xunit;

namespace Belrodex.OutlookConnector.Tests
{
    public class ProperCaseTests
    {
        [Theory]
        [InlineData("JOHN MCDONALD OF THE USA", "John McDonald of the USA")]
        [InlineData("the end of the war", "The End of the War")]
        [InlineData("mary o'neil", "Mary O'Neil")]
        [InlineData("", "")]
        public void ProperCase_applies_the_name_rules(string original, string expected)
        {
            Assert.Equal(expected, ServiceCallUtility.ProperCase(original));
        }
    }
}
