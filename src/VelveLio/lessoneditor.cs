/*
 * A Windows Forms editor for a lesson written as raw HTML in a syntax-highlighted text box, which
 * is saved to lesson.html in the current directory after every edit. A Word document can be
 * imported through Mammoth, and its paragraph and list tags are flattened into plain lines.
 * Toolbar buttons wrap the selection in tags, or insert lists and images, by putting text on the
 * clipboard and pasting it. Imported images are re-encoded into the imgs folder. The editor shows
 * each image's source path, and ImgManup swaps that path for base64 data only in the saved file,
 * so imgAddress and imgData must stay index-aligned. The text-change handler refuses to save when
 * it finds embed markup together with certain video host names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mammoth;
using FastColoredTextBoxNS;
using SkiaSharp;
using System.Diagnostics;

namespace VelveLio
{
    /// <summary>
    /// The form keeps the editor text as the lesson source and treats lesson.html as a derived
    /// output that is rewritten from it.
    /// </summary>
    public class LessonEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by Convert2Html from the chosen .docx file and read by appendHtml; empty until a
        /// file has been picked.
        /// </summary>
        private string ImportedFilePath = "";
        /// <summary>
        /// Working copy used by ImgManup, so that image paths can be replaced by base64 data
        /// without touching the editor text.
        /// </summary>
        string currentText;
        /// <summary>
        /// Opening and closing tags that a toolbar handler sets just before calling
        /// FormatProcedure; each click overwrites both.
        /// </summary>
        string StartFormatTxt = "";
        string EndFormatTxt = "";
        /// <summary>
        /// Parallel lists filled by ImgImport_Click: entry i here is an image's original full path,
        /// and imgData[i] is the base64 of its compressed copy.
        /// </summary>
        List<string> imgAddress = new List<string>();
        List<string> imgData = new List<string>();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its TextChanged handler saves lesson.html, so every edit, paste or import ends in a file
        /// write.
        /// </summary>
        private FastColoredTextBox MyTextBox;

        /// <summary>
        /// WorkingFolder runs on every construction, so the imgs folder is emptied whenever this
        /// form is created.
        /// </summary>
        public LessonEditor()
        {
            InitializeComponent();

            WorkingFolder();
        }

        /// <summary>
        /// Cancelling the dialog leaves ImportedFilePath and the editor unchanged; only OK leads to
        /// a conversion.
        /// </summary>
        void Convert2Html()
        {
            string filter = "Word Document(.docs)|*.docx" ;
            OpenFileDialog LessonInput = new OpenFileDialog();
            LessonInput.Filter = filter;
            LessonInput.FilterIndex = 1;
            LessonInput.Title = "Open Word Formatted Lesson";
            if (LessonInput.ShowDialog() == DialogResult.OK)
            {
                ImportedFilePath = LessonInput.FileName;
                appendHtml();
            }
                  
        }

        /// <summary>
        /// Mammoth output is flattened for editing: paragraph tags become line breaks, list items
        /// become plain lines, and a list's end ends the line of its last item.
        /// </summary>
        void appendHtml()
        {
            var converter = new DocumentConverter();
            var result = converter.ConvertToHtml(ImportedFilePath);
            string html = result.Value;
            // Trim('\n') runs before list tags are turned into newlines, so it only strips
            // newlines produced by paragraph ends. Example:
            // "<p>Hi</p><ul><li>A</li><li>B</li></ul>" becomes "Hi\r\n\nA\nB\r\n".
            MyTextBox.Text = html.Replace("<p>", "").Replace("</p>", "\r\n").Trim('\n').Replace("<li>", "\n").Replace("</li>", "").Replace("<ul>", "").Replace("</ul>", "\r\n").Replace("<ol>", "" ).Replace("</ol>", "\r\n");
            ISet<string> warnings = result.Warnings;
        }

        private void ImportLesson_Click(object sender, EventArgs e)
        {
            Convert2Html();
        }

        /// <summary>
        /// Lower-cased checks make the tag and host tests case-insensitive.
        /// </summary>
        private void MyTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (MyTextBox.Text.ToLower().Contains("<iframe") || MyTextBox.Text.ToLower().Contains("<video"))
            {
                // In this branch nothing is written, so lesson.html keeps the last text that
                // passed this check.
                if(MyTextBox.Text.ToLower().Contains("youtube.com") || MyTextBox.Text.ToLower().Contains("youtu.be") || MyTextBox.Text.ToLower().Contains("d.tube"))
                {
                    MessageBox.Show("CHANGES MADE IN THE EDITOR WAS NOT SAVED" + Environment.NewLine + Environment.NewLine + "Because of Copyright issues, URLs of video streaming sites like youtube.com are not allowed in the Editor"
                    + Environment.NewLine + Environment.NewLine + "To embed your VIDEO Lesson, Click How To? button and learn how","VIDEO EMBED CODE FOUND" , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else
                {
                    // Gives the output its line handling: "\n<li>" is joined so list items get no
                    // break, "\r\n" becomes <br>, and "</div><br>" loses its <br> because an
                    // aligned div already breaks the line. Protocol-relative sendvid sources get
                    // https, and the four listed fixed iframe sizes are made full-width.
                    File.WriteAllText("lesson.html", MyTextBox.Text.Replace("\n<li>", "<li>").Replace("\r\n", "<br>").Replace("</div><br>", "</div>").Replace("src=\"//sendvid.com/embed/", "src=\"https://sendvid.com/embed/").Replace("<iframe width=\"560\" height=\"315\"", "<iframe width=\"100%\" height=\"auto\"" ).Replace("<iframe width=\"640\" height=\"360\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"853\" height=\"480\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"1280\" height=\"720\"", "<iframe width=\"100%\" height=\"auto\""));
                    // Applies the same embed rewrites to the editor text so that what is shown
                    // matches what was saved.
                    MyTextBox.Text= MyTextBox.Text.Replace("src=\"//sendvid.com/embed/", "src=\"https://sendvid.com/embed/").Replace("<iframe width=\"560\" height=\"315\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"640\" height=\"360\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"853\" height=\"480\"", "<iframe width=\"100%\" height=\"auto\"").Replace("<iframe width=\"1280\" height=\"720\"", "<iframe width=\"100%\" height=\"auto\"");
                    // ImgManup writes lesson.html again with image data; if no images were
                    // imported it returns early and the write above stands.
                    ImgManup();
                }
                
            }
            else
            {
                File.WriteAllText("lesson.html", MyTextBox.Text.Replace("\n<li>", "<li>").Replace("\r\n", "<br>").Replace("</div><br>", "</div>"));
                ImgManup();
            }

         
        }
        /// <summary>
        /// Uses the clipboard so that pasting replaces the selection with the wrapped text. The
        /// user's clipboard contents are overwritten. An empty selection does nothing.
        /// </summary>
        void FormatProcedure()
        {
            string selectedtxt = MyTextBox.SelectedText;
            if(selectedtxt == "") { return; }
            else
            {
                string txt = StartFormatTxt + selectedtxt + EndFormatTxt;               
                System.Windows.Clipboard.SetText(txt);
                MyTextBox.Paste();
            }
            
        }

        /// <summary>
        /// Each formatting handler below follows this pattern: it sets the tag pair and then calls
        /// FormatProcedure.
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
        /// The alignment wrappers end in "&lt;/div&gt;", which the save step relies on when it
        /// drops the following &lt;br&gt;.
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

        private void UndoBtn_Click(object sender, EventArgs e)
        {
            MyTextBox.Undo();
        }

        private void RedoBtn_Click(object sender, EventArgs e)
        {
            MyTextBox.Redo();
        }

        /// <summary>
        /// Creates imgs under the current directory if needed and deletes every file directly
        /// inside it, so compressed copies from earlier runs are removed; subfolders are not
        /// touched.
        /// </summary>
        void WorkingFolder()
        {
           string pathname = Directory.GetCurrentDirectory();
            if (!Directory.Exists(Path.Combine(pathname, "imgs")))
                Directory.CreateDirectory(Path.Combine(pathname, "imgs"));


            DirectoryInfo info = new DirectoryInfo(Path.Combine(pathname, "imgs"));

            foreach (FileInfo file in info.GetFiles())
            {                            
                file.Delete();
            }
            
        }

        /// <summary>
        /// Pipeline: read the file, decode it with SkiaSharp, re-encode it as JPEG at quality 20
        /// into imgs under the same file name, record path and base64, then paste an img tag that
        /// refers to the original path.
        /// </summary>
        private void ImgImport_Click(object sender, EventArgs e)
        {
            string filter = "Image Files|*.jpg;*.png;*.jpeg;";
            OpenFileDialog imgInput = new OpenFileDialog();
            imgInput.Filter = filter;
            imgInput.FilterIndex = 1;
            imgInput.Title = "Import Image";
            string filenam = "";
            if (imgInput.ShowDialog() == DialogResult.OK)
            {
           
                filenam = Path.GetFileName(imgInput.FileName);
                byte[] imageArray = System.IO.File.ReadAllBytes(imgInput.FileName);

                using (var memoryStream = new SKMemoryStream(imageArray))
                {
                    SKBitmap tempImg = SKBitmap.Decode(memoryStream);

                    // Quality 20 trades image detail for a much smaller base64 payload in the
                    // saved lesson.
                    SKData imgCompress = tempImg.Encode(SKEncodedImageFormat.Jpeg, 20);
                    string CurrentPath = Directory.GetCurrentDirectory();
                    // A second import with the same file name overwrites the earlier compressed
                    // copy in imgs.
                    using (var imgdata = File.Create(Path.Combine(CurrentPath, "imgs\\" + filenam)))
                    {
                        imgCompress.AsStream().Seek(0, SeekOrigin.Begin);
                        imgCompress.AsStream().CopyTo(imgdata);
                        imgdata.Flush();
                        imgdata.Dispose();
                        imgdata.Close();
                        // Loads the saved copy only to read its pixel width, and is disposed once
                        // the width is known.
                        Image _Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "imgs", filenam));
                        imgAddress.Add(imgInput.FileName);
                        imgData.Add(Convert.ToBase64String(File.ReadAllBytes(Directory.GetCurrentDirectory() + "\\imgs\\" + filenam)));
                        int width = 0;
                        string lastString;
                        // Wide images are scaled to the page. Example: a 1200 px image gets
                        // width="100%", while a 300 px one gets width="300".
                        if (_Image.Width > 350)
                        {
                            width = 100;
                            lastString = "\" height=\"auto\" width=\"" + width + "%\"/>";
                        }

                        else
                        {
                            width = _Image.Width;
                            lastString = "\" height=\"auto\" width=\"" + width + "\"/>";
                        }
                        _Image.Dispose();

                        string firstString = "<img alt=\"\" src=\"data:image/jpeg;base64,";
                        // The src holds the data-URI prefix followed by the original full path.
                        // The editor keeps this readable path, and ImgManup replaces it with the
                        // base64 recorded above when saving.
                        System.Windows.Clipboard.SetText(firstString + imgInput.FileName  +lastString);

                        MyTextBox.Paste();
                    }
                    imgCompress.Dispose();
                    tempImg.Dispose();

                }
            }
        }

        /// <summary>
        /// Replaces each recorded path in the editor text, in import order, then writes the file
        /// with the same line conversions used by TextChanged. The embed rewrites are already in
        /// the editor text at this point.
        /// </summary>
        void ImgManup()
        {
            currentText = MyTextBox.Text;
            // Returning without writing keeps the file that TextChanged just wrote.
            if (imgAddress.Count == 0) return;
            for (int i = 0; i < imgAddress.Count; i++)
            {
                currentText = currentText.Replace(imgAddress[i], imgData[i]);
            }

            // This write replaces the one made just before in TextChanged, with the same joining
            // of "\n<li>".
            File.WriteAllText("lesson.html", currentText.Replace("\n<li>", "<li>").Replace("\r\n", "<br>").Replace("</div><br>", "</div>"));
        }

        /// <summary>
        /// Starts the bundled MathType.exe from MathJax/MathType under the current directory, but
        /// only when no process named MathType is running.
        /// </summary>
        private void MathsFunc_Click(object sender, EventArgs e)
        {
            Process[] processes = Process.GetProcessesByName("MathType");
            if(processes.Length == 0)
            {
                string pathexe = Path.Combine(Directory.GetCurrentDirectory(), @"MathJax/MathType/MathType.exe");

                Process.Start(pathexe);
            }

        }

        private void Cuttxt_Click(object sender, EventArgs e)
        {
            // Copy text to clipboard
            if (MyTextBox != null)
            {
                if (MyTextBox.SelectionLength > 0)
                {
                    Clipboard.SetText(MyTextBox.SelectedText);
                    // Clearing the selection after copying it completes the cut.
                    MyTextBox.SelectedText = "";
                }
            }
        }

        private void Copytxt_Click(object sender, EventArgs e)
        {
            // Copy text to clipboard
            if (MyTextBox != null)
            {
                if (MyTextBox.SelectionLength > 0)
                {
                    Clipboard.SetText(MyTextBox.SelectedText);
                }
            }
        }

        private void Pastetxt_Click(object sender, EventArgs e)
        {
            MyTextBox.Paste();
        }

        /// <summary>
        /// Each line of the selection is trimmed, trailing periods are removed, and blank lines are
        /// dropped. Example: "Apples.\nPears\n" yields "&lt;li&gt;Apples&lt;/li&gt;" and
        /// "&lt;li&gt;Pears&lt;/li&gt;", each preceded by "\n".
        /// </summary>
        private void BulletLst_Click(object sender, EventArgs e)
        {
            string txt = "";
            if (MyTextBox.SelectionLength > 0)
            {
               string selected = "";              
                foreach (string line in MyTextBox.SelectedText.Split('\n'))
                {
                    selected = line.Trim().TrimEnd('.').Trim();
                   if(selected != "")
                    {
                        txt += "\n" + "<li>" + selected + "</li>";
                    }
                }
            }

            // With no selection, txt stays empty and an empty "<ul></ul>" is pasted at the caret.
            System.Windows.Clipboard.SetText("<ul>" + txt.TrimStart('\\').TrimStart('n') + "</ul>");
            MyTextBox.Paste();
        }

        /// <summary>
        /// Same line handling as BulletLst_Click, but wrapped in &lt;ol&gt;.
        /// </summary>
        private void NumberList_Click(object sender, EventArgs e)
        {
            string txt = "";
            if (MyTextBox.SelectionLength > 0)
            {
                string selected = "";
                foreach (string line in MyTextBox.SelectedText.Split('\n'))
                {
                    selected = line.Trim().TrimEnd('.').Trim();
                    if (selected != "")
                    {
                        txt += "\n" + "<li>" + selected + "</li>";
                    }
                }
            }

            // With no selection, an empty "<ol></ol>" is pasted.
            System.Windows.Clipboard.SetText("<ol>" + txt.TrimStart('\\').TrimStart('n') + "</ol>");
            MyTextBox.Paste();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LessonEditor));
            this.MyTextBox = new FastColoredTextBoxNS.FastColoredTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ImportLesson = new System.Windows.Forms.ToolStripButton();
            this.ImgImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BoldBtn = new System.Windows.Forms.ToolStripButton();
            this.ItalicBtn = new System.Windows.Forms.ToolStripButton();
            this.UnderlineBtn = new System.Windows.Forms.ToolStripButton();
            this.subscriptBtn = new System.Windows.Forms.ToolStripButton();
            this.SuperscriptBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.LeftBtn = new System.Windows.Forms.ToolStripButton();
            this.CenterBtn = new System.Windows.Forms.ToolStripButton();
            this.RightBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.BulletLst = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.UndoBtn = new System.Windows.Forms.ToolStripButton();
            this.RedoBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Cuttxt = new System.Windows.Forms.ToolStripButton();
            this.Copytxt = new System.Windows.Forms.ToolStripButton();
            this.Pastetxt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MathsFunc = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.NumberList = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.MyTextBox)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyTextBox
            // 
            this.MyTextBox.AutoCompleteBracketsList = new char[] {
        '(',
        ')',
        '{',
        '}',
        '[',
        ']',
        '\"',
        '\"',
        '\'',
        '\''};
            this.MyTextBox.AutoIndentCharsPatterns = "";
            this.MyTextBox.AutoScrollMinSize = new System.Drawing.Size(0, 16);
            this.MyTextBox.BackBrush = null;
            this.MyTextBox.CharHeight = 16;
            this.MyTextBox.CharWidth = 9;
            this.MyTextBox.CommentPrefix = null;
            this.MyTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.MyTextBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.MyTextBox.Font = new System.Drawing.Font("Courier New", 11.25F);
            this.MyTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            this.MyTextBox.IsReplaceMode = false;
            this.MyTextBox.Language = FastColoredTextBoxNS.Language.HTML;
            this.MyTextBox.LeftBracket = '<';
            this.MyTextBox.LeftBracket2 = '(';
            this.MyTextBox.Location = new System.Drawing.Point(0, 28);
            this.MyTextBox.Name = "MyTextBox";
            this.MyTextBox.Paddings = new System.Windows.Forms.Padding(0);
            this.MyTextBox.RightBracket = '>';
            this.MyTextBox.RightBracket2 = ')';
            this.MyTextBox.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.MyTextBox.ServiceColors = ((FastColoredTextBoxNS.ServiceColors)(resources.GetObject("MyTextBox.ServiceColors")));
            this.MyTextBox.Size = new System.Drawing.Size(455, 402);
            this.MyTextBox.TabIndex = 0;
            this.MyTextBox.WordWrap = true;
            this.MyTextBox.Zoom = 100;
            this.MyTextBox.TextChanged += new System.EventHandler<FastColoredTextBoxNS.TextChangedEventArgs>(this.MyTextBox_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportLesson,
            this.ImgImport,
            this.toolStripSeparator1,
            this.BoldBtn,
            this.ItalicBtn,
            this.UnderlineBtn,
            this.subscriptBtn,
            this.SuperscriptBtn,
            this.toolStripSeparator2,
            this.LeftBtn,
            this.CenterBtn,
            this.RightBtn,
            this.toolStripSeparator3,
            this.NumberList,
            this.BulletLst,
            this.toolStripSeparator4,
            this.UndoBtn,
            this.RedoBtn,
            this.toolStripSeparator6,
            this.Cuttxt,
            this.Copytxt,
            this.Pastetxt,
            this.toolStripSeparator5,
            this.MathsFunc});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(469, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ImportLesson
            // 
            this.ImportLesson.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImportLesson.Image = ((System.Drawing.Image)(resources.GetObject("ImportLesson.Image")));
            this.ImportLesson.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImportLesson.Name = "ImportLesson";
            this.ImportLesson.Size = new System.Drawing.Size(23, 22);
            this.ImportLesson.Text = "Import Word Lesson";
            this.ImportLesson.ToolTipText = "Import Lesson In Word Format";
            this.ImportLesson.Click += new System.EventHandler(this.ImportLesson_Click);
            // 
            // ImgImport
            // 
            this.ImgImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImgImport.Image = ((System.Drawing.Image)(resources.GetObject("ImgImport.Image")));
            this.ImgImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImgImport.Name = "ImgImport";
            this.ImgImport.Size = new System.Drawing.Size(23, 22);
            this.ImgImport.Text = "ImgImport";
            this.ImgImport.ToolTipText = "Import Image";
            this.ImgImport.Click += new System.EventHandler(this.ImgImport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // BoldBtn
            // 
            this.BoldBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BoldBtn.Image = ((System.Drawing.Image)(resources.GetObject("BoldBtn.Image")));
            this.BoldBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BoldBtn.Name = "BoldBtn";
            this.BoldBtn.Size = new System.Drawing.Size(23, 22);
            this.BoldBtn.Text = "toolStripButton1";
            this.BoldBtn.ToolTipText = "Bold";
            this.BoldBtn.Click += new System.EventHandler(this.BoldBtn_Click);
            // 
            // ItalicBtn
            // 
            this.ItalicBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ItalicBtn.Image = ((System.Drawing.Image)(resources.GetObject("ItalicBtn.Image")));
            this.ItalicBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ItalicBtn.Name = "ItalicBtn";
            this.ItalicBtn.Size = new System.Drawing.Size(23, 22);
            this.ItalicBtn.Text = "toolStripButton1";
            this.ItalicBtn.ToolTipText = "Italic";
            this.ItalicBtn.Click += new System.EventHandler(this.ItalicBtn_Click);
            // 
            // UnderlineBtn
            // 
            this.UnderlineBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UnderlineBtn.Image = ((System.Drawing.Image)(resources.GetObject("UnderlineBtn.Image")));
            this.UnderlineBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UnderlineBtn.Name = "UnderlineBtn";
            this.UnderlineBtn.Size = new System.Drawing.Size(23, 22);
            this.UnderlineBtn.Text = "toolStripButton1";
            this.UnderlineBtn.ToolTipText = "Underline";
            this.UnderlineBtn.Click += new System.EventHandler(this.UnderlineBtn_Click);
            // 
            // subscriptBtn
            // 
            this.subscriptBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.subscriptBtn.Image = ((System.Drawing.Image)(resources.GetObject("subscriptBtn.Image")));
            this.subscriptBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.subscriptBtn.Name = "subscriptBtn";
            this.subscriptBtn.Size = new System.Drawing.Size(23, 22);
            this.subscriptBtn.Text = "toolStripButton1";
            this.subscriptBtn.ToolTipText = "Subscript";
            this.subscriptBtn.Click += new System.EventHandler(this.subscriptBtn_Click);
            // 
            // SuperscriptBtn
            // 
            this.SuperscriptBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SuperscriptBtn.Image = ((System.Drawing.Image)(resources.GetObject("SuperscriptBtn.Image")));
            this.SuperscriptBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SuperscriptBtn.Name = "SuperscriptBtn";
            this.SuperscriptBtn.Size = new System.Drawing.Size(23, 22);
            this.SuperscriptBtn.Text = "toolStripButton1";
            this.SuperscriptBtn.ToolTipText = "Superscript";
            this.SuperscriptBtn.Click += new System.EventHandler(this.SuperscriptBtn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // LeftBtn
            // 
            this.LeftBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LeftBtn.Image = ((System.Drawing.Image)(resources.GetObject("LeftBtn.Image")));
            this.LeftBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LeftBtn.Name = "LeftBtn";
            this.LeftBtn.Size = new System.Drawing.Size(23, 22);
            this.LeftBtn.Text = "toolStripButton1";
            this.LeftBtn.ToolTipText = "Align Left";
            this.LeftBtn.Click += new System.EventHandler(this.LeftBtn_Click);
            // 
            // CenterBtn
            // 
            this.CenterBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CenterBtn.Image = ((System.Drawing.Image)(resources.GetObject("CenterBtn.Image")));
            this.CenterBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CenterBtn.Name = "CenterBtn";
            this.CenterBtn.Size = new System.Drawing.Size(23, 22);
            this.CenterBtn.Text = "toolStripButton1";
            this.CenterBtn.ToolTipText = "Center";
            this.CenterBtn.Click += new System.EventHandler(this.CenterBtn_Click);
            // 
            // RightBtn
            // 
            this.RightBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RightBtn.Image = ((System.Drawing.Image)(resources.GetObject("RightBtn.Image")));
            this.RightBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RightBtn.Name = "RightBtn";
            this.RightBtn.Size = new System.Drawing.Size(23, 22);
            this.RightBtn.Text = "toolStripButton1";
            this.RightBtn.ToolTipText = "Align Right";
            this.RightBtn.Click += new System.EventHandler(this.RightBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // BulletLst
            // 
            this.BulletLst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BulletLst.Image = ((System.Drawing.Image)(resources.GetObject("BulletLst.Image")));
            this.BulletLst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BulletLst.Name = "BulletLst";
            this.BulletLst.Size = new System.Drawing.Size(23, 22);
            this.BulletLst.Text = "Bullet";
            this.BulletLst.ToolTipText = "Bullet List";
            this.BulletLst.Click += new System.EventHandler(this.BulletLst_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // UndoBtn
            // 
            this.UndoBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoBtn.Image = ((System.Drawing.Image)(resources.GetObject("UndoBtn.Image")));
            this.UndoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UndoBtn.Name = "UndoBtn";
            this.UndoBtn.Size = new System.Drawing.Size(23, 22);
            this.UndoBtn.Text = "toolStripButton1";
            this.UndoBtn.ToolTipText = "Undo";
            this.UndoBtn.Click += new System.EventHandler(this.UndoBtn_Click);
            // 
            // RedoBtn
            // 
            this.RedoBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedoBtn.Image = ((System.Drawing.Image)(resources.GetObject("RedoBtn.Image")));
            this.RedoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RedoBtn.Name = "RedoBtn";
            this.RedoBtn.Size = new System.Drawing.Size(23, 22);
            this.RedoBtn.Text = "toolStripButton1";
            this.RedoBtn.ToolTipText = "Redo";
            this.RedoBtn.Click += new System.EventHandler(this.RedoBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // Cuttxt
            // 
            this.Cuttxt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Cuttxt.Image = ((System.Drawing.Image)(resources.GetObject("Cuttxt.Image")));
            this.Cuttxt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Cuttxt.Name = "Cuttxt";
            this.Cuttxt.Size = new System.Drawing.Size(23, 22);
            this.Cuttxt.Text = "Cuttext";
            this.Cuttxt.ToolTipText = "Cut";
            this.Cuttxt.Click += new System.EventHandler(this.Cuttxt_Click);
            // 
            // Copytxt
            // 
            this.Copytxt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Copytxt.Image = ((System.Drawing.Image)(resources.GetObject("Copytxt.Image")));
            this.Copytxt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Copytxt.Name = "Copytxt";
            this.Copytxt.Size = new System.Drawing.Size(23, 22);
            this.Copytxt.Text = "Copytxt";
            this.Copytxt.ToolTipText = "Copy";
            this.Copytxt.Click += new System.EventHandler(this.Copytxt_Click);
            // 
            // Pastetxt
            // 
            this.Pastetxt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Pastetxt.Image = ((System.Drawing.Image)(resources.GetObject("Pastetxt.Image")));
            this.Pastetxt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Pastetxt.Name = "Pastetxt";
            this.Pastetxt.Size = new System.Drawing.Size(23, 22);
            this.Pastetxt.Text = "Pastetxt";
            this.Pastetxt.ToolTipText = "Paste";
            this.Pastetxt.Click += new System.EventHandler(this.Pastetxt_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // MathsFunc
            // 
            this.MathsFunc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MathsFunc.Image = ((System.Drawing.Image)(resources.GetObject("MathsFunc.Image")));
            this.MathsFunc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MathsFunc.Name = "MathsFunc";
            this.MathsFunc.Size = new System.Drawing.Size(23, 22);
            this.MathsFunc.Text = "MathsFunc";
            this.MathsFunc.ToolTipText = "Create Maths Function";
            this.MathsFunc.Click += new System.EventHandler(this.MathsFunc_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(324, 440);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "www.lessonsite.example";
            // 
            // NumberList
            // 
            this.NumberList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NumberList.Image = ((System.Drawing.Image)(resources.GetObject("NumberList.Image")));
            this.NumberList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NumberList.Name = "NumberList";
            this.NumberList.Size = new System.Drawing.Size(23, 22);
            this.NumberList.Text = "NumberList";
            this.NumberList.ToolTipText = "Number List";
            this.NumberList.Click += new System.EventHandler(this.NumberList_Click);
            // 
            // LessonEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 504);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.MyTextBox);
            this.MinimumSize = new System.Drawing.Size(485, 543);
            this.Name = "LessonEditor";
            this.ShowInTaskbar = false;
            this.Text = "Lesson Editor";
            ((System.ComponentModel.ISupportInitialize)(this.MyTextBox)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent. The toolbar order puts NumberList before
        /// BulletLst, regardless of declaration order here.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton ImportLesson;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton BoldBtn;
        private ToolStripButton ItalicBtn;
        private ToolStripButton UnderlineBtn;
        private ToolStripButton subscriptBtn;
        private ToolStripButton SuperscriptBtn;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton LeftBtn;
        private ToolStripButton CenterBtn;
        private ToolStripButton RightBtn;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton UndoBtn;
        private ToolStripButton RedoBtn;
        private Label label1;
        private ToolStripButton ImgImport;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton MathsFunc;
        private ToolStripButton Cuttxt;
        private ToolStripButton Copytxt;
        private ToolStripButton Pastetxt;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton BulletLst;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton NumberList;
    }
}
