// Stand-in for the FastColoredTextBox control, which no package registry here serves: a
// multi-line Windows Forms TextBox with the members that the three editors use. It does no
// syntax colouring; it keeps its own undo and redo history of the text. Like the control, it
// holds its text as lines: each "\r\n", "\n" or "\r" in the text set through Text, and the Enter
// key, break the line with "\r\n". Paste keeps the pasted text as it is.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public enum Language { HTML }

    public class ServiceColors { }

    public class TextChangedEventArgs : EventArgs { }

    public class FastColoredTextBox : TextBox, ISupportInitialize
    {
        readonly Stack<string> undoStates = new Stack<string>();
        readonly Stack<string> redoStates = new Stack<string>();
        string lastText = "";
        bool restoring;

        public FastColoredTextBox()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            MaxLength = int.MaxValue;
        }

        /// <summary>Raised after every change of the text, by the user or by code.</summary>
        public new event EventHandler<TextChangedEventArgs> TextChanged;

        public char[] AutoCompleteBracketsList { get; set; }
        public string AutoIndentCharsPatterns { get; set; }
        public Size AutoScrollMinSize { get; set; }
        public Brush BackBrush { get; set; }
        public int CharHeight { get; set; }
        public int CharWidth { get; set; }
        public string CommentPrefix { get; set; }
        public Color DisabledColor { get; set; }
        public bool IsReplaceMode { get; set; }
        public Language Language { get; set; }
        public char LeftBracket { get; set; }
        public char LeftBracket2 { get; set; }
        public char RightBracket { get; set; }
        public char RightBracket2 { get; set; }
        public Padding Paddings { get; set; }
        public Color SelectionColor { get; set; }
        public ServiceColors ServiceColors { get; set; }
        public int Zoom { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Regex.Replace(value ?? "", "\r\n|\n|\r", "\r\n"); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Steps back to the text as it was before the last change.</summary>
        public new void Undo()
        {
            Restore(undoStates, redoStates);
        }

        /// <summary>Steps forward again to the text that the last Undo took back.</summary>
        public void Redo()
        {
            Restore(redoStates, undoStates);
        }

        void Restore(Stack<string> from, Stack<string> to)
        {
            if (from.Count == 0)
            {
                return;
            }
            to.Push(Text);
            restoring = true;
            Text = from.Pop();
            restoring = false;
            SelectionStart = TextLength;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && !e.Handled)
            {
                SelectedText = "\r\n";
                e.Handled = true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string text = Text;
            if (!restoring && text != lastText)
            {
                undoStates.Push(lastText);
                redoStates.Clear();
            }
            lastText = text;
            base.OnTextChanged(e);
            TextChanged?.Invoke(this, new TextChangedEventArgs());
        }
    }
}
