/*
 * Main menu page. The constructor opens a popup holding the splash screen control over the page,
 * and the Loaded handler closes that popup once the page has loaded. Each button's click handler
 * sends the frame to another page by its app-relative XAML path.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Covers the menu with the splash screen until the page has loaded.
        Popup popup = new Popup();

        public MainPage()
        {
            InitializeComponent();

            popup.Child = new SplashScreenControl();
            popup.IsOpen = true;

            // The splash is opened before the handler is attached, so it is already showing
            // whenever Loaded fires. If Loaded comes again, setting an already closed popup to
            // closed changes nothing.
            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            popup.IsOpen = false;
        }

        private void Burgers_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/Page2.xaml", UriKind.Relative));
        }

        private void Beverages_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/Page3.xaml", UriKind.Relative));
        }

        private void Desserts_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/pageDessert.xaml", UriKind.Relative));
        }

        private void CalorieBurn_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/CalorieBurn_Cal.xaml", UriKind.Relative));
        }

        private void BmiBmr_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/M_bmi_bmr.xaml", UriKind.Relative));
        }
    }
}
