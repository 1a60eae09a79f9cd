/*
 * Hosts an HTML source editor whose contents are mirrored into q.html in the working directory on
 * every text change. Newlines become <br> there, a <br> right after </div> is dropped, and "|||"
 * becomes "||". Toolbar handlers wrap the selection in tags by putting the wrapped text on the
 * clipboard and pasting it back. Imported images are recompressed into the imgs folder, and a tag
 * holding the source path is pasted. ImgManup swaps that path for base64 data in the file only,
 * using two index-matched lists. On activation, an empty q.html clears the editor, so the form and
 * the file share state through that path.
 */
using Mammoth;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SkiaSharp;
using System.Collections.Generic;


namespace VelveLio
{
    public partial class QEditor : Form
    {
        /// <summary>
        /// StartFormatTxt and EndFormatTxt keep their values between clicks, so every formatting
        /// handler sets both before calling FormatProcedure; currentText is scratch space for
        /// ImgManup.
        /// </summary>
        string ImportedFilePath = "", StartFormatTxt = "", EndFormatTxt = "", currentText;
        
        /// <summary>
        /// address of all the images used in the lesson
        /// </summary>
        List<string> imgAddress = new List<string> ();

        /// <summary>
        /// base 64 of all the images used in the lesson
        /// </summary>
        List<string> imgData = new List<string> ();

        public QEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// If the dialog is cancelled, ImportedFilePath keeps its previous value and nothing is
        /// imported.
        /// </summary>
        private void Convert2Html()
        {
            //Filter to Display Only Word Files (.docx)
            string myfilter = "Word Document(.docs)|*.docx";

            //Instatitate a new OpenFileDailog Object and set its Properties
            OpenFileDialog myOpenFileDialog = new OpenFileDialog();
            myOpenFileDialog.Filter = myfilter;
            myOpenFileDialog.FilterIndex = 1;
            myOpenFileDialog.Title = "Open Word Formatted Lesson";

            //If the user selectly Ok
            if (myOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                //get the selected path
                ImportedFilePath = myOpenFileDialog.FileName;

                //Call the appendHtml Procedure
                appendHtml();

            }
        }

        /// <summary>
        /// Mammoth turns the .docx into HTML, and each paragraph becomes a line. For example,
        /// "&lt;p&gt;A&lt;/p&gt;&lt;p&gt;B&lt;/p&gt;" becomes "A\r\nB\r\n" before the trim, which
        /// removes only '\n' characters at either end.
        /// </summary>
        private void appendHtml()
        {
            //Mammoth extention
            DocumentConverter converter = new DocumentConverter();

            // Serialized result
            IResult<string> result = converter.ConvertToHtml(ImportedFilePath);

            // Output of conversion process
            string htmlResults = result.Value;

            // Set the editor text to the has result
            this.MyQBox.Text = htmlResults.Replace("<p>", "").Replace("</p>","\r\n").Trim(new char [] {'\n'});

            // This is the same serialization used by the change handler and ImgManup, so the three
            // writes produce the same format.
            File.WriteAllText("q.html", MyQBox.Text.Replace("\r\n", "<br>").Replace("</div><br>","</div>").Replace("|||","||"));

            // Warnings encountered during conversion.
            ISet<string> warnings = result.Warnings;
        }


        private void ImportLesson_Click(object sender, EventArgs e)
        {
            
            Convert2Html();
        }

