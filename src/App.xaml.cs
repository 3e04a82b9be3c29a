using System.Windows;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class App : Application
    {
        /// <summary>
        /// The frame that shows the app's pages; the phone opens the manifest's NavigationPage in it.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();

            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
