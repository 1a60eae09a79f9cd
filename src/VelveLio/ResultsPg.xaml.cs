/*
 * Lists the quizzes found both in the local My Quizes folder and in an installed quiz folder,
 * shows how many saved results each has, and opens a chosen result as an HTML page. The
 * constructor picks the install folder, then MyExercisesListMaker fills the two name lists and the
 * overlap flag, which ImportedLessons needs before it builds the quiz buttons. Clicking a quiz
 * stores its name, rebuilds that list, and GetFiles then ListResults decrypt the quiz file into
 * Temp.txt to fill the header and list its .bcxr results. Clicking a result stores its file name
 * and renders that file in the web view. The MainScreen, AllResults and PrintScreen panels are
 * switched by visibility to move between these screens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace VelveLio
{
    /// <summary>
    /// Interaction logic for ResultsPg.xaml
    /// </summary>
    public partial class ResultsPg : Page
    {
        /// <summary>
        /// Root of the drive that holds the system directory (for example "C:\"), used as the
        /// prefix for the install paths.
        /// </summary>
        string winDir = ""; 
        readonly string sourceDir = Directory.GetCurrentDirectory() + "\\My Quizes";
        string path1 = "";
        string path2 = "";
        string launchPath = "";
        string pathtrue = "";
        string ResultsPath = "";
        /// <summary>
        /// True when at least one quiz name appears in both folders; when false, ImportedLessons
        /// shows an error instead of building buttons.
        /// </summary>
        private bool hasCommonElement;
        List<string> MyExercisesListCollection = new List<string>();
        List<string> ComputerXListCollection = new List<string>();
        /// <summary>
        /// Uid of the last clicked button: a quiz name after a quiz click, a result file name after
        /// a result click. Rebuilt lists paint the matching button red.
        /// </summary>
        string BtNListID = "";
        /// <summary>
        /// Keeps the quiz name from the quiz click, so ListResults can still find the .bcx file
        /// after BtNListID has been replaced by a result name.
        /// </summary>
        private string ErrorCorrectionBtnListID;
        /// <summary>
        /// The ImportedLessons loop leaves this set to the last quiz's folder, so GetFiles must
        /// reset it for the clicked quiz before ListResults and DisplayResult read it.
        /// </summary>
        private string ResultFolder;
        /// <summary>
        /// Overwritten in Decrypt before use; its UTF-8 bytes serve as both the DES key and the IV.
        /// </summary>
        string Encrptkey = "ENCRYPTION_KEY_PLACEHOLDER";
        string MathJax = "<script type=\"text/javascript\" src=\"https://cdnjs.cloudflare.com/ajax/libs/mathjax/2.7.7/MathJax.js?config=TeX-MML-AM_CHTML\"></script>";

        readonly string htmlbackgroundColor = "ffffff";
        readonly string DarkColor = "1a1919";
        private string htmlStyle;

        public ResultsPg()
        {
            InitializeComponent();
            File.WriteAllText ("dlg.txt", "Result");
            XplainFooter.Content = "Quiz results are named according to date and time generated.\n" +
                "Accuracry of date and time is based on time on the computer used.\n" +
                "Adjust system time or clock on computers to receive more acccurate dates and times.\n" +
                "Most recent generated results are always at the top.";
            
            // For example, a system directory of C:\Windows\System32 gives "C:\", so path1 starts
            // with "C:\Program Files (x86)\".
            winDir = System.IO.Path.GetPathRoot(System.Environment.SystemDirectory);
            path1 = winDir + @"Program Files (x86)\VelvaZa\NormeNix Quizes\NormeNix Quizes.exe";
            path2 = winDir + @"Program Files\VelvaZa\NormeNix Quizes\NormeNix Quizes.exe";

            // The 32-bit Program Files folder wins when the executable exists there; otherwise the
            // 64-bit folder is used without checking that path2 exists.
            if (File.Exists(path1))
            {
                pathtrue = winDir + @"Program Files (x86)\VelvaZa\NormeNix Quizes\Quizes";
                ResultsPath = winDir + @"Program Files (x86)\VelvaZa\NormeNix Quizes\Results\";
                launchPath = path1;
            }
            else
            {
                pathtrue = winDir + @"Program Files\VelvaZa\NormeNix Quizes\Quizes";
                ResultsPath = winDir + @"Program Files\VelvaZa\NormeNix Quizes\Results\";
                launchPath = path2;
            }
            // Order matters: ImportedLessons reads hasCommonElement and MyExercisesListCollection,
            // which this first call fills.
            MyExercisesListMaker();
            ImportedLessons();

        }

        /// <summary>
        /// Collects the base names of .bcx files from My Quizes under the working directory and
        /// from pathtrue. The lists are cleared first so repeated calls do not duplicate names.
        /// </summary>
        private void MyExercisesListMaker()
        {
            MyExercisesListCollection.Clear();
            ComputerXListCollection.Clear();
            DirectoryInfo MyExercisesLessons = new DirectoryInfo(Directory.GetCurrentDirectory() + "\\My Quizes\\");
            FileInfo[] Myexerciseslists = MyExercisesLessons.GetFiles("*.bcx");

            if (Myexerciseslists.Count() > 0)
            {
                foreach (FileInfo file in Myexerciseslists)
                {
                    string txtname = "";
                    // The base name is cut at the last dot, so "Intro_Quiz.bcx" becomes
                    // "Intro_Quiz" and any earlier dots are kept.
                    int indexofdot = file.Name.LastIndexOf(".");
                    if (indexofdot >= 0) txtname = file.Name.Substring(0, indexofdot);
                    MyExercisesListCollection.Add(txtname);
                }
            }
          
            DirectoryInfo ComputerXLessons = new DirectoryInfo(pathtrue);
            FileInfo[] ComputerXlists = ComputerXLessons.GetFiles("*.bcx");
            if (Myexerciseslists.Count() > 0)
            {
                foreach (FileInfo file in ComputerXlists)
                {
                    string txtname = "";
                    int indexofdot = file.Name.LastIndexOf(".");
                    if (indexofdot >= 0) txtname = file.Name.Substring(0, indexofdot);
                    ComputerXListCollection.Add(txtname);
                }
            }
            // Intersect uses the default string comparison, so names that differ only in letter
            // case do not count as shared.
            hasCommonElement = MyExercisesListCollection.Intersect(ComputerXListCollection).Any();
        }

        /// <summary>
        /// Rebuilds the quiz buttons from the installed folder's .bcx files. A button is added only
        /// for names also present in My Quizes.
        /// </summary>
        private void ImportedLessons()
        {
            if (ImportedList.Children != null)
            {
                ImportedList.Children.Clear();
            }

            DirectoryInfo ImportedLessonsPath = new DirectoryInfo(pathtrue);
            FileInfo[] ImportedLessonsLists = ImportedLessonsPath.GetFiles("*.bcx");

            if (hasCommonElement)
            {
                foreach (FileInfo file in ImportedLessonsLists)
                {
                    string results = "";
                    string txtname = "";
                    int indexofdot = file.Name.LastIndexOf(".");
                    if (indexofdot >= 0) txtname = file.Name.Substring(0, indexofdot);

                    // For example, a quiz named "Quiz_1" gives ResultsPath + "\Quiz_1\".
                    ResultFolder = ResultsPath + "\\" + txtname + "\\";

                    if (Directory.Exists(ResultFolder))
                    {
                        // The count is recursive, so .bcxr files in subfolders are included. One
                        // file gives "1 Result" and three give "3 Results".
                        int numberOfTxtFiles = SearchForTxtFiles(ResultFolder);
                        if (numberOfTxtFiles > 0)
                        {
                            if (numberOfTxtFiles == 1)
                            {
                                results = "\n" + numberOfTxtFiles.ToString() + " Result";
                            }
                            else
                            {
                                results = "\n" + numberOfTxtFiles.ToString() + " Results";
                            }
                        }
                        else
                        {
                            results = "";
                        }
                    }
                    else
                    {
                        results = "";
                    }

                    // Content shows underscores as spaces, while Uid keeps the raw name so later
                    // code can rebuild file paths from it.
                    Button Btn = new Button
                    {
                        VerticalAlignment = VerticalAlignment.Center,
                        HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left,
                        Padding = new Thickness(10, 10, 0, 10),
                        Margin = new Thickness(2),
                        BorderThickness = new Thickness(2),
                        Content = txtname.Replace("_", " ") + results,
                        Foreground = (Brush)new BrushConverter().ConvertFrom("#e0aaff"),
                        Uid = txtname,
                        Width = 605,
                        FontSize = 15
                    };
                    // The quiz matching the last click is filled red.
                    if (Btn.Uid == BtNListID)
                    {
                        Btn.BorderBrush = Brushes.Red;
                        Btn.Background = Brushes.Red;
                    }
                    else
                    {
                        Btn.BorderBrush = (Brush)new BrushConverter().ConvertFrom("#3c096c");
                        Btn.Background = (Brush)new BrushConverter().ConvertFrom("#10002b");
                    }

                    // Any quiz with results gets a thin red border, overriding the border colour
                    // chosen above.
                    if (results != "")
                    {
                        Btn.BorderBrush = Brushes.Red;
                        Btn.BorderThickness = new Thickness(1);
                    }

                    Btn.Click += Btn_Click;

                    // Buttons are built for every installed quiz but only shown when the name also
                    // exists in My Quizes.
                    if (MyExercisesListCollection.Contains(txtname))
                    {
                        ImportedList.Children.Add(Btn);
                    }
                }
            }
            else
            {
                // Reached when the two folders share no name, including when either one yields no
                // names.
                MessageBox.Show("Unfortunately, an error occured");
            }
        }

        /// <summary>
        /// Handles a quiz button: it records the quiz name and shows that quiz's results.
        /// </summary>
        private void Btn_Click(object sender, RoutedEventArgs e)
        {
            Button Btn = sender as Button;
            if (Btn != null)
            {
                BtNListID = Btn.Uid;
                ErrorCorrectionBtnListID = Btn.Uid;
                // Rebuilding repaints the selection and overwrites ResultFolder, so GetFiles
                // recomputes it afterwards.
                ImportedLessons();
                GetFiles();
            }
        }

        /// <summary>
        /// Checks the clicked quiz's result folder and moves to the results list only when it holds
        /// at least one .bcxr file, counting subfolders.
        /// </summary>
        private void GetFiles()
        {
            ResultFolder = ResultsPath + "\\" + BtNListID + "\\";

            if (Directory.Exists(ResultFolder))
            {
                int numberOfTxtFiles = SearchForTxtFiles(ResultFolder);
                if (numberOfTxtFiles > 0)
                {
                    ListResults();
                }
                else  
                {
                    MessageBox.Show("No Quiz Result(s) For This Quiz Found On This Computer");
                }
            }
            else
            {
                MessageBox.Show("No Quiz Result(s) For This Quiz Found On This Computer");
            }
        }

        /// <summary>
        /// Only top-level .bcxr files are listed here. A quiz whose results sit only in subfolders
        /// passes GetFiles but ends at the message below.
        /// </summary>
        private void ListResults()
        {
            DirectoryInfo directoryinfo = new DirectoryInfo(ResultFolder);
            FileInfo[] Lessons = directoryinfo.GetFiles("*.bcxr");
            if (Lessons.Count() == 0)
            {
                MessageBox.Show("No Quiz Result(s) For This Quiz Found On This Computer");
            }
            else
            {
                //Decrypt rexml
                Decrypt(pathtrue + "\\" + ErrorCorrectionBtnListID + ".bcx");
                // Decrypt contains no await, so it runs to completion and Temp.txt is written
                // before this read. The quiz text must have a pipe-separated title with at least
                // four fields at index 3 and an author at index 5; fewer lines or fields throw.
                string[] quizLines = File.ReadAllLines("Temp.txt");
                string[] Title = quizLines[3].Split(new char[] { '|' });
                ResultsListHeader.Content = "QUIZ RESULT" +
                    "\nQuiz Title : " + Title[0] +
                    "\n" + Title[1] + " " + Title[2] +
                    "\nTopic : " + Title[3] +
                    "\nBy : " + quizLines[5];
                if (AllResultsList.Children != null)
                {
                    AllResultsList.Children.Clear();
                }
                foreach (var file in Lessons)
                {
                    string txtname = "";
                    int indexofdot = file.Name.LastIndexOf(".");
                    if (indexofdot >= 0) txtname = file.Name.Substring(0, indexofdot);
                    string time;
                    try
                    {
                        // A name such as "Quizbcxr12-30-05" yields "12-30-05", shown as
                        // "12:30:05". A name without "bcxr" has no second part, so the index
                        // throws and the whole name is shown instead.
                        string[] FirstSection = txtname.Split(new string[] { "bcxr" }, StringSplitOptions.None);
                        time = FirstSection[1];
                    }
                    catch
                    {
                        time = txtname;
                    }

                    Button Btn = new Button
                    {
                        VerticalAlignment = VerticalAlignment.Center,
                        HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left,
                        Padding = new Thickness(50, 0 ,0, 0),
                        Margin = new Thickness(2),
                        BorderThickness = new Thickness(2),
                        Content = time.Replace("-",":"),
                        Foreground = (Brush)new BrushConverter().ConvertFrom("#e0aaff"),
                        Uid = txtname,
                        Height = 40,
                        Width = 610,
                        FontSize = 15
                    };

                    // After a result click, BtNListID holds that result's file name, so its button
                    // is filled red.
                    if (Btn.Uid == BtNListID)
                    {
                        Btn.BorderBrush = Brushes.Red;
                        Btn.Background = Brushes.Red;
                    }
                    else
                    {
                        Btn.BorderBrush = (Brush)new BrushConverter().ConvertFrom("#3c096c");
                        Btn.Background = (Brush)new BrushConverter().ConvertFrom("#10002b");
                    }
                    Btn.Click += Btn_CompResults_Click;
                    AllResultsList.Children.Add(Btn);
                    // Empties Temp.txt so the decrypted quiz text does not stay on disk. This runs
                    // on every pass and once more after the loop.
                    File.WriteAllText("Temp.txt", "");
                }

                MainScreen.Visibility = Visibility.Collapsed;
                AllResults.Visibility = Visibility.Visible;
                PrintScreen.Visibility = Visibility.Collapsed;
                File.WriteAllText("Temp.txt", ""); //Clears Temp.txt
            }
        }

        /// <summary>
        /// Handles a result button: it records the result name, then rebuilds the list to highlight
        /// it and renders the file.
        /// </summary>
        private void Btn_CompResults_Click(object sender, RoutedEventArgs e)
        {
            Button Btn = sender as Button;
            if (Btn != null)
            {
                BtNListID = Btn.Uid;
                // ListResults decrypts the quiz again using ErrorCorrectionBtnListID, because
                // BtNListID now holds the result name. ResultFolder is still the value set by
                // GetFiles.
                ListResults();
                DisplayResult();
            }
        }

        /// <summary>
        /// Decrypts a .bcx file with DES-CBC and PKCS7 padding and writes the plain text to
        /// Temp.txt in the working directory, replacing its contents. The key is built from the
        /// literal below by removing spaces, removing each tag, removing whitespace and reversing
        /// the remaining characters. DES requires that result to be exactly 8 bytes in UTF-8, or
        /// setting Key and IV throws.
        /// </summary>
        private async void Decrypt(string filePath)
        {
            /////RE-Create Encrption key/////
            string htmlStyle = "<!DOCTYPE html><html oncontextmenu=\"return false\"><header><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" charset=\"UTF-8\" content=\"text/html\">wab!<style>dis" +
                "</style></header><body>1";
            // The non-greedy pattern removes each <...> tag on its own rather than everything
            // between the first "<" and the last ">".
            string PathToNotice = @"<(.*?)>"; // Removes Html Codes From String
            Encrptkey = new string(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(htmlStyle.Replace(" ", string.Empty), PathToNotice, ""), @"\s+", "").Reverse().ToArray());

            ///////////////////////////////////////////////////////////////////////////
            byte[] encrypted = File.ReadAllBytes(filePath);

            using (DESCryptoServiceProvider DES = new DESCryptoServiceProvider())
            {
                DES.IV = System.Text.Encoding.UTF8.GetBytes(Encrptkey);
                DES.Key = System.Text.Encoding.UTF8.GetBytes(Encrptkey);
                DES.Mode = CipherMode.CBC;
                DES.Padding = PaddingMode.PKCS7;

                using (MemoryStream memStream = new MemoryStream())
                {
                    CryptoStream cryptoStream = new CryptoStream(memStream, DES.CreateDecryptor(), CryptoStreamMode.Write);
                    cryptoStream.Write(encrypted, 0, encrypted.Length);
                    // Strips the PKCS7 padding; a wrong key or damaged file throws a
                    // CryptographicException here.
                    cryptoStream.FlushFinalBlock();
                    File.WriteAllBytes("Temp.txt", memStream.ToArray());
                }
            }
        }

        /// <summary>
        /// Wraps the selected .bcxr file, read as plain HTML, in a page with a white background,
        /// dark text and the MathJax script, then switches to the print panel.
        /// </summary>
        private void DisplayResult()
        {
            htmlStyle = "<!DOCTYPE html><html><header>" + MathJax + "<style>body{background-color:#" + htmlbackgroundColor + ";color:#" + DarkColor + ";font-family:century gothic;font-size:15px;user-select:none;}</style></header><body>";

               // Combines the folder from the last GetFiles call with the result name from the
               // last result click.
               string resultHtml = File.ReadAllText(ResultFolder + "\\" + BtNListID + ".bcxr");
            webview1.NavigateToString(htmlStyle + resultHtml + "</body></html>");

            AllResults.Visibility = Visibility.Collapsed;
            PrintScreen.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// Returns the number of .bcxr files in the folder and all its subfolders, recursing once
        /// per subdirectory.
        /// </summary>
        static int SearchForTxtFiles(string directoryPath)
        {
            string[] txtFiles = Directory.GetFiles(directoryPath, "*.bcxr");
            int fileCount = txtFiles.Length;

            string[] subdirectories = Directory.GetDirectories(directoryPath);
            foreach (string subdirectory in subdirectories)
            {
                fileCount += SearchForTxtFiles(subdirectory);
            }
            return fileCount;
        }

        /// <summary>
        /// Returns from the results list to the quiz list and drops the result buttons.
        /// </summary>
        private void HideAllResultsBtn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MainScreen.Visibility = Visibility.Visible;
            AllResults.Visibility = Visibility.Collapsed;
            PrintScreen.Visibility = Visibility.Collapsed;
            AllResultsList.Children.Clear();
        }

        /// <summary>
        /// Returns from the rendered result to the results list. That list is not cleared, so the
        /// same buttons remain.
        /// </summary>
        private void HidePrintScreenBtn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MainScreen.Visibility = Visibility.Collapsed;
            AllResults.Visibility = Visibility.Visible;
            PrintScreen.Visibility = Visibility.Collapsed;
        }
    }
}