        /// <summary>
        /// ToLower makes the tag and host checks case-insensitive. When a blocked host appears with
        /// an iframe or video tag, only the message is shown and q.html keeps its previous
        /// contents.
        /// </summary>
        private void MyTextBox_TextChanged(object sender, FastColoredTextBoxNS.TextChangedEventArgs e)
        {
            if(MyQBox.Text.ToLower().Contains("<iframe") || MyQBox.Text.ToLower().Contains("<video"))
            {

                if (MyQBox.Text.ToLower().Contains("youtube.com") || MyQBox.Text.ToLower().Contains("youtu.be") || MyQBox.Text.ToLower().Contains("d.tube"))
                {
                    System.Windows.Forms.MessageBox.Show("CHANGES MADE IN THE EDITOR WAS NOT SAVED" + Environment.NewLine + Environment.NewLine +
                       "Because of Copyright issues, URLs of video streaming sites like youtube.com are not allowed in the Editor" + Environment.NewLine + Environment.NewLine +
                       "To embed your VIDEO Lesson, Click How To? button and learn how", "VIDEO EMBED CODE FOUND", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // q.html is written before the iframe rewrite below; ImgManup rewrites it from
                    // the new text only when images were imported, otherwise the file holds the
                    // pre-rewrite text.
                    File.WriteAllText("q.html", MyQBox.Text.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));
                    // Fixed embed sizes become width 100% with height auto, and protocol-relative
                    // sendvid sources get an explicit https scheme.
                    MyQBox.Text = MyQBox.Text.Replace("src=\"//sendvid.com/embed/", "src=\"https://sendvid.com/embed/")
                        .Replace("<iframe width=\"560\" height=\"315\"", "<iframe width=\"100%\" height=\"auto\"")
                        .Replace("<iframe width=\"640\" height=\"360\"", "<iframe width=\"100%\" height=\"auto\"")
                        .Replace("<iframe width=\"853\" height=\"480\"", "<iframe width=\"100%\" height=\"auto\"")
                        .Replace("<iframe width=\"1280\" height=\"720\"", "<iframe width=\"100%\" height=\"auto\"");
                    ImgManup();
                }

            }
            else
            {
                File.WriteAllText("q.html", MyQBox.Text.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));

                ImgManup();
            }
            
        }


        /// <summary>
        /// An empty selection does nothing. Otherwise the wrapped text replaces the selection
        /// through the clipboard, so whatever the user had copied is overwritten; selecting "H2O"
        /// with Bold yields "&lt;strong&gt;H2O&lt;/strong&gt;".
        /// </summary>
        private void FormatProcedure()
        {
            //Get the selected Text
            string SelectedTxt = MyQBox.SelectedText;
            if(SelectedTxt == "")
            {
                return;
            }
            //Get the RichTextFormattedText    
            string fomattedTxt = StartFormatTxt + SelectedTxt + EndFormatTxt;
            
            //set the Clipboard to the Formatted Text
            System.Windows.Clipboard.SetText(fomattedTxt);
            MyQBox.Paste();

            

        }

        #region <RICH TEXT FORMATTING BUTTON FUNCTIONS>

        /// <summary>
        /// Every handler in this region follows the same pattern: set the opening and closing tag,
        /// then delegate to FormatProcedure.
        /// </summary>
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

