using System;
using Xunit;

namespace Dallelin.Tests
{
    // The harness itself: the app starts on the stand-in Android host against the replacement server.
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsWelcomeAndSkipOpensTheMenu()
        {
            using (var app = new AppSession())
            {
                Assert.Contains("Welcome in", app.Screen);
                Assert.Contains("[toolbar] Skip", app.Screen);

                app.Tap("[toolbar] Skip");

                Assert.Contains("== Menu ==", app.Screen);
                Assert.Contains("[row] Search", app.Screen);
                Assert.Contains("[row] Login", app.Screen);

                // Back closes the open menu first; back on the root page then closes the app (the host ends, no prompt).
                app.Do("back");
                Assert.Contains("== Search ==", app.Screen);
                Assert.Contains("the app has closed", Assert.Throws<TimeoutException>(() => app.Do("back")).Message);
            }
        }
    }
}
