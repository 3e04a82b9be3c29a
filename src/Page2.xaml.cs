/*
 * Fills a list box with twelve rows at construction and, when a row is picked, navigates to the
 * matching detail page under /Burger. Each row is a List_row whose title and image come from two
 * parallel arrays read by the same index. The row's position in the list selects the target page,
 * so list order, array order and page numbers must stay aligned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class Page2 : PhoneApplicationPage
    {
        public Page2()
        {
            InitializeComponent();

            // Display titles: entry i must line up with picture[i] and with page B(i+1).
            string[] menu = { "McChicken", "Spicy Chicken McDeluxe", "Cheeseburger", "Big Mac", "Filet-O-Fish", "Chicken Burger"
                                , "Double Cheeseburger", "Ayam Goreng McD(Regular)", "Ayam Goreng McD(Spicy)", "Chicken McNuggets", "Bubur Ayam McD", "French Fries" };

            string[] picture = { "McChicken", "Spicy", "CheeseBurger", "BigMac", "FishBurger", "chickenburger", "doubleCheese", "ayamR", "ayamS", "nugget", "bubur", "french" };

            // The loop bound comes from menu, so picture must be at least as long.
            for (int i = 0; i < menu.Length; i++)
            {
                List_row listitem = new List_row();
                listitem.title.Text = menu[i];
                // Builds the relative path BurgerImages/<name>.png; for example, the third entry
                // gives BurgerImages/CheeseBurger.png. The as-cast yields null instead of throwing
                // if the converter returns another type.
                listitem.myimage.Source = new ImageSourceConverter().ConvertFromString("BurgerImages/" + picture[i] + ".png") as ImageSource;

                BurgerList.Items.Add(listitem);
            }

            this.Loaded += new RoutedEventHandler(Page2_Loaded);
        }

        private void Page2_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void BurgerList_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            // SelectedIndex is zero-based and is -1 when the selection is cleared. Adding 1 maps
            // row 0 to B1 and the cleared state to 0, which matches no case and navigates nowhere.
            int selection = BurgerList.SelectedIndex + 1;
            switch (selection)
            {
                case 1:
                    this.NavigationService.Navigate(new Uri("/Burger/B1.xaml", UriKind.Relative));
                    break;
                case 2:
                    this.NavigationService.Navigate(new Uri("/Burger/B2.xaml", UriKind.Relative));
                    break;
                case 3:
                    this.NavigationService.Navigate(new Uri("/Burger/B3.xaml", UriKind.Relative));
                    break;
                case 4:
                    this.NavigationService.Navigate(new Uri("/Burger/B4.xaml", UriKind.Relative));
                    break;
                case 5:
                    this.NavigationService.Navigate(new Uri("/Burger/B5.xaml", UriKind.Relative));
                    break;
                case 6:
                    this.NavigationService.Navigate(new Uri("/Burger/B6.xaml", UriKind.Relative));
                    break;
                case 7:
                    this.NavigationService.Navigate(new Uri("/Burger/B7.xaml", UriKind.Relative));
                    break;
                case 8:
                    this.NavigationService.Navigate(new Uri("/Burger/B8.xaml", UriKind.Relative));
                    break;
                case 9:
                    this.NavigationService.Navigate(new Uri("/Burger/B9.xaml", UriKind.Relative));
                    break;
                case 10:
                    this.NavigationService.Navigate(new Uri("/Burger/B10.xaml", UriKind.Relative));
                    break;
                case 11:
                    this.NavigationService.Navigate(new Uri("/Burger/B11.xaml", UriKind.Relative));
                    break;
                case 12:
                    this.NavigationService.Navigate(new Uri("/Burger/B12.xaml", UriKind.Relative));
                    break;
            }
        }
    }
}
