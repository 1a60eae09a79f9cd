using System.Windows;
using System.Windows.Controls;

using System.Security.Cryptography;
using System.Windows.Controls.Primitives;

using System.Diagnostics.Eventing.Reader;

using System.Security.Policy;
using System.Security.RightsManagement;

namespace VelveLio
{
    /// <summary>
    /// An empty page that can be used on its own or navigated to within a Frame.
    /// </summary>
    public partial class HomePanel : Page
    {
        /// <summary>
        /// Code-behind for the start page; its markup holds the empty CreateLessonPanel stack panel
        /// where lesson-creation controls are added.
        /// </summary>
        public HomePanel()
        {
            // Must run first, since it builds the XAML tree and assigns CreateLessonPanel, which
            // is null until then.
            this.InitializeComponent();

                  
        }



    }
}
