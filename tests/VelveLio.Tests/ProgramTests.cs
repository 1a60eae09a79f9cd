/*
 * Checks that the built assembly's NormeNix_Quizes_Creator.g.resources holds mainwindow.baml, the
 * compiled page that the application's startup URI is expected to load.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using Xunit;

namespace VelveLio.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartupPageIsCompiledWhereAppStartupUriPoints()
        {
            using (ResourceReader pages = new ResourceReader(typeof(QEditor).Assembly.GetManifestResourceStream("NormeNix_Quizes_Creator.g.resources")))
            {
                Assert.Contains("mainwindow.baml", pages.Cast<DictionaryEntry>().Select(page => (string)page.Key));
            }
        }
    }
}
