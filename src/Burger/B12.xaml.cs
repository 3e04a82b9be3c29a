/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Burger
{
    public partial class B12 : PhoneApplicationPage
    {
        public B12()
        {
            InitializeComponent();
        }
    }
}
