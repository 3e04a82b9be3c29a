/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Beverages
{
    public partial class Be7 : PhoneApplicationPage
    {
        public Be7()
        {
            InitializeComponent();
        }
    }
}
