using System.ComponentModel;
using System.Windows.Forms;

namespace VelveLio
{
    partial class QEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QEditor));
            this.MyQBox = new FastColoredTextBoxNS.FastColoredTextBox();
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
            this.UndoBtn = new System.Windows.Forms.ToolStripButton();
            this.RedoBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Cuttxt = new System.Windows.Forms.ToolStripButton();
            this.Copytxt = new System.Windows.Forms.ToolStripButton();
            this.Pastetxt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MathsFunc = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MyQBox)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyQBox
            // 
            this.MyQBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyQBox.AutoCompleteBracketsList = new char[] {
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
            this.MyQBox.AutoIndentCharsPatterns = "";
            this.MyQBox.AutoScrollMinSize = new System.Drawing.Size(0, 16);
            this.MyQBox.BackBrush = null;
            this.MyQBox.CharHeight = 16;
            this.MyQBox.CharWidth = 9;
            this.MyQBox.CommentPrefix = null;
            this.MyQBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.MyQBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.MyQBox.Font = new System.Drawing.Font("Courier New", 11.25F);
            this.MyQBox.IsReplaceMode = false;
            this.MyQBox.Language = FastColoredTextBoxNS.Language.HTML;
            this.MyQBox.LeftBracket = '<';
            this.MyQBox.LeftBracket2 = '(';
            this.MyQBox.Location = new System.Drawing.Point(0, 28);
            this.MyQBox.Name = "MyQBox";
            this.MyQBox.Paddings = new System.Windows.Forms.Padding(0);
            this.MyQBox.RightBracket = '>';
            this.MyQBox.RightBracket2 = ')';
            this.MyQBox.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.MyQBox.ServiceColors = ((FastColoredTextBoxNS.ServiceColors)(resources.GetObject("MyQBox.ServiceColors")));
            this.MyQBox.Size = new System.Drawing.Size(405, 425);
            this.MyQBox.TabIndex = 0;
            this.MyQBox.WordWrap = true;
            this.MyQBox.Zoom = 100;
            this.MyQBox.TextChanged += new System.EventHandler<FastColoredTextBoxNS.TextChangedEventArgs>(this.MyTextBox_TextChanged);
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
            this.UndoBtn,
            this.RedoBtn,
            this.toolStripSeparator4,
            this.Cuttxt,
            this.Copytxt,
            this.Pastetxt,
            this.toolStripSeparator5,
            this.MathsFunc});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(419, 25);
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
            this.ImportLesson.ToolTipText = "Import Question In Word Format";
            this.ImportLesson.Visible = false;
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripSeparator5.Visible = false;
            // 
            // MathsFunc
            // 
            this.MathsFunc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MathsFunc.Image = ((System.Drawing.Image)(resources.GetObject("MathsFunc.Image")));
            this.MathsFunc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MathsFunc.Name = "MathsFunc";
            this.MathsFunc.Size = new System.Drawing.Size(23, 20);
            this.MathsFunc.Text = "MathsFunc";
            this.MathsFunc.ToolTipText = "Create Maths Function";
            this.MathsFunc.Visible = false;
            this.MathsFunc.Click += new System.EventHandler(this.MathsFunc_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(274, 463);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "www.sample-publisher.example";
            // 
            // QEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 527);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.MyQBox);
            this.MinimumSize = new System.Drawing.Size(435, 543);
            this.Name = "QEditor";
            this.ShowInTaskbar = false;
            this.Text = "Question Editor";
            this.Activated += new System.EventHandler(this.QEditor_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.MyQBox)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FastColoredTextBoxNS.FastColoredTextBox MyQBox;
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
    }
}
