/*
 * Shows the text that the calculator page passed in the msg query-string entry, and offers a
 * button that navigates to the glossary page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class M_bmi_bmr_result : PhoneApplicationPage
    {
        public M_bmi_bmr_result()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            string msg = "";
            // If the entry is absent, the text box keeps its markup content.
            if (NavigationContext.QueryString.TryGetValue("msg", out msg))
                display_box.Text = msg;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/glossary.xaml", UriKind.Relative));
        }
    }
}
