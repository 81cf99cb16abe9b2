/*
 * Checks two rules with no app session: which deep-link kind a URL path maps to, and how a general
 * server error becomes text for the user.
 */
using Dallelin;
using Newtonsoft.Json;
using Xunit;

namespace Dallelin.Tests
{
    // The rules under the jobs: deep links and the server's error texts (every error path).
    public class RulesTests
    {
        /// <summary>
        /// Only the path and query are passed in; a path that matches none of the known pages gives
        /// None.
        /// </summary>
        [Theory]
        [InlineData("/user/mailchange.php?token=a", DeepLinkType.ChangeMail)]
        [InlineData("/misc/search_link.php?from=Pécs", DeepLinkType.Search)]
        [InlineData("/misc/createoffer_link.php", DeepLinkType.NewAd)]
        [InlineData("/user/confirmation.php?user=x", DeepLinkType.RegistrationConfirmation)]
        [InlineData("/misc/other.php", DeepLinkType.None)]
        public void DeepLinkTypeFollowsPath(string path, DeepLinkType expected)
        {
            Assert.Equal(expected, DeepLinkHelper.ParseType(path));
        }

        [Fact]
        public void GeneralServerErrorCarriesItsCode()
        {
            // The code arrives as a JSON string and is placed on its own line after the
            // description, each line ending in a newline.
            var error = JsonConvert.DeserializeObject<ServerErrorResponseGeneral>(
                "{\"error\":{\"description\":\"No more room\",\"code\":\"14\"}}");
            Assert.Equal("No more room\nCode: 14\n", error.GetUserFriendlyString());
        }
    }
}
