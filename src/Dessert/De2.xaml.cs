/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample.Dessert
{
    public partial class De2 : PhoneApplicationPage
    {
        public De2()
        {
            InitializeComponent();
        }
    }
}
