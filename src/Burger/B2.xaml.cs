/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Burger
{
    public partial class B2 : PhoneApplicationPage
    {
        public B2()
        {
            InitializeComponent();
        }
    }
}
