/*
 * A Windows Forms editor for an HTML answer that mirrors the text box into ans.html in the working
 * directory after each edit. Toolbar buttons wrap the selection in HTML tags by pasting the
 * wrapped text through the clipboard. A .docx import converts the document to HTML. Image import
 * re-encodes the picture into the imgs folder and pastes an img tag whose src holds the source
 * file path. ImgManup then swaps each recorded path for its base64 data when it writes the file,
 * so imgAddress and imgData must stay in step.
 */
using FastColoredTextBoxNS;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace VelveLio
{
    public partial class AnsEditor : Form
    {
        /// <summary>
        /// Working copy of the editor text that ImgManup edits before writing ans.html, so the text
        /// box keeps the file paths.
        /// </summary>
        string currentText;
        string ImportedFilePath = "";
        /// <summary>
        /// Opening and closing tags set by each formatting button just before it calls
        /// FormatProcedure.
        /// </summary>
        string StartFormatTxt = "";
        string EndFormatTxt = "";
        /// <summary>
        /// Parallel lists: the entry at index i of imgAddress is the source path pasted into the
        /// editor, and the entry at index i of imgData is the base64 text that replaces it on save.
        /// </summary>
        List<String> imgAddress = new List<string>();
        List<String> imgData = new List<string>();

        public AnsEditor()
        {
            InitializeComponent();
        }

       
        void Convert2Html()
        {
            //filter files
            string myfilter = "Word Document(.docs)|*.docx";
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = myfilter;
            fd.FilterIndex = 1;
            fd.Title = "Open Word Formatted Lesson";

            //if user click open button
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // appendHtml reads the path from this field, so it must be set before the call.
                ImportedFilePath = fd.FileName;

                appendHtml();
            }

        }

        void appendHtml()
        {
            Mammoth.DocumentConverter converter = new Mammoth.DocumentConverter();
            // Mammoth turns the .docx into an HTML string, which is available through Value.
            Mammoth.IResult<string> docHtml = converter.ConvertToHtml(ImportedFilePath);
            string doctxt = docHtml.Value;


            // Paragraph tags are removed and each closing tag becomes a line break, so
            // "<p>a</p><p>b</p>" shows as two lines, a and b.
            MyAnsBox.Text = (doctxt.Replace("<p>", "").Replace("</p>", System.Environment.NewLine).Trim('\n'));

            // Same rewrite used by every save: each CRLF becomes "<br>", a "<br>" directly after
            // "</div>" is dropped, and "|||" becomes "||"; for example "x</div>\r\ny" is saved as
            // "x</div>y".
            System.IO.File.WriteAllText("ans.html", MyAnsBox.Text.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));


            var messages = docHtml.Warnings; // Any messages, such as warnings during conversion

        }

        private void ImportLesson_Click(object sender, EventArgs e)
        {


            Convert2Html();
        }

        private void MyTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Embedded video markup gets extra checks; all other text goes straight to the save in
            // the else branch.
            if (MyAnsBox.Text.ToLower().Contains("<iframe") || MyAnsBox.Text.ToLower().Contains("<video"))
            {

                // If any listed video host name appears, the message box is shown and ans.html is
                // not written for this edit.
                if (MyAnsBox.Text.ToLower().Contains("youtube.com") || MyAnsBox.Text.ToLower().Contains("youtu.be") || MyAnsBox.Text.ToLower().Contains("d.tube"))//format must not contain youtube because of copy right issues
                {
                    System.Windows.Forms.MessageBox.Show("CHANGES MADE IN THE EDITOR WAS NOT SAVED" + System.Environment.NewLine + System.Environment.NewLine
                        + "Because of Copyright issues, URLs of video streaming sites like youtube.com are not allowed in the Editor" + System.Environment.NewLine + System.Environment.NewLine
                        + "To embed your VIDEO Lesson, Click How To? button and learn how", "VIDEO EMBED CODE FOUND", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                }
                else
                {
                    File.WriteAllText("ans.html", MyAnsBox.Text.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));

                    // Known fixed iframe sizes such as 560x315 are changed to a width of 100% and
                    // auto height, and protocol-relative sendvid sources get https.
                    MyAnsBox.Text = MyAnsBox.Text.Replace("src=\"//sendvid.com/embed/", "src=\"https://sendvid.com/embed/").Replace("<iframe width=\"560\" height=\"315\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"640\" height=\"360\"", "<iframe width=\"100%\" height=\"auto\"")
                    .Replace("<iframe width=\"853\" height=\"480\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"1280\" height=\"720\"", "<iframe width=\"100%\" height=\"auto\"");//set size of video
                    // ImgManup writes ans.html again with image paths replaced. When no images
                    // have been imported it returns without writing, so the file keeps the text
                    // saved two lines above.
                    ImgManup();
                }
            }
            else
            {
                File.WriteAllText("ans.html", MyAnsBox.Text.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));
                ImgManup();
            }

        }


        void FormatProcedure()
        {
            //Get Selected Text and format it
            string CurrentLine = MyAnsBox.SelectedText;
            // With nothing selected there is nothing to wrap, and the clipboard is left alone.
            if (CurrentLine == "")
            {
                return;
            }
            var FormattedTxt = StartFormatTxt + CurrentLine + EndFormatTxt;

            // The wrapped text replaces the clipboard contents, and Paste then puts it in place of
            // the selection; for example, Bold on "x" gives "<strong>x</strong>".
            System.Windows.Clipboard.SetText(FormattedTxt);
            MyAnsBox.Paste();

        }

        private void BoldBtn_Click(object sender, EventArgs e)
        {
            StartFormatTxt = "<strong>";
            EndFormatTxt = "</strong>";

            FormatProcedure();
        }

        private void ItalicBtn_Click(object sender, EventArgs e)
        {

            StartFormatTxt = "<i>";
            EndFormatTxt = "</i>";
            FormatProcedure();
        }

        private void UnderlineBtn_Click(object sender, EventArgs e)
        {
            StartFormatTxt = "<u>";
            EndFormatTxt = "</u>";
            FormatProcedure();
        }

        private void subscriptBtn_Click(object sender, EventArgs e)
        {
            StartFormatTxt = "<sub>";
            EndFormatTxt = "</sub>";
            FormatProcedure();
        }

        private void SuperscriptBtn_Click(object sender, EventArgs e)
        {
            StartFormatTxt = "<sup>";
            EndFormatTxt = "</sup>";
            FormatProcedure();
        }

        private void LeftBtn_Click(object sender, EventArgs e)
        {
            // Alignment wraps the selection in a div, and on save the "</div><br>" rule removes
            // the line break after it.
            StartFormatTxt = "<div align=\"left\">";
            EndFormatTxt = "</div>";

            FormatProcedure();
        }

        private void CenterBtn_Click(object sender, EventArgs e)
        {
            StartFormatTxt = "<div align=\"center\">";
            EndFormatTxt = "</div>";

            FormatProcedure();
        }

        private void RightBtn_Click(object sender, EventArgs e)
        {
            StartFormatTxt = "<div align=\"right\">";
            EndFormatTxt = "</div>";

            FormatProcedure();
        }

        private void UndoBtn_Click(object sender, EventArgs e)
        {
            MyAnsBox.Undo();
        }

        private void RedoBtn_Click(object sender, EventArgs e)
        {
            MyAnsBox.Redo();
        }

        private void AnsEditor_Activated(object sender, EventArgs e)
        {
            // Empties the editor when ans.html in the working directory is empty; the file has to
            // exist, because ReadAllText throws otherwise.
            if (File.ReadAllText(Directory.GetCurrentDirectory() + "/ans.html") == "")
            {
                if (MyAnsBox.Text.Length > -1)
                {
                    MyAnsBox.Text = "";
                }

            }
        }

        private void ImgImport_Click(object sender, EventArgs e)
        {
            //filter files
            string myfilter = "Image Files|*.jpg;*.png;*.jpeg;";
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = myfilter;
            fd.FilterIndex = 1;
            fd.Title = "Import Image";
            string filename = "";

            //if user click open button
            if (fd.ShowDialog() == DialogResult.OK)
            {
          
                // Only the file name is kept, so importing two images with the same name from
                // different folders writes the same file under imgs.
                filename = Path.GetFileName(fd.FileName);
                var bytes = System.IO.File.ReadAllBytes(fd.FileName);
                using (var ms = new SKMemoryStream(bytes))
                {
                    var original = SKBitmap.Decode(ms);
                    // Re-encodes the image as JPEG at quality 20 to make the stored copy and its
                    // base64 text smaller.
                    var resized = original.Encode(SKEncodedImageFormat.Jpeg, 20).AsStream(true);
                    string dir = Directory.GetCurrentDirectory();
                 
                    // File.Create overwrites any existing file of that name, and it throws if the
                    // imgs folder does not exist.
                    using (FileStream fileStream = File.Create(Path.Combine(dir,"imgs\\"+filename)))
                    {
                        resized.Seek(0, SeekOrigin.Begin);
                        resized.CopyTo(fileStream);
                       
                        fileStream.Flush();
                        fileStream.Dispose();

                        fileStream.Close();
                        // The saved copy is loaded again only to read its pixel width.
                        System.Drawing.Image RImage = System.Drawing.Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "imgs", filename));
                        imgAddress.Add(fd.FileName);
                       
                        // The base64 text is taken from the re-encoded copy in imgs, not from the
                        // original file.
                        imgData.Add(System.Convert.ToBase64String(System.IO.File.ReadAllBytes(Directory.GetCurrentDirectory() + "\\imgs\\" + filename)));
                        int width = 0; string lastString = "";
                        // Images wider than 350 pixels are shown at 100% width; narrower ones keep
                        // their own width, so a 200-pixel image gets width="200".
                        if (RImage.Width > 350)
                        { width = 100;
                            lastString= "\" height=\"auto\" width=\"" + width.ToString() + "%\"/>";
                        
                        }
                        else
                        {
                            width = RImage.Width;
                            lastString = "\" height=\"auto\" width=\"" + width.ToString()+"\"/>";
                        }

                        RImage.Dispose();

                        string firstString="<img alt=\"\" src=\"data:image/jpeg;base64,";
                        // The src holds the original full path as a marker after the data prefix.
                        // ImgManup later swaps that path for the base64 text stored at the same
                        // index.
                        System.Windows.Clipboard.SetText(firstString + fd.FileName+lastString);
                        MyAnsBox.Paste();
                    }
                    resized.Dispose();
                    original.Dispose();
                }

            }

        }
        /// <summary>
        /// Swaps each recorded image path for its base64 data in a copy of the editor text and
        /// writes the result to ans.html, leaving the text box unchanged.
        /// </summary>
        void ImgManup()
        {
            currentText = MyAnsBox.Text;
            if (imgAddress.Count == 0)
            {
                return;
            }
            for (int i = 0; i < imgAddress.Count; i++)
            {
                // String.Replace changes every occurrence, so an image pasted twice is replaced at
                // both places.
                currentText = currentText.Replace(imgAddress[i], imgData[i]);

            }

            File.WriteAllText("ans.html", currentText.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));

        }

        private void MathsFunc_Click(object sender, EventArgs e)
        {
            Process[] pname = Process.GetProcessesByName("MathType");

            // Starts the bundled executable from the working directory only when no process with
            // that name is running, so repeated clicks do not open a second copy.
            if (pname.Length == 0)
            {
                var path = Path.Combine(System.IO.Directory.GetCurrentDirectory(), "MathJax/MathType/MathType.exe");
                Process.Start(path);
            }


        }

        private void Cuttxt_Click(object sender, EventArgs e)
        {
            if (MyAnsBox != null)
            {
                // Cut and Copy do nothing when the selection is empty, so the clipboard keeps its
                // previous contents.
                if (MyAnsBox.SelectionLength > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(MyAnsBox.SelectedText);
                    // Clearing SelectedText removes the copied text from the editor, which
                    // completes the cut.
                    MyAnsBox.SelectedText = "";
                }
            }
        }

        private void Copytxt_Click(object sender, EventArgs e)
        {
            if (MyAnsBox != null)
            {
                if (MyAnsBox.SelectionLength > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(MyAnsBox.SelectedText);
                }
            }
        }

        private void Pastetxt_Click(object sender, EventArgs e)
        {
            MyAnsBox.Paste();
        }
    }
}
