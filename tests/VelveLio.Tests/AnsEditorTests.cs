/*
 * Checks that AnsEditor writes the typed answer to ans.html as it changes, with each line break
 * saved as <br>.
 */
using System.IO;
using Xunit;

namespace VelveLio.Tests
{
    public class AnsEditorTests : EditorTest
    {
        [Fact]
        public void TypedAnswerIsSavedToAnsHtml()
        {
            AnsEditor editor = Open<AnsEditor>();

            Box(editor).Text = "Four\r\nbecause 2 + 2 = 4";

            Assert.Equal("Four<br>because 2 + 2 = 4", File.ReadAllText("ans.html"));
        }
    }
}
