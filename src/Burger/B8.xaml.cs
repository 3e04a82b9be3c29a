/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Burger
{
    public partial class B8 : PhoneApplicationPage
    {
        public B8()
        {
            InitializeComponent();
        }
    }
}
