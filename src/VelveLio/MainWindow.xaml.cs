/*
 * Runs the main window, whose Main content area swaps between a home panel, a lesson-creation page
 * and a results page. The two menu buttons each load their page, hide both menu buttons and show
 * the back button. The back button reads a state word from dlg.txt to choose its confirmation
 * prompt before it restores the home panel and menu. Closing from the close button or from the
 * window itself asks for confirmation, ends every running process named MathType, and shuts the
 * application down.
 */
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace VelveLio {
    public partial class MainWindow : Window {
        public MainWindow()
        {
            InitializeComponent();
            // The home panel is the start page; the back handler builds a new one each time rather
            // than reusing this instance.
            Main.Content = new HomePanel();
        }

        private void RootWindow_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // DragMove moves Application.Current.MainWindow while the left button stays held, so
            // it only works when called from a left-button-down handler like this one.
            System.Windows.Application.Current.MainWindow.DragMove();
        }

        private void MinimizeBTN_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            WindowState = WindowState.Minimized;
        }

        private void CloseBTN_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            MessageBoxResult result = MessageBox.Show("Do you want to close this application ?", "Close Application ?", MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes) {
                // Every process with this name is ended, not only ones this application started.
                Process[] processes = Process.GetProcessesByName("MathType");
                for (int t = 0; t < processes.Length; t++)
                {
                    processes[t].Kill();
                }
                // Shutdown closes this window, which raises Closing; the question is answered.
                Closing -= Window_Closing;
                System.Windows.Application.Current.Shutdown();
            }
        }

        private void CreateLesson_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Main.Content = new CreateLesson();
            // this.Visibility is the window's own value, which is Visible while the window is on
            // screen, so the back button appears.
            BackBtn.Visibility = this.Visibility;
            CreateLesson.Visibility = Visibility.Collapsed;
            CheckResults.Visibility = Visibility.Collapsed;
        }

        private void CheckResults_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            Main.Content = new ResultsPg();
            BackBtn.Visibility = this.Visibility;
            CreateLesson.Visibility = Visibility.Collapsed;
            CheckResults.Visibility = Visibility.Collapsed;
        }

        private void BackBtn_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // The path is relative, so the file is read from the current working directory. The
            // exact, case-sensitive text picks one of three prompts below, and any other text
            // leaves the page unchanged.
            string pageState = File.ReadAllText("dlg.txt");
            if (pageState == "QuizCreated") {
                MessageBoxResult result = MessageBox.Show("You can now transfer your quizzes onto your Android device\n\nImport quizzes into CALVIRA Classroom Quizzes android app and upload for your students to engage with your quizzes.\n\nClick Yes to GO BACK", "Quiz Created", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes) {
                    Main.Content = new HomePanel();
                    BackBtn.Visibility = Visibility.Collapsed;
                    CreateLesson.Visibility = this.Visibility;
                    CheckResults.Visibility = this.Visibility;
                    Process[] processes = Process.GetProcessesByName("MathType");
                    for (int t = 0; t < processes.Length; t++)
                    {
                        processes[t].Kill();
                    }
                }
                // Returning here skips the later comparisons; if No was chosen, the current page
                // stays as it is.
                return;
            }

            if (pageState == "NewQuiz") {
                MessageBoxResult result = MessageBox.Show("You will LOSE YOUR QUIZ if you GO BACK.\n\nStill GO BACK ?", "Are you sure you want to GO BACK ?", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes) {
                    Main.Content = new HomePanel();
                    BackBtn.Visibility = Visibility.Collapsed;
                    CreateLesson.Visibility = this.Visibility;
                    CheckResults.Visibility = this.Visibility;
                    Process[] processes = Process.GetProcessesByName("MathType");
                    for (int t = 0; t < processes.Length; t++)
                    {
                        processes[t].Kill();
                    }
                }
                return;
            }

            // Unlike the two quiz branches, leaving a result check does not end MathType
            // processes.
            if (pageState == "Result") {
                MessageBoxResult result = MessageBox.Show("Do you want stop result check ?", "Quit Result Check ?", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes) {
                    Main.Content = new HomePanel();
                    BackBtn.Visibility = Visibility.Collapsed;
                    CreateLesson.Visibility = this.Visibility;
                    CheckResults.Visibility = this.Visibility;
                }
            }
        }

        private void BackBtn_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
        }

        private void Info_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // Resolved against the current directory, the same base that dlg.txt is read from.
            string path = Path.Combine(Directory.GetCurrentDirectory(), "info.html");
            Process process = new Process();
            process.StartInfo.FileName = path;
            process.StartInfo.Arguments = path;
            process.Start();
            // Close only releases this Process object's resources; the launched program keeps
            // running.
            process.Close();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            MessageBoxResult result = MessageBox.Show("Do you want to close this application ?", "Close Application ?", MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes) {
                Process[] processes = Process.GetProcessesByName("MathType");
                for (int t = 0; t < processes.Length; t++)
                {
                    processes[t].Kill();
                }
                // This runs when the window closes by any route other than the close button, which
                // unsubscribes this handler before its own shutdown.
                System.Windows.Application.Current.Shutdown();
            }
            else {
                // Cancelling the event stops the close, so the window stays open and the
                // application keeps running.
                e.Cancel = true;
            }
        }
    }
}
