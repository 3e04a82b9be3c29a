/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Beverages
{
    public partial class Be4 : PhoneApplicationPage
    {
        public Be4()
        {
            InitializeComponent();
        }
    }
}
