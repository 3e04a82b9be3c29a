/*
 * Collects height, weight, age and an activity level, checks the ranges, and computes body mass
 * index, basal metabolic rate and daily calories. It passes all three results as one text to the
 * result page through the navigation query string. The three text boxes show hint text that the
 * focus handlers clear on entry and restore when left empty. A box that is never filled still
 * holds its hint text and fails number parsing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace SLARToolKitWinPhoneSample
{
    public partial class M_bmi_bmr : PhoneApplicationPage
    {
        public M_bmi_bmr()
        {
            InitializeComponent();
        }

        private void HandleCheck(object sender, RoutedEventArgs e)
        {
        }

        private void calculate_button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Stays 0 if no radio button is checked, which makes the calorie total come out as
                // 0.
                double pal = 0.0;

                if (rb1.IsChecked == true)
                {
                    pal = 1.2;
                }
                else if (rb2.IsChecked == true)
                {
                    pal = 1.375;
                }
                else if (rb3.IsChecked == true)
                {
                    pal = 1.55;
                }
                else if (rb4.IsChecked == true)
                {
                    pal = 1.725;
                }
                else if (rb5.IsChecked == true)
                {
                    pal = 1.9;
                }

                // Height is typed in centimetres. Dividing by 100 gives metres for BMI, while
                // height_cm keeps the raw value for BMR. Hint text or non-numeric input throws
                // here and ends in the catch below.
                double height = System.Convert.ToDouble(height_box.Text) / 100;
                double weight = System.Convert.ToDouble(weight_box.Text);
                double age = System.Convert.ToDouble(age_box.Text);
                double height_cm = System.Convert.ToDouble(height_box.Text);

                // Each failed check shows its own message and returns before any navigation. The
                // first two checks cover the same 100 to 280 cm range in two units.
                if (height < 1 || height > 2.8)
                {
                    MessageBox.Show("Please key in valid height number.");
                    return;
                }
                else if (height_cm < 100 || height_cm > 280)
                {
                    MessageBox.Show("Please key in valid height number.");
                    return;
                }
                else if (age < 13 || age > 120)
                {
                    MessageBox.Show("Please key in valid age number.");
                    return;
                }
                else if (weight < 20 || weight > 400)
                {
                    MessageBox.Show("Please key in valid weight number.");
                    return;
                }

                // Example: 70 kg at 175 cm gives 70 / (1.75 * 1.75) = 22.86, which is described as
                // fit.
                double bmi = weight / (height * height);
                string bmi_result = Math.Round(bmi, 2).ToString();
                string bmi_desc = returnDesc(bmi);

                // Same example at age 30: 700 + 1093.75 - 150 + 5 = 1648.75. With the 1.55 level,
                // the total below is 2555.56.
                double bmr = (10 * weight) + (6.25 * height_cm) - (5 * age) + 5;
                string bmr_result = Math.Round(bmr, 2).ToString();

                double calories = (bmr * pal);
                string total_calories = Math.Round(calories, 2).ToString();

                string msg = "Your BMI is " + bmi_result + ".\n" + bmi_desc + "\n\n Your BMR is " + bmr_result + ".\n\n Your total calories burn is " + total_calories + ".";

                // The result page reads this text back under the msg key and shows it as is.
                this.NavigationService.Navigate(new Uri("/M_bmi_bmr_result.xaml?msg=" + msg, UriKind.Relative));
            }
            catch (Exception)
            {
                MessageBox.Show("Please key in your details.");
            }
        }


        public string returnDesc(double bmi)
        {
            // Thresholds are checked upward: below 18.5 is underweight, up to 24.9 is fit, up to
            // 29.9 is overweight, and anything higher is obese. A value such as 24.95 therefore
            // falls into overweight.
            if (bmi < 18.5)
                return "You're underweight.";
            else if (bmi <= 24.9)
                return "You're fit.";
            else if (bmi <= 29.9)
                return "You're overweight!!";
            else
                return "You're obese!!!";

        }

        private void height_box_GotFocus(object sender, RoutedEventArgs e)
        {
            // Clears only the exact hint text, so a number already typed stays when the box is
            // focused again.
            if (this.height_box.Text == "Height in cm")
                this.height_box.Text = "";
        }

        private void weight_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.weight_box.Text == "Weight in kg")
                this.weight_box.Text = "";
        }

        private void age_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.age_box.Text == "Age in years")
                this.age_box.Text = "";
        }

        private void height_box_LostFocus(object sender, RoutedEventArgs e)
        {
            // Refills the hint only when the box was left empty, so the next GotFocus can
            // recognise and clear it.
            if (this.height_box.Text == "")
                this.height_box.Text = "Height in cm";
        }

        private void weight_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.weight_box.Text == "")
                this.weight_box.Text = "Weight in kg";
        }

        private void age_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.age_box.Text == "")
                this.age_box.Text = "Age in years";
        }
    }
}
