/*
 * Builds the drinks list from two parallel arrays of eight titles and image names, and opens
 * /Beverages/Be1 to Be8 by the selected row. Row position, array index and page number must stay
 * aligned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class Page3 : PhoneApplicationPage
    {
        public Page3()
        {
            InitializeComponent();

            string[] menu = { "Ribena", "Iced Lemon Tea", "Orange Juice", "Sprite", "Coke", "Coke Light", "Iced Milo", "Hot Milo" };

            // Names resolve to BeveragesImages/<name>.png. The fifth and sixth rows share one
            // image, so names need not be unique.
            string[] picture = { "Ribena", "LemonTea", "OrangeJuice", "Sprite", "Coke", "Coke", "Milo", "Milo2" };

            for (int i = 0; i < menu.Length; i++)
            {
                // A fresh List_row is made for each drink. Rows are added in array order, which is
                // the order the switch below relies on.
                List_row listitem = new List_row();
                listitem.title.Text = menu[i];
                listitem.myimage.Source = new ImageSourceConverter().ConvertFromString("BeveragesImages/" + picture[i] + ".png") as ImageSource;

                BeverageList.Items.Add(listitem);
            }

            this.Loaded += new RoutedEventHandler(Page3_Loaded);
        }

        private void Page3_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void BeverageList_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            // A cleared selection gives -1 + 1 = 0, which falls through the switch without
            // navigating. Row 7 gives 8 and opens Be8.
            int selection = BeverageList.SelectedIndex + 1;
            switch (selection)
            {
                case 1:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be1.xaml", UriKind.Relative));
                    break;
                case 2:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be2.xaml", UriKind.Relative));
                    break;
                case 3:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be3.xaml", UriKind.Relative));
                    break;
                case 4:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be4.xaml", UriKind.Relative));
                    break;
                case 5:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be5.xaml", UriKind.Relative));
                    break;
                case 6:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be6.xaml", UriKind.Relative));
                    break;
                case 7:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be7.xaml", UriKind.Relative));
                    break;
                case 8:
                    this.NavigationService.Navigate(new Uri("/Beverages/Be8.xaml", UriKind.Relative));
                    break;
            }
        }
    }
}
