using De.ZalriTix.Jalbevik.Core.Localization;
using Xunit;

namespace Jalbevik.Tests
{
    public class LocalizationTests
    {
        [Theory]
        [InlineData("SharedBack", "Shared Back")]
        [InlineData("Level3Etappe1Title", "Level 3 Etappe 1 Title")]
        [InlineData("Level4Etappe1Subtitle", "Level 4 Etappe 1 Subtitle")]
        [InlineData("Level5Etappe1Title", "Level 5 Etappe 1 Title")]
        public void GetText_FindsTheKeyInEachResource(string key, string expected)
        {
            Assert.Equal(expected, new TextProvider().GetText(key));
        }

        [Fact]
        public void GetText_GivesAnEmptyStringForAnUnknownKey()
        {
            Assert.Equal(string.Empty, new TextProvider().GetText("NoSuchKeyAnywhere"));
        }
    }
}
