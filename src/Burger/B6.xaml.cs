/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Burger
{
    public partial class B6 : PhoneApplicationPage
    {
        public B6()
        {
            InitializeComponent();
        }
    }
}
