/*
 * Phone page whose constructor only builds the elements declared in its XAML.
 */
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class glossary : PhoneApplicationPage
    {
        public glossary()
        {
            InitializeComponent();
        }
    }
}
