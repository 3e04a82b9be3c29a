/*
 * Lists five dessert rows built from parallel title and image arrays, and navigates to
 * /Dessert/De1 to De5 by the selected row's position.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class pageDessert : PhoneApplicationPage
    {
        public pageDessert()
        {
            InitializeComponent();
            string[] menu = { "Apple Pie", "Sundae", "Cornetto Sundae", "Sundae Cone", "Cornetto McFlurry" };

            // Base names under DessertImage/; picture[i] belongs to menu[i].
            string[] picture = { "apple", "sunChoco", "CorsunStraw", "cone", "fluOreo" };

            for (int i = 0; i < menu.Length; i++)
            {
                // Rows are appended in array order, so the list index equals the array index used
                // by the switch.
                List_row listitem = new List_row();
                listitem.title.Text = menu[i];
                // ImageSourceConverter turns the relative path string into an image source. The
                // as-cast gives null rather than throwing if the result is not an ImageSource.
                listitem.myimage.Source = new ImageSourceConverter().ConvertFromString("DessertImage/" + picture[i] + ".png") as ImageSource;

                DessertList.Items.Add(listitem);
            }

            this.Loaded += new RoutedEventHandler(pageDessert_Loaded);
        }

        private void pageDessert_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void DessertList_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            // Row 0 maps to De1 and row 4 to De5. A cleared selection becomes 0, no case runs, and
            // the page stays in place.
            int selection = DessertList.SelectedIndex + 1;
            switch (selection)
            {
                case 1:
                    this.NavigationService.Navigate(new Uri("/Dessert/De1.xaml", UriKind.Relative));
                    break;
                case 2:
                    this.NavigationService.Navigate(new Uri("/Dessert/De2.xaml", UriKind.Relative));
                    break;
                case 3:
                    this.NavigationService.Navigate(new Uri("/Dessert/De3.xaml", UriKind.Relative));
                    break;
                case 4:
                    this.NavigationService.Navigate(new Uri("/Dessert/De4.xaml", UriKind.Relative));
                    break;
                case 5:
                    this.NavigationService.Navigate(new Uri("/Dessert/De5.xaml", UriKind.Relative));
                    break;
            }
        }
    }
}
