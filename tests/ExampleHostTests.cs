/*
 * Loads the example host assembly and checks that it carries the help text as an embedded RTF
 * resource named Garvovex.Installer.CommandLineHelp.rtf.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace Garvovex.Installer.UI.Tests
{
    public class ExampleHostTests
    {
        [Fact]
        public void TheHostEmbedsTheHelpRtfUnderTheNameHelpViewReads()
        {
            var host = Assembly.Load("Garvovex.Installer.UI.Example");

            using (var helpText = host.GetManifestResourceStream("Garvovex.Installer.CommandLineHelp.rtf"))
            {
                Assert.NotNull(helpText);
                Assert.StartsWith(@"{\rtf1", new StreamReader(helpText).ReadToEnd());
            }
        }
    }
}
