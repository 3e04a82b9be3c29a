/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Dessert
{
    public partial class De1 : PhoneApplicationPage
    {
        public De1()
        {
            InitializeComponent();
        }
    }
}
