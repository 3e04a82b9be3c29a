/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Dessert
{
    public partial class De5 : PhoneApplicationPage
    {
        public De5()
        {
            InitializeComponent();
        }
    }
}
