using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastColoredTextBoxNS;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VelveLio.Tests
{
    /// <summary>
    /// Each test works in a temporary current folder of its own, holding the files that the
    /// Create Quiz page writes before it opens the editors.
    /// </summary>
    public abstract class EditorTest : IDisposable
    {
        readonly string previousFolder = Directory.GetCurrentDirectory();
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected EditorTest()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            File.WriteAllText("q.html", "");
            File.WriteAllText("ans.html", "");
            File.WriteAllText("lesson.html", "");
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.SetCurrentDirectory(previousFolder);
            Directory.Delete(folder, true);
        }

        protected static T Open<T>() where T : Form, new()
        {
            T editor = new T();
            editor.Show();
            Application.DoEvents();
            return editor;
        }

        protected static FastColoredTextBox Box(Form editor)
        {
            return editor.Controls.OfType<FastColoredTextBox>().Single();
        }

        protected static void Press(Form editor, string button)
        {
            editor.Controls.OfType<ToolStrip>().Single().Items[button].PerformClick();
            Application.DoEvents();
        }

        protected static void Select(Form editor, string text)
        {
            FastColoredTextBox box = Box(editor);
            box.Select(box.Text.IndexOf(text), text.Length);
        }

        /// <summary>
        /// Answers the next window titled <paramref name="title"/>, a modal dialog or message,
        /// from inside its own message loop.
        /// </summary>
        protected static void WhenShown(string title, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (window != null)
                {
                    timer.Dispose();
                    answer(window);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Chooses <paramref name="path"/> in the next file dialog. Mono's dialog refuses a file
        /// while it shows a folder that no longer exists (the last test's), so it first goes to the
        /// current folder, which holds no images: Mono's dialog can hang while it draws their
        /// thumbnails.
        /// </summary>
        protected static void ChooseFile(string title, string path)
        {
            WhenShown(title, dialog =>
            {
                Type(dialog, Directory.GetCurrentDirectory());
                WhenShown(title, sameDialog => Type(sameDialog, path));
            });
        }

        static void Type(Form dialog, string text)
        {
            Control[] controls = All(dialog).ToArray();
            controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
            controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
