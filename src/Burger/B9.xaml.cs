/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Burger
{
    public partial class B9 : PhoneApplicationPage
    {
        public B9()
        {
            InitializeComponent();
        }
    }
}
