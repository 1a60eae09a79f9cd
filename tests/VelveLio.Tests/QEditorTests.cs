/*
 * Drives QEditor in the temporary folder that EditorTest sets up and compares the box's text with
 * what is saved in q.html. The tests cover line breaks, the ||| separator, bold, iframes, image
 * import, clearing on activation, undo and redo, and cut and paste. A dialog or message box is
 * answered by a timer that is set before the button press or text change that opens it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelveLio.Tests
{
    public class QEditorTests : EditorTest
    {
        [Fact]
        public void TypedQuestionIsSavedToQHtml()
        {
            QEditor editor = Open<QEditor>();

            Box(editor).Text = "<div align=\"center\">What is 2 ||| 2?</div>\r\nExplain.\r\nWhy?";

            // "|||" is saved as "||", so the separator that CreateLesson puts between question and
            // answer stays unambiguous; plain line breaks become <br>, but none is added after the
            // line ending in </div>.
            Assert.Equal("<div align=\"center\">What is 2 || 2?</div>Explain.<br>Why?", File.ReadAllText("q.html"));
        }

        [Fact]
        public void BoldWrapsTheSelectionAndAnEmptySelectionChangesNothing()
        {
            QEditor editor = Open<QEditor>();
            Box(editor).Text = "Water is H2O";

            // With nothing selected, Bold leaves the text as it was.
            Box(editor).Select(0, 0);
            Press(editor, "BoldBtn");
            Assert.Equal("Water is H2O", Box(editor).Text);

            Select(editor, "H2O");
            Press(editor, "BoldBtn");
            Assert.Equal("Water is <strong>H2O</strong>", Box(editor).Text);
            Assert.Equal("Water is <strong>H2O</strong>", File.ReadAllText("q.html"));
        }

        [Fact]
        public void YouTubeIframeIsRefusedAndOtherIframesGetFullWidth()
        {
            QEditor editor = Open<QEditor>();
            Box(editor).Text = "Watch:";

            string message = null;
            // Setting Text below shows this message modally, so the timer set here reads its title
            // and closes the box, which lets the assignment return.
            WhenShown("VIDEO EMBED CODE FOUND", box => { message = box.Text; box.Close(); });
            Box(editor).Text = "Watch:<iframe width=\"560\" height=\"315\" src=\"https://www.youtube.com/embed/x\"></iframe>";
            Assert.Equal("VIDEO EMBED CODE FOUND", message);
            // The YouTube iframe is not saved: q.html keeps only the text from before it.
            Assert.Equal("Watch:", File.ReadAllText("q.html"));

            // Any other iframe is rewritten to width 100% and height auto, and its
            // protocol-relative src gets https:, both in the box and in q.html.
            Box(editor).Text = "Watch:<iframe width=\"560\" height=\"315\" src=\"//sendvid.com/embed/x\"></iframe>";
            string rewritten = "Watch:<iframe width=\"100%\" height=\"auto\" src=\"https://sendvid.com/embed/x\"></iframe>";
            Assert.Equal(rewritten, Box(editor).Text);
            Assert.Equal(rewritten, File.ReadAllText("q.html"));
        }

        [Fact]
        public void ImportedImagesAreSavedAsBase64WithTheirWidth()
        {
            // imgs must exist first, because LessonEditor, which readies it, is not opened in this
            // test.
            Directory.CreateDirectory("imgs");
            QEditor editor = Open<QEditor>();
            string wide = WritePng("wide.png", 400);
            string narrow = WritePng("narrow.png", 200);

            ChooseFile("Import Image", wide);
            Press(editor, "ImgImport");
            ChooseFile("Import Image", narrow);
            Press(editor, "ImgImport");

            string tag = "<img alt=\"\" src=\"data:image/jpeg;base64,";
            // In the box each src holds the chosen file's path after the base64 prefix, while
            // q.html holds the base64 of the copy kept in imgs; the 400 px image gets width 100%
            // and the 200 px one keeps width 200.
            Assert.Equal(tag + wide + "\" height=\"auto\" width=\"100%\"/>" + tag + narrow + "\" height=\"auto\" width=\"200\"/>", Box(editor).Text);
            Assert.Equal(tag + Base64("imgs/wide.png") + "\" height=\"auto\" width=\"100%\"/>" + tag + Base64("imgs/narrow.png") + "\" height=\"auto\" width=\"200\"/>", File.ReadAllText("q.html"));
        }

        [Fact]
        public void EmptiedQHtmlClearsTheEditorWhenActivated()
        {
            QEditor editor = Open<QEditor>();
            Box(editor).Text = "Old question";

            // Emptying q.html is what CreateLesson does after adding a question, and the editor
            // clears itself on its next activation.
            File.WriteAllText("q.html", "");
            // Xvfb has no window manager to switch the active window, so the test raises
            // Activated as the system does when the user comes back to the editor.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { EventArgs.Empty });

            Assert.Equal("", Box(editor).Text);
        }

        [Fact]
        public void UndoAndRedoStepThroughEarlierTexts()
        {
            QEditor editor = Open<QEditor>();
            Box(editor).Text = "abc";
            Select(editor, "b");
            // Replacing the selection is a second text change, so Undo has "abc" to step back to.
            Box(editor).SelectedText = "Z";

            Press(editor, "UndoBtn");
            Assert.Equal("abc", Box(editor).Text);
            // Undo sets Text, so the editor's change handling saves the restored text to q.html as
            // well.
            Assert.Equal("abc", File.ReadAllText("q.html"));
            Press(editor, "RedoBtn");
            Assert.Equal("aZc", Box(editor).Text);
        }

        [Fact]
        public void CutTextCanBePastedBack()
        {
            QEditor editor = Open<QEditor>();
            Box(editor).Text = "one two";
            Select(editor, " two");

            Press(editor, "Cuttxt");
            Assert.Equal("one", Box(editor).Text);
            Box(editor).Select(0, 0);
            Press(editor, "Pastetxt");
            // Cut leaves "one", and pasting with the caret at 0 puts " two" in front of it.
            Assert.Equal(" twoone", Box(editor).Text);
        }

        /// <summary>
        /// Writes a blank PNG of the given width and 50 px high under chosen, outside imgs, and
        /// returns its full path for the file dialog.
        /// </summary>
        static string WritePng(string name, int width)
        {
            string path = Path.GetFullPath(Path.Combine("chosen", name));
            Directory.CreateDirectory("chosen");
            using (Bitmap image = new Bitmap(width, 50))
            {
                image.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static string Base64(string path)
        {
            return Convert.ToBase64String(File.ReadAllBytes(path));
        }
    }
}
