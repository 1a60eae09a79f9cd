/*
 * Drives LessonEditor through its toolbar in the temporary folder that EditorTest sets up. Each
 * check compares the box's text with what is saved to lesson.html: lists built from the selected
 * lines, a .docx import flattened into lines, and the emptying of imgs when the editor opens.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace VelveLio.Tests
{
    public class LessonEditorTests : EditorTest
    {
        [Fact]
        public void ListsAreMadeFromTheSelectedLines()
        {
            LessonEditor editor = Open<LessonEditor>();

            // The leading space, the final full stop and the blank line show that each item is
            // trimmed, loses its closing '.', and that an empty line gives no item.
            Box(editor).Text = " Apples.\r\n\r\nPears\r\n";
            Box(editor).SelectAll();
            Press(editor, "BulletLst");
            Assert.Equal("<ul>\n<li>Apples</li>\n<li>Pears</li></ul>", Box(editor).Text);
            // lesson.html holds the same list without the line breaks that the box keeps between
            // items.
            Assert.Equal("<ul><li>Apples</li><li>Pears</li></ul>", File.ReadAllText("lesson.html"));

            Box(editor).Text = "Wash.\r\nEat";
            Box(editor).SelectAll();
            Press(editor, "NumberList");
            Assert.Equal("<ol><li>Wash</li><li>Eat</li></ol>", File.ReadAllText("lesson.html"));
        }

        [Fact]
        public void WordLessonIsImportedAsFlatLines()
        {
            LessonEditor editor = Open<LessonEditor>();
            Directory.CreateDirectory("chosen");
            string lesson = Path.GetFullPath("chosen/lesson.docx");
            WriteDocx(lesson,
                "<w:p><w:r><w:rPr><w:b/></w:rPr><w:t>Plants</w:t></w:r><w:r><w:t xml:space=\"preserve\"> need </w:t></w:r>" +
                "<w:r><w:rPr><w:i/></w:rPr><w:t>light</w:t></w:r><w:r><w:t xml:space=\"preserve\"> &amp; water</w:t></w:r></w:p>" +
                "<w:p><w:pPr><w:numPr><w:ilvl w:val=\"0\"/><w:numId w:val=\"1\"/></w:numPr></w:pPr><w:r><w:t>Roots</w:t></w:r></w:p>" +
                "<w:p><w:pPr><w:numPr><w:ilvl w:val=\"0\"/><w:numId w:val=\"1\"/></w:numPr></w:pPr><w:r><w:t>Leaves</w:t></w:r></w:p>" +
                "<w:p><w:r><w:t>Water moves up the stem.</w:t></w:r></w:p>");

            // ChooseFile is set before Press because the dialog is modal: Press does not return
            // until the timer has answered the dialog from inside its own loop.
            ChooseFile("Open Word Formatted Lesson", lesson);
            Press(editor, "ImportLesson");

            // The stub converter's p, ul and li tags turn into line breaks, while strong, em and
            // the &amp; escape pass through unchanged.
            Assert.Equal("<strong>Plants</strong> need <em>light</em> &amp; water\r\n\r\nRoots\r\nLeaves\r\nWater moves up the stem.\r\n", Box(editor).Text);
            // In lesson.html each line break of the box is saved as <br>.
            Assert.Equal("<strong>Plants</strong> need <em>light</em> &amp; water<br><br>Roots<br>Leaves<br>Water moves up the stem.<br>", File.ReadAllText("lesson.html"));
        }

        [Fact]
        public void OpeningTheLessonEditorEmptiesImgs()
        {
            // The file left from an earlier quiz must be gone once the LessonEditor constructor
            // has run, since the other editors write imported images into imgs.
            Directory.CreateDirectory("imgs");
            File.WriteAllText("imgs/old.png", "an image of an earlier quiz");

            Open<LessonEditor>();

            Assert.Empty(Directory.GetFiles("imgs"));
        }

        /// <summary>
        /// Writes a .docx whose only entry is word/document.xml, the one entry the stub converter
        /// reads; body is the XML inside w:body, using the w prefix declared on the root.
        /// </summary>
        static void WriteDocx(string path, string body)
        {
            using (ZipArchive docx = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(docx.CreateEntry("word/document.xml").Open(), Encoding.UTF8))
            {
                writer.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" + body + "</w:body></w:document>");
            }
        }
    }
}
