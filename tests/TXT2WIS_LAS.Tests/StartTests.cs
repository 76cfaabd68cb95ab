/*
 * Invokes the program's entry point and expects exactly one message, an expiry notice, before it
 * returns.
 */
using Xunit;

namespace TXT2WIS_LAS.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainShowsTheExpiryMessageAndReturns()
        {
            var messages = Harness.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));

            Assert.Single(messages);
            Assert.StartsWith("很抱歉，该软件使用日期已过期。", messages[0]);
        }
    }
}
