using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace VelveLio
{
    /// <summary>
    /// Interaction logic for CreateLesson.xaml: the Create Quiz page. It opens the three editors,
    /// collects each question with its answer, and saves the quiz encrypted in My Quizes.
    /// </summary>
    public partial class CreateLesson : Page
    {
        readonly List<string> Questions = new List<string>();
        readonly System.Windows.Forms.Form[] Editors;

        static CreateLesson()
        {
            // Lets the modeless Windows Forms editors get their keys from WPF's message loop.
            WindowsFormsHost.EnableWindowsFormsInterop();
        }

        public CreateLesson()
        {
            InitializeComponent();
            // MainWindow's Back asks before this unsaved quiz is lost.
            File.WriteAllText("dlg.txt", "NewQuiz");
            // The editors' Activated handlers read q.html and ans.html.
            File.WriteAllText("q.html", "");
            File.WriteAllText("ans.html", "");
            File.WriteAllText("lesson.html", "");

            // LessonEditor comes first: its constructor readies imgs, which the other two
            // editors' image import writes to.
            Editors = new System.Windows.Forms.Form[] { new LessonEditor(), new QEditor(), new AnsEditor() };
            Window main = Application.Current.MainWindow;
            int left = (int)(main.Left + main.ActualWidth);
            foreach (System.Windows.Forms.Form editor in Editors)
            {
                editor.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                editor.Location = new System.Drawing.Point(left, (int)main.Top);
                editor.Show();
                left += editor.Width;
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            // The editors have no close box, so they close with this page.
            foreach (System.Windows.Forms.Form editor in Editors)
            {
                editor.Close();
            }
        }

        private void AddQuestionBtn_Click(object sender, RoutedEventArgs e)
        {
            string question = File.ReadAllText("q.html");
            string answer = File.ReadAllText("ans.html");
            if (question == "")
            {
                MessageBox.Show("Write the question in the Question Editor first.", "No Question");
                return;
            }
            if (answer == "")
            {
                MessageBox.Show("Write the answer in the Answer Editor first.", "No Answer");
                return;
            }

            // The editors save "|||" as "||", so "|||" only ever separates a question from its
            // answer.
            Questions.Add(question + "|||" + answer);
            // Emptied files clear each editor when it is next activated.
            File.WriteAllText("q.html", "");
            File.WriteAllText("ans.html", "");
            QuestionsCount.Content = "Questions Added : " + Questions.Count;
        }

        private void SaveQuizBtn_Click(object sender, RoutedEventArgs e)
        {
            if (QuizTitle.Text == "" || QuizSubject.Text == "" || QuizClass.Text == "" || QuizTopic.Text == "" || QuizAuthor.Text == "")
            {
                MessageBox.Show("Fill in the quiz's title, subject, class, topic and author.", "Quiz Details Missing");
                return;
            }
            if (Questions.Count == 0)
            {
                MessageBox.Show("Add at least one question to the quiz.", "No Questions");
                return;
            }

            // ResultsPg shows the name with "_" turned back into spaces, and reads lines 3 and 5.
            string name = QuizTitle.Text.Replace(" ", "_");
            List<string> quiz = new List<string>
            {
                name,
                DateTime.Now.ToString(),
                Questions.Count.ToString(),
                QuizTitle.Text + "|" + QuizSubject.Text + "|" + QuizClass.Text + "|" + QuizTopic.Text,
                File.ReadAllText("lesson.html"),
                QuizAuthor.Text
            };
            quiz.AddRange(Questions);

            string folder = Path.Combine(Directory.GetCurrentDirectory(), "My Quizes");
            Directory.CreateDirectory(folder);
            string filePath = Path.Combine(folder, name + ".bcx");
            Encrypt(string.Join(Environment.NewLine, quiz), filePath);
            File.WriteAllText("dlg.txt", "QuizCreated");
            MessageBox.Show("Your quiz was saved as " + filePath, "Quiz Saved");
        }

        /// <summary>
        /// Encrypts the quiz exactly as ResultsPg.Decrypt decrypts it.
        /// </summary>
        private void Encrypt(string text, string filePath)
        {
            /////RE-Create Encrption key/////
            string htmlStyle = "<!DOCTYPE html><html oncontextmenu=\"return false\"><header><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" charset=\"UTF-8\" content=\"text/html\">wab!<style>dis" +
                "</style></header><body>1";
            string PathToNotice = @"<(.*?)>"; // Removes Html Codes From String
            string Encrptkey = new string(Regex.Replace(Regex.Replace(htmlStyle.Replace(" ", string.Empty), PathToNotice, ""), @"\s+", "").Reverse().ToArray());

            byte[] plain = System.Text.Encoding.UTF8.GetBytes(text);

            using (DESCryptoServiceProvider DES = new DESCryptoServiceProvider())
            {
                DES.IV = System.Text.Encoding.UTF8.GetBytes(Encrptkey);
                DES.Key = System.Text.Encoding.UTF8.GetBytes(Encrptkey);
                DES.Mode = CipherMode.CBC;
                DES.Padding = PaddingMode.PKCS7;

                using (MemoryStream memStream = new MemoryStream())
                {
                    CryptoStream cryptoStream = new CryptoStream(memStream, DES.CreateEncryptor(), CryptoStreamMode.Write);
                    cryptoStream.Write(plain, 0, plain.Length);
                    cryptoStream.FlushFinalBlock();
                    File.WriteAllBytes(filePath, memStream.ToArray());
                }
            }
        }
    }
}
