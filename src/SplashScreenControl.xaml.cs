/*
 * Splash page whose only logic sets its progress bar to indeterminate, so it animates without a
 * known completion value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class SplashScreenControl : PhoneApplicationPage
    {
        public SplashScreenControl()
        {
            InitializeComponent();

            progressBar1.IsIndeterminate = true;
        }
    }
}
