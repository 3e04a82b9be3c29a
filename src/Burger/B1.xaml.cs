/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Burger
{
    public partial class B1 : PhoneApplicationPage
    {
        public B1()
        {
            InitializeComponent();
        }
    }
}