        /// <summary>
        /// Alignment wraps the selection in a div; on save the &lt;br&gt; following its closing tag
        /// is removed, so the div's own line break is not doubled.
        /// </summary>
        private void LeftBtn_Click(object sender, EventArgs e)
        {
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

        #endregion

        /// <summary>
        /// Undo and Redo use the text box's own history, which also covers the clipboard-based
        /// formatting pastes.
        /// </summary>
        private void UndoBtn_Click(object sender, EventArgs e)
        {
            MyQBox.Undo();
        }

        private void RedoBtn_Click(object sender, EventArgs e)
        {
            MyQBox.Redo();
        }

        /// <summary>
        /// Runs on every activation and needs q.html to exist, since File.ReadAllText throws when
        /// the file is missing. An empty file clears the editor, which in turn fires TextChanged.
        /// </summary>
        private void QEditor_Activated(object sender, EventArgs e)
        {
            if(File.ReadAllText(Directory.GetCurrentDirectory() + "/q.html") == "")
            {
                if(MyQBox.Text.Length >  -1)
                MyQBox.Text = "";
            }
        }

        /// <summary>
        /// Only .jpg, .png and .jpeg files are offered.
        /// </summary>
        private void ImgImport_Click(object sender, EventArgs e)
        {
            //Filter to Display Only Image Files
            string myfilter = "Image Files|*.jpg;*.png;*.jpeg;";

            string name = "";
            
            
            //Instatitate a new OpenFileDailog Object and set its Properties
            OpenFileDialog myOpenFileDialog = new OpenFileDialog();
            myOpenFileDialog.Filter = myfilter;
            myOpenFileDialog.FilterIndex = 1;
            myOpenFileDialog.Title = "Import Image";

            //If the user selectly Ok
            if (myOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = myOpenFileDialog.FileName;

                name = Path.GetFileName(path);

                byte[] imageArray = File.ReadAllBytes(path);

                // The image is decoded and re-encoded as JPEG at quality 20. It is then saved
                // under imgs with its original file name, so a second import with the same name
                // overwrites the first, and the imgs folder must already exist for File.Create to
                // succeed.
                using (var memory_stream = new SKMemoryStream(imageArray))
                {
                    SKBitmap bitmap = SKBitmap.Decode(memory_stream);
                    SKData imgCompress = bitmap.Encode(SKEncodedImageFormat.Jpeg, 20);

                    string dir = Directory.GetCurrentDirectory();

                    using (FileStream mStream = File.Create(Path.Combine(dir, "imgs\\" + name)))
                    {
                        imgCompress.AsStream().Seek(0, SeekOrigin.Begin);
                        imgCompress.AsStream().CopyTo(mStream);
                        mStream.Flush();
                        mStream.Dispose();
                        mStream.Close();

                        // The saved copy is reopened only to read its pixel width; the file stays
                        // locked until image.Dispose below.
                        System.Drawing.Image image = System.Drawing.Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "imgs", name));
                        
                        // Both lists are appended together so that index i in imgAddress always
                        // matches index i in imgData.
                        imgAddress.Add(myOpenFileDialog.FileName);
                        imgData.Add(Convert.ToBase64String(File.ReadAllBytes(Directory.GetCurrentDirectory() + "\\imgs\\" + name)));

                        int width = 0;
                        string lastString = "";

                        // Wide images are scaled to the page and narrow ones keep their size. An
                        // 800-pixel image gets width="100%", while a 200-pixel one gets
                        // width="200".
                        if (image.Width > 350)
                        {
                            width = 100;
                            lastString = "\" height=\"auto\" width=\"" + width.ToString() + "%\"/>";
                        }
                        else
                        {
                            width = image.Width;
                            lastString = "\" height=\"auto\" width=\"" + width.ToString() + "\"/>";
                        }
                        image.Dispose();


                        string firstString = "<img alt=\"\" src=\"data:image/jpeg;base64,";

                        // The src holds the source file path after the base64 prefix; the editor
                        // shows the path, and ImgManup substitutes the encoded data when writing
                        // q.html.
                        System.Windows.Clipboard.SetText(firstString + myOpenFileDialog.FileName + lastString);
                        MyQBox.Paste();
                    }
                    imgCompress.Dispose();
                    bitmap.Dispose();
                    memory_stream.Dispose();
                }
            }
        }
        
        /// <summary>
        /// With no recorded images it returns without writing, leaving the caller's earlier write
        /// in place. Each recorded path is replaced by its data in order; a path imported twice is
        /// fully replaced by its first entry, so the duplicate finds nothing.
        /// </summary>
        private void ImgManup()
        {
            currentText = MyQBox.Text;
            if(imgAddress.Count == 0)
            {
                return;
            }

            for (int i = 0; i < imgAddress.Count; i++)
            {
                currentText = currentText.Replace(imgAddress[i], imgData[i]);

            }

            

            File.WriteAllText("q.html", currentText.Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("|||", "||"));
            
        }

        /// <summary>
        /// Starts the bundled MathType.exe relative to the working directory only when no process
        /// named MathType is already running; the button is hidden by the designer.
        /// </summary>
        private void MathsFunc_Click(object sender, EventArgs e)
        {
            Process[] processes = Process.GetProcessesByName("MathType");
            string path = "";
            if (processes.Length == 0)
            {
                path = Path.Combine(Directory.GetCurrentDirectory(), "MathJax/MathType/MathType.exe");
                Process.Start(path);
            }
        }

        /// <summary>
        /// A cut copies the selection to the clipboard and then deletes it, and does nothing when
        /// no text is selected.
        /// </summary>
        private void Cuttxt_Click(object sender, EventArgs e)
        {
            if(MyQBox != null)
            {
                if(MyQBox.SelectionLength > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(MyQBox.SelectedText);
                    MyQBox.SelectedText = "";
                }
            }
        }

        /// <summary>
        /// Copy uses the same selection check as cut but leaves the text in place.
        /// </summary>
        private void Copytxt_Click(object sender, EventArgs e)
        {
            if (MyQBox != null)
            {
                if (MyQBox.SelectionLength > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(MyQBox.SelectedText);
                }
            }
        }

        /// <summary>
        /// Pastes whatever the clipboard holds, including text left there by formatting or image
        /// import.
        /// </summary>
        private void Pastetxt_Click(object sender, EventArgs e)
        {
            MyQBox.Paste();
        }
        
    }
}
