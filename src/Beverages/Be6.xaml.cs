/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Beverages
{
    public partial class Be6 : PhoneApplicationPage
    {
        public Be6()
        {
            InitializeComponent();
        }
    }
}
