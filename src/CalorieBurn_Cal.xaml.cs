/*
 * Computes energy use from a body weight and the minutes entered for each of 34 activities, and
 * shows a result for each activity plus totals on the page. Each minute box has a
 * GotFocus/LostFocus pair in this class that swaps a shown "0" for an empty field and back, and
 * the weight box does the same with the text "Weight in kg". calculate_button_Click parses the
 * weight and every minute box before writing anything, then checks the weight range. It then picks
 * a coefficient table by whether rbM or rbF is checked and writes coefficient × minutes × weight
 * into each output box, followed by the two totals. Any parse failure is caught and reported with
 * a single message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;


namespace SLARToolKitWinPhoneSample
{
    public partial class CalorieBurn_Cal : PhoneApplicationPage
    {

        /// <summary>
        /// Builds the page. No values are computed until the calculate button handler runs.
        /// </summary>
        public CalorieBurn_Cal()
        {
            // Loads the XAML and assigns the named controls, such as weight_box, rbM and rbF, that
            // every handler below reads. It must run before any of those handlers can touch a
            // control.
            InitializeComponent();
        }

        /// <summary>
        /// Has an empty body, so checking a radio button changes no output by itself. Results for
        /// the other table appear only after calculate_button_Click runs again.
        /// </summary>
        private void HandleCheck(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Clears the hint text only when it is exactly "Weight in kg", so a number the user
        /// already typed stays when the box is focused again.
        /// </summary>
        private void weight_box_GotFocus(object sender, RoutedEventArgs e)
        {
            // The comparison is exact and case-sensitive, so any edited variant of the hint is
            // left in place.
            if (weight_box.Text == "Weight in kg")
                weight_box.Text = "";
        }

        private void weight_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (weight_box.Text == "")
                weight_box.Text = "Weight in kg";
        }

        /// <summary>
        /// Clears a "0" on focus so the user can type minutes without deleting it first. Only the
        /// exact text "0" is cleared, so "00" or "0.0" stays. This box feeds Sleeping_minute, which
        /// both tables multiply by 0.018.
        /// </summary>
        private void Sleeping_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
             if (Sleeping_minute_box.Text == "0")
                   Sleeping_minute_box.Text = "";
        }

        private void Sleeping_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Sleeping_minute_box.Text == "")
                Sleeping_minute_box.Text = "0";
        }

        /// <summary>
        /// Same clear-on-focus step for the box read into Sitting_quietly_minute, which both tables
        /// multiply by 0.021.
        /// </summary>
        private void Sitting_quietly_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Sitting_quietly_minute_box.Text == "0")
                Sitting_quietly_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" so the parse in calculate_button_Click sees a number.
        /// </summary>
        private void Sitting_quietly_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Sitting_quietly_minute_box.Text == "")
                Sitting_quietly_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Knitting_sewing_minute, which both tables multiply by 0.022.
        /// </summary>
        private void Knitting_sewing_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Knitting_sewing_minute_box.Text == "0")
                Knitting_sewing_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur so this box parses as zero minutes.
        /// </summary>
        private void Knitting_sewing_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Knitting_sewing_minute_box.Text == "")
                Knitting_sewing_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Sitting_eating_minute, which both tables multiply by 0.023.
        /// </summary>
        private void Sitting_eating_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Sitting_eating_minute_box.Text == "0")
                Sitting_eating_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Sitting_eating_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Sitting_eating_minute_box.Text == "")
                Sitting_eating_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Standing_quietly_minute, which both tables multiply by 0.026.
        /// </summary>
        private void Standing_quietly_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Standing_quietly_minute_box.Text == "0")
                Standing_quietly_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Standing_quietly_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Standing_quietly_minute_box.Text == "")
                Standing_quietly_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Typing_electric_minute, which both tables multiply by 0.027.
        /// </summary>
        private void Typing_electric_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Typing_electric_minute_box.Text == "0")
                Typing_electric_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Typing_electric_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Typing_electric_minute_box.Text == "")
                Typing_electric_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Sitting_writing_minute, which both tables multiply by 0.029.
        /// </summary>
        private void Sitting_writing_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Sitting_writing_minute_box.Text == "0")
                Sitting_writing_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Sitting_writing_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Sitting_writing_minute_box.Text == "")
                Sitting_writing_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Ironing_minute, which both tables multiply by 0.033.
        /// </summary>
        private void Ironing_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Ironing_minute_box.Text == "0")
                Ironing_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Ironing_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Ironing_minute_box.Text == "")
                Ironing_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Cooking_minute, which both tables multiply by 0.045.
        /// </summary>
        private void Cooking_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Cooking_minute_box.Text == "0")
                Cooking_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Cooking_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Cooking_minute_box.Text == "")
                Cooking_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Volleyball_minute, which both tables multiply by 0.050.
        /// </summary>
        private void Volleyball_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Volleyball_minute_box.Text == "0")
                Volleyball_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Volleyball_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Volleyball_minute_box.Text == "")
                Volleyball_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Walking_slowly_minute. This activity uses 0.055 in the rbM
        /// table and 0.058 in the rbF table.
        /// </summary>
        private void Walking_slowly_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Walking_slowly_minute_box.Text == "0")
                Walking_slowly_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Walking_slowly_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Walking_slowly_minute_box.Text == "")
                Walking_slowly_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Light_housework_minute, which both tables multiply by 0.060.
        /// </summary>
        private void Light_housework_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Light_housework_minute_box.Text == "0")
                Light_housework_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Light_housework_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Light_housework_minute_box.Text == "")
                Light_housework_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Food_shopping_minute. This activity uses 0.058 in the rbM
        /// table and 0.062 in the rbF table.
        /// </summary>
        private void Food_shopping_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Food_shopping_minute_box.Text == "0")
                Food_shopping_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Food_shopping_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Food_shopping_minute_box.Text == "")
                Food_shopping_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Mopping_floor_minute, which both tables multiply by 0.062.
        /// </summary>
        private void Mopping_floor_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Mopping_floor_minute_box.Text == "0")
                Mopping_floor_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Mopping_floor_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Mopping_floor_minute_box.Text == "")
                Mopping_floor_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Cycling_leisure_minute, which both tables multiply by 0.064.
        /// </summary>
        private void Cycling_leisure_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Cycling_leisure_minute_box.Text == "0")
                Cycling_leisure_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Cycling_leisure_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Cycling_leisure_minute_box.Text == "")
                Cycling_leisure_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Table_tennis_minute, which both tables multiply by 0.068.
        /// </summary>
        private void Table_tennis_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Table_tennis_minute_box.Text == "0")
                Table_tennis_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Table_tennis_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Table_tennis_minute_box.Text == "")
                Table_tennis_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Walking_briskly_minute. This activity uses 0.073 in the rbM
        /// table and 0.074 in the rbF table.
        /// </summary>
        private void Walking_briskly_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Walking_briskly_minute_box.Text == "0")
                Walking_briskly_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Walking_briskly_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Walking_briskly_minute_box.Text == "")
                Walking_briskly_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Golf_minute, which both tables multiply by 0.085.
        /// </summary>
        private void Golf_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Golf_minute_box.Text == "0")
                Golf_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Golf_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Golf_minute_box.Text == "")
                Golf_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Badminton_minute, which both tables multiply by 0.097.
        /// </summary>
        private void Badminton_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Badminton_minute_box.Text == "0")
                Badminton_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Badminton_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Badminton_minute_box.Text == "")
                Badminton_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Dancing_medium_minute, which both tables multiply by 0.103.
        /// </summary>
        private void Dancing_medium_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Dancing_medium_minute_box.Text == "0")
                Dancing_medium_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Dancing_medium_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Dancing_medium_minute_box.Text == "")
                Dancing_medium_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Tennis_minute, which both tables multiply by 0.109.
        /// </summary>
        private void Tennis_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Tennis_minute_box.Text == "0")
                Tennis_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Tennis_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tennis_minute_box.Text == "")
                Tennis_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Jogging_slow_minute, which both tables multiply by 0.112.
        /// </summary>
        private void Jogging_slow_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Jogging_slow_minute_box.Text == "0")
                Jogging_slow_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Jogging_slow_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Jogging_slow_minute_box.Text == "")
                Jogging_slow_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Gardening_minute, which both tables multiply by 0.126.
        /// </summary>
        private void Gardening_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Gardening_minute_box.Text == "0")
                Gardening_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Gardening_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Gardening_minute_box.Text == "")
                Gardening_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Swimming_crawl_slow_minute, which both tables multiply by
        /// 0.128.
        /// </summary>
        private void Swimming_crawl_slow_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_crawl_slow_minute_box.Text == "0")
                Swimming_crawl_slow_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Swimming_crawl_slow_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_crawl_slow_minute_box.Text == "")
                Swimming_crawl_slow_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Football_minute, which both tables multiply by 0.132.
        /// </summary>
        private void Football_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Football_minute_box.Text == "0")
                Football_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Football_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Football_minute_box.Text == "")
                Football_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Dancing_intense_minute, which both tables multiply by 0.135.
        /// </summary>
        private void Dancing_intense_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Dancing_intense_minute_box.Text == "0")
                Dancing_intense_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Dancing_intense_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Dancing_intense_minute_box.Text == "")
                Dancing_intense_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Basketball_minute, which both tables multiply by 0.138.
        /// </summary>
        private void Basketball_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Basketball_minute_box.Text == "0")
                Basketball_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Basketball_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Basketball_minute_box.Text == "")
                Basketball_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Running_slow_minute. This activity uses 0.146 in the rbM
        /// table and 0.153 in the rbF table.
        /// </summary>
        private void Running_slow_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Running_slow_minute_box.Text == "0")
                Running_slow_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Running_slow_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Running_slow_minute_box.Text == "")
                Running_slow_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Swimming_crawl_fast_minute, which both tables multiply by
        /// 0.156.
        /// </summary>
        private void Swimming_crawl_fast_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_crawl_fast_minute_box.Text == "0")
                Swimming_crawl_fast_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Swimming_crawl_fast_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_crawl_fast_minute_box.Text == "")
                Swimming_crawl_fast_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Swimming_breaststroke_minute, which both tables multiply by
        /// 0.162.
        /// </summary>
        private void Swimming_breaststroke_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_breaststroke_minute_box.Text == "0")
                Swimming_breaststroke_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Swimming_breaststroke_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_breaststroke_minute_box.Text == "")
                Swimming_breaststroke_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Swimming_backstroke_minute, which both tables multiply by
        /// 0.169.
        /// </summary>
        private void Swimming_backstroke_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_backstroke_minute_box.Text == "0")
                Swimming_backstroke_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Swimming_backstroke_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Swimming_backstroke_minute_box.Text == "")
                Swimming_backstroke_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Running_medium_minute. This activity uses 0.174 in the rbM
        /// table and 0.182 in the rbF table.
        /// </summary>
        private void Running_medium_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Running_medium_minute_box.Text == "0")
                Running_medium_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Running_medium_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Running_medium_minute_box.Text == "")
                Running_medium_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Running_fast_minute, which both tables multiply by 0.200.
        /// </summary>
        private void Running_fast_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Running_fast_minute_box.Text == "0")
                Running_fast_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur.
        /// </summary>
        private void Running_fast_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Running_fast_minute_box.Text == "")
                Running_fast_minute_box.Text = "0";
        }

        /// <summary>
        /// Clears the placeholder for Squash_minute. Both tables multiply it by 0.212, the largest
        /// coefficient in either table.
        /// </summary>
        private void Squash_minute_box_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Squash_minute_box.Text == "0")
                Squash_minute_box.Text = "";
        }

        /// <summary>
        /// Restores "0" on blur. This is the last of the placeholder pairs, and each one reads and
        /// writes only its own box.
        /// </summary>
        private void Squash_minute_box_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Squash_minute_box.Text == "")
                Squash_minute_box.Text = "0";
        }

        /// <summary>
        /// Runs the whole calculation in one pass, reading every input box and writing every output
        /// box. It reads only the controls and stores nothing in fields, so each click recomputes
        /// from scratch and overwrites the previous results.
        /// </summary>
        private void calculate_button_Click(object sender, RoutedEventArgs e)
        {
            // Any exception raised by the parsing below, such as a FormatException from
            // non-numeric text or an OverflowException, ends in the single catch block. The user
            // then sees one generic message, not which box failed.
            try
            {
                double weight = Convert.ToDouble(weight_box.Text);

                // The accepted range is inclusive: 20 and 400 pass, while 19.9 and 400.1 are
                // rejected. The check runs before any minute box is read, so a bad weight never
                // updates an output box.
                if (weight < 20 || weight > 400)
                {
                    MessageBox.Show("Please key in valid weight number.");
                    // Returns without touching any output box, so results from an earlier
                    // successful click stay visible.
                    return;
                }

                // Every minute box is parsed before any output is written. If, say, the 20th box
                // holds "abc", the exception fires here and no calorie box is changed, so the
                // screen never shows a mix of old and new results.
                double Sleeping_minute = Convert.ToDouble(Sleeping_minute_box.Text);
                double Sitting_quietly_minute = Convert.ToDouble(Sitting_quietly_minute_box.Text);
                double Knitting_sewing_minute = Convert.ToDouble(Knitting_sewing_minute_box.Text);
                double Sitting_eating_minute = Convert.ToDouble(Sitting_eating_minute_box.Text);
                double Standing_quietly_minute = Convert.ToDouble(Standing_quietly_minute_box.Text);
                double Typing_electric_minute = Convert.ToDouble(Typing_electric_minute_box.Text);
                double Sitting_writing_minute = Convert.ToDouble(Sitting_writing_minute_box.Text);
                double Ironing_minute = Convert.ToDouble(Ironing_minute_box.Text);
                double Cooking_minute = Convert.ToDouble(Cooking_minute_box.Text);
                double Volleyball_minute = Convert.ToDouble(Volleyball_minute_box.Text);
                double Walking_slowly_minute = Convert.ToDouble(Walking_slowly_minute_box.Text);
                double Light_housework_minute = Convert.ToDouble(Light_housework_minute_box.Text);
                double Food_shopping_minute = Convert.ToDouble(Food_shopping_minute_box.Text);
                double Mopping_floor_minute = Convert.ToDouble(Mopping_floor_minute_box.Text);
                double Cycling_leisure_minute = Convert.ToDouble(Cycling_leisure_minute_box.Text);
                double Table_tennis_minute = Convert.ToDouble(Table_tennis_minute_box.Text);
                double Walking_briskly_minute = Convert.ToDouble(Walking_briskly_minute_box.Text);
                double Golf_minute = Convert.ToDouble(Golf_minute_box.Text);
                double Badminton_minute = Convert.ToDouble(Badminton_minute_box.Text);
                double Dancing_medium_minute = Convert.ToDouble(Dancing_medium_minute_box.Text);
                double Tennis_minute = Convert.ToDouble(Tennis_minute_box.Text);
                double Jogging_slow_minute = Convert.ToDouble(Jogging_slow_minute_box.Text);
                double Gardening_minute = Convert.ToDouble(Gardening_minute_box.Text);
                double Swimming_crawl_slow_minute = Convert.ToDouble(Swimming_crawl_slow_minute_box.Text);
                double Football_minute = Convert.ToDouble(Football_minute_box.Text);
                double Dancing_intense_minute = Convert.ToDouble(Dancing_intense_minute_box.Text);
                double Basketball_minute = Convert.ToDouble(Basketball_minute_box.Text);
                double Running_slow_minute = Convert.ToDouble(Running_slow_minute_box.Text);
                double Swimming_crawl_fast_minute = Convert.ToDouble(Swimming_crawl_fast_minute_box.Text);
                double Swimming_breaststroke_minute = Convert.ToDouble(Swimming_breaststroke_minute_box.Text);
                double Swimming_backstroke_minute = Convert.ToDouble(Swimming_backstroke_minute_box.Text);
                double Running_medium_minute = Convert.ToDouble(Running_medium_minute_box.Text);
                double Running_fast_minute = Convert.ToDouble(Running_fast_minute_box.Text);
                double Squash_minute = Convert.ToDouble(Squash_minute_box.Text);


                // These locals are declared without values and assigned only inside the branches
                // below. This satisfies definite assignment because each branch that reads a local
                // first writes it.
                double Sleeping_calorie, Sitting_quietly_calorie, Knitting_sewing_calorie, Sitting_eating_calorie, Standing_quietly_calorie, Typing_electric_calorie;
                double Sitting_writing_calorie, Ironing_calorie, Cooking_calorie, Volleyball_calorie, Walking_slowly_calorie, Light_housework_calorie, Food_shopping_calorie;
                double Mopping_floor_calorie, Cycling_leisure_calorie, Table_tennis_calorie, Walking_briskly_calorie, Golf_calorie, Badminton_calorie, Dancing_medium_calorie; 
                double Tennis_calorie, Jogging_slow_calorie, Gardening_calorie, Swimming_crawl_slow_calorie, Football_calorie, Dancing_intense_calorie, Basketball_calorie, Running_slow_calorie; 
                double Swimming_crawl_fast_calorie, Swimming_breaststroke_calorie, Swimming_backstroke_calorie, Running_medium_calorie, Running_fast_calorie, Squash_calorie;
                double Total_minute, Total_calorie;

                // IsChecked is a nullable bool, so it is compared with true explicitly: null, the
                // indeterminate state, counts as unchecked. rbM is tested first, so if both were
                // somehow checked the rbM table would win.
                if (rbM.IsChecked == true)
                {
                    // Each activity follows the same pattern: coefficient × minutes × weight. For
                    // 480 minutes at 70 kg this gives 0.018 × 480 × 70 = 604.8.
                    Sleeping_calorie = 0.018 * Sleeping_minute * weight;
                    // Rounds to one decimal only for display; the unrounded value is kept for the
                    // total. Math.Round without a MidpointRounding argument rounds halves to even,
                    // so 2.25 shows as "2.2".
                    Sleeping_calorie_box.Text = (Math.Round(Sleeping_calorie, 1)).ToString();

                    Sitting_quietly_calorie = 0.021 * Sitting_quietly_minute * weight;
                    Sitting_quietly_calorie_box.Text = (Math.Round(Sitting_quietly_calorie, 1)).ToString();

                    Knitting_sewing_calorie = 0.022 * Knitting_sewing_minute * weight;
                    Knitting_sewing_calorie_box.Text = (Math.Round(Knitting_sewing_calorie, 1)).ToString();

                    Sitting_eating_calorie = 0.023 * Sitting_eating_minute * weight;
                    Sitting_eating_calorie_box.Text = (Math.Round(Sitting_eating_calorie, 1)).ToString();

                    Standing_quietly_calorie = 0.026 * Standing_quietly_minute * weight;
                    Standing_quietly_calorie_box.Text = (Math.Round(Standing_quietly_calorie, 1)).ToString();

                    Typing_electric_calorie = 0.027 * Typing_electric_minute * weight;
                    Typing_electric_calorie_box.Text = (Math.Round(Typing_electric_calorie, 1)).ToString();

                    Sitting_writing_calorie = 0.029 * Sitting_writing_minute * weight;
                    Sitting_writing_calorie_box.Text = (Math.Round(Sitting_writing_calorie, 1)).ToString();

                    Ironing_calorie = 0.033 * Ironing_minute * weight;
                    Ironing_calorie_box.Text = (Math.Round(Ironing_calorie, 1)).ToString();

                    Cooking_calorie = 0.045 * Cooking_minute * weight;
                    Cooking_calorie_box.Text = (Math.Round(Cooking_calorie, 1)).ToString();

                    Volleyball_calorie = 0.050 * Volleyball_minute * weight;
                    Volleyball_calorie_box.Text = (Math.Round(Volleyball_calorie, 1)).ToString();

                    Walking_slowly_calorie = 0.055 * Walking_slowly_minute * weight;
                    Walking_slowly_calorie_box.Text = (Math.Round(Walking_slowly_calorie, 1)).ToString();

                    Light_housework_calorie = 0.060 * Light_housework_minute * weight;
                    Light_housework_calorie_box.Text = (Math.Round(Light_housework_calorie, 1)).ToString();

                    // In this table, food shopping (0.058) is lower than light housework (0.060)
                    // just above it. The list is in screen order, not sorted by coefficient.
                    Food_shopping_calorie = 0.058 * Food_shopping_minute * weight;
                    Food_shopping_calorie_box.Text = (Math.Round(Food_shopping_calorie, 1)).ToString();

                    Mopping_floor_calorie = 0.062 * Mopping_floor_minute * weight;
                    Mopping_floor_calorie_box.Text = (Math.Round(Mopping_floor_calorie, 1)).ToString();

                    Cycling_leisure_calorie = 0.064 * Cycling_leisure_minute * weight;
                    Cycling_leisure_calorie_box.Text = (Math.Round(Cycling_leisure_calorie, 1)).ToString();

                    Table_tennis_calorie = 0.068 * Table_tennis_minute * weight;
                    Table_tennis_calorie_box.Text = (Math.Round(Table_tennis_calorie, 1)).ToString();

                    Walking_briskly_calorie = 0.073 * Walking_briskly_minute * weight;
                    Walking_briskly_calorie_box.Text = (Math.Round(Walking_briskly_calorie, 1)).ToString();

                    Golf_calorie = 0.085 * Golf_minute * weight;
                    Golf_calorie_box.Text = (Math.Round(Golf_calorie, 1)).ToString();

                    Badminton_calorie = 0.097 * Badminton_minute * weight;
                    Badminton_calorie_box.Text = (Math.Round(Badminton_calorie, 1)).ToString();

                    Dancing_medium_calorie = 0.103 * Dancing_medium_minute * weight;
                    Dancing_medium_calorie_box.Text = (Math.Round(Dancing_medium_calorie, 1)).ToString();

                    Tennis_calorie = 0.109 * Tennis_minute * weight;
                    Tennis_calorie_box.Text = (Math.Round(Tennis_calorie, 1)).ToString();

                    Jogging_slow_calorie = 0.112 * Jogging_slow_minute * weight;
                    Jogging_slow_calorie_box.Text = (Math.Round(Jogging_slow_calorie, 1)).ToString();

                    Gardening_calorie = 0.126 * Gardening_minute * weight;
                    Gardening_calorie_box.Text = (Math.Round(Gardening_calorie, 1)).ToString();

                    Swimming_crawl_slow_calorie = 0.128 * Swimming_crawl_slow_minute * weight;
                    Swimming_crawl_slow_calorie_box.Text = (Math.Round(Swimming_crawl_slow_calorie, 1)).ToString();

                    Football_calorie = 0.132 * Football_minute * weight;
                    Football_calorie_box.Text = (Math.Round(Football_calorie, 1)).ToString();

                    Dancing_intense_calorie = 0.135 * Dancing_intense_minute * weight;
                    Dancing_intense_calorie_box.Text = (Math.Round(Dancing_intense_calorie, 1)).ToString();

                    Basketball_calorie = 0.138 * Basketball_minute * weight;
                    Basketball_calorie_box.Text = (Math.Round(Basketball_calorie, 1)).ToString();

                    Running_slow_calorie = 0.146 * Running_slow_minute * weight;
                    Running_slow_calorie_box.Text = (Math.Round(Running_slow_calorie, 1)).ToString();

                    Swimming_crawl_fast_calorie = 0.156 * Swimming_crawl_fast_minute * weight;
                    Swimming_crawl_fast_calorie_box.Text = (Math.Round(Swimming_crawl_fast_calorie, 1)).ToString();
                    
                    Swimming_breaststroke_calorie = 0.162 * Swimming_breaststroke_minute * weight;
                    Swimming_breaststroke_calorie_box.Text = (Math.Round(Swimming_breaststroke_calorie, 1)).ToString();

                    Swimming_backstroke_calorie = 0.169 * Swimming_backstroke_minute * weight;
                    Swimming_backstroke_calorie_box.Text = (Math.Round(Swimming_backstroke_calorie, 1)).ToString();

                    Running_medium_calorie = 0.174 * Running_medium_minute * weight;
                    Running_medium_calorie_box.Text = (Math.Round(Running_medium_calorie, 1)).ToString();

                    // At 70 kg, 30 minutes here gives 0.200 × 30 × 70 = 420.
                    Running_fast_calorie = 0.200 * Running_fast_minute * weight;
                    Running_fast_calorie_box.Text = (Math.Round(Running_fast_calorie, 1)).ToString();

                    Squash_calorie = 0.212 * Squash_minute * weight;
                    Squash_calorie_box.Text = (Math.Round(Squash_calorie, 1)).ToString();

                    // Sums the raw parsed minutes from all 34 boxes. Fractional minutes such as
                    // 12.5 are kept until the display rounding on the next line.
                    Total_minute = Sleeping_minute + Sitting_quietly_minute + Knitting_sewing_minute + Sitting_eating_minute + Standing_quietly_minute + Typing_electric_minute
                        + Sitting_writing_minute + Ironing_minute + Cooking_minute + Volleyball_minute + Walking_slowly_minute + Light_housework_minute + Food_shopping_minute
                        + Mopping_floor_minute + Cycling_leisure_minute + Table_tennis_minute + Walking_briskly_minute + Golf_minute + Badminton_minute + Dancing_medium_minute
                        + Tennis_minute + Jogging_slow_minute + Gardening_minute + Swimming_crawl_slow_minute + Football_minute + Dancing_intense_minute + Basketball_minute
                        + Running_slow_minute + Swimming_crawl_fast_minute + Swimming_breaststroke_minute + Swimming_backstroke_minute + Running_medium_minute + Running_fast_minute + Squash_minute;

                    // Rounds to a whole number with banker's rounding, so a sum of 40.5 shows "40"
                    // and 41.5 shows "42".
                    total_minutes.Text = (Math.Round(Total_minute, 0)).ToString();

                    // Adds the unrounded per-activity values. The whole-number total can therefore
                    // differ slightly from the sum of the one-decimal figures shown in the boxes.
                    Total_calorie = Sleeping_calorie + Sitting_quietly_calorie + Knitting_sewing_calorie + Sitting_eating_calorie + Standing_quietly_calorie + Typing_electric_calorie
                        + Sitting_writing_calorie + Ironing_calorie + Cooking_calorie + Volleyball_calorie + Walking_slowly_calorie + Light_housework_calorie + Food_shopping_calorie + Mopping_floor_calorie
                        + Cycling_leisure_calorie + Table_tennis_calorie + Walking_briskly_calorie + Golf_calorie + Badminton_calorie + Dancing_medium_calorie + Tennis_calorie + Jogging_slow_calorie + Gardening_calorie
                        + Swimming_crawl_slow_calorie + Football_calorie + Dancing_intense_calorie + Basketball_calorie + Running_slow_calorie + Swimming_crawl_fast_calorie + Swimming_breaststroke_calorie
                        + Swimming_backstroke_calorie + Running_medium_calorie + Running_fast_calorie + Squash_calorie;

                    // Written last in this branch, after every per-activity box has been updated.
                    total_calories.Text = (Math.Round(Total_calorie, 0)).ToString();

                }
                else if (rbF.IsChecked == true)
                {
                    // This branch repeats the same 34 products and the same output boxes as the
                    // rbM branch. Five coefficients differ: walking slowly, food shopping, walking
                    // briskly, running slow and running medium. A change to any shared coefficient
                    // has to be made in both branches.
                    Sleeping_calorie = 0.018 * Sleeping_minute * weight;
                    Sleeping_calorie_box.Text = (Math.Round(Sleeping_calorie, 1)).ToString();

                    Sitting_quietly_calorie = 0.021 * Sitting_quietly_minute * weight;
                    Sitting_quietly_calorie_box.Text = (Math.Round(Sitting_quietly_calorie, 1)).ToString();

                    Knitting_sewing_calorie = 0.022 * Knitting_sewing_minute * weight;
                    Knitting_sewing_calorie_box.Text = (Math.Round(Knitting_sewing_calorie, 1)).ToString();

                    Sitting_eating_calorie = 0.023 * Sitting_eating_minute * weight;
                    Sitting_eating_calorie_box.Text = (Math.Round(Sitting_eating_calorie, 1)).ToString();

                    Standing_quietly_calorie = 0.026 * Standing_quietly_minute * weight;
                    Standing_quietly_calorie_box.Text = (Math.Round(Standing_quietly_calorie, 1)).ToString();

                    Typing_electric_calorie = 0.027 * Typing_electric_minute * weight;
                    Typing_electric_calorie_box.Text = (Math.Round(Typing_electric_calorie, 1)).ToString();

                    Sitting_writing_calorie = 0.029 * Sitting_writing_minute * weight;
                    Sitting_writing_calorie_box.Text = (Math.Round(Sitting_writing_calorie, 1)).ToString();

                    Ironing_calorie = 0.033 * Ironing_minute * weight;
                    Ironing_calorie_box.Text = (Math.Round(Ironing_calorie, 1)).ToString();

                    Cooking_calorie = 0.045 * Cooking_minute * weight;
                    Cooking_calorie_box.Text = (Math.Round(Cooking_calorie, 1)).ToString();

                    Volleyball_calorie = 0.050 * Volleyball_minute * weight;
                    Volleyball_calorie_box.Text = (Math.Round(Volleyball_calorie, 1)).ToString();

                    // 0.058 here against 0.055 in the rbM branch. For example, 60 minutes at 60 kg
                    // gives 208.8 here and 198.0 there.
                    Walking_slowly_calorie = 0.058 * Walking_slowly_minute * weight;
                    Walking_slowly_calorie_box.Text = (Math.Round(Walking_slowly_calorie, 1)).ToString();

                    Light_housework_calorie = 0.060 * Light_housework_minute * weight;
                    Light_housework_calorie_box.Text = (Math.Round(Light_housework_calorie, 1)).ToString();

                    // 0.062 here against 0.058 in the rbM branch. This equals the mopping
                    // coefficient on the next product.
                    Food_shopping_calorie = 0.062 * Food_shopping_minute * weight;
                    Food_shopping_calorie_box.Text = (Math.Round(Food_shopping_calorie, 1)).ToString();

                    Mopping_floor_calorie = 0.062 * Mopping_floor_minute * weight;
                    Mopping_floor_calorie_box.Text = (Math.Round(Mopping_floor_calorie, 1)).ToString();

                    Cycling_leisure_calorie = 0.064 * Cycling_leisure_minute * weight;
                    Cycling_leisure_calorie_box.Text = (Math.Round(Cycling_leisure_calorie, 1)).ToString();

                    Table_tennis_calorie = 0.068 * Table_tennis_minute * weight;
                    Table_tennis_calorie_box.Text = (Math.Round(Table_tennis_calorie, 1)).ToString();

                    // 0.074 here against 0.073 in the rbM branch.
                    Walking_briskly_calorie = 0.074 * Walking_briskly_minute * weight;
                    Walking_briskly_calorie_box.Text = (Math.Round(Walking_briskly_calorie, 1)).ToString();

                    Golf_calorie = 0.085 * Golf_minute * weight;
                    Golf_calorie_box.Text = (Math.Round(Golf_calorie, 1)).ToString();

                    Badminton_calorie = 0.097 * Badminton_minute * weight;
                    Badminton_calorie_box.Text = (Math.Round(Badminton_calorie, 1)).ToString();

                    Dancing_medium_calorie = 0.103 * Dancing_medium_minute * weight;
                    Dancing_medium_calorie_box.Text = (Math.Round(Dancing_medium_calorie, 1)).ToString();

                    Tennis_calorie = 0.109 * Tennis_minute * weight;
                    Tennis_calorie_box.Text = (Math.Round(Tennis_calorie, 1)).ToString();

                    Jogging_slow_calorie = 0.112 * Jogging_slow_minute * weight;
                    Jogging_slow_calorie_box.Text = (Math.Round(Jogging_slow_calorie, 1)).ToString();

                    Gardening_calorie = 0.126 * Gardening_minute * weight;
                    Gardening_calorie_box.Text = (Math.Round(Gardening_calorie, 1)).ToString();

                    Swimming_crawl_slow_calorie = 0.128 * Swimming_crawl_slow_minute * weight;
                    Swimming_crawl_slow_calorie_box.Text = (Math.Round(Swimming_crawl_slow_calorie, 1)).ToString();

                    Football_calorie = 0.132 * Football_minute * weight;
                    Football_calorie_box.Text = (Math.Round(Football_calorie, 1)).ToString();

                    Dancing_intense_calorie = 0.135 * Dancing_intense_minute * weight;
                    Dancing_intense_calorie_box.Text = (Math.Round(Dancing_intense_calorie, 1)).ToString();

                    Basketball_calorie = 0.138 * Basketball_minute * weight;
                    Basketball_calorie_box.Text = (Math.Round(Basketball_calorie, 1)).ToString();

                    // 0.153 here against 0.146 in the rbM branch. At 70 kg for 30 minutes: 321.3
                    // here versus 306.6 there.
                    Running_slow_calorie = 0.153 * Running_slow_minute * weight;
                    Running_slow_calorie_box.Text = (Math.Round(Running_slow_calorie, 1)).ToString();

                    Swimming_crawl_fast_calorie = 0.156 * Swimming_crawl_fast_minute * weight;
                    Swimming_crawl_fast_calorie_box.Text = (Math.Round(Swimming_crawl_fast_calorie, 1)).ToString();

                    Swimming_breaststroke_calorie = 0.162 * Swimming_breaststroke_minute * weight;
                    Swimming_breaststroke_calorie_box.Text = (Math.Round(Swimming_breaststroke_calorie, 1)).ToString();

                    Swimming_backstroke_calorie = 0.169 * Swimming_backstroke_minute * weight;
                    Swimming_backstroke_calorie_box.Text = (Math.Round(Swimming_backstroke_calorie, 1)).ToString();

                    // 0.182 here against 0.174 in the rbM branch.
                    Running_medium_calorie = 0.182 * Running_medium_minute * weight;
                    Running_medium_calorie_box.Text = (Math.Round(Running_medium_calorie, 1)).ToString();

                    Running_fast_calorie = 0.200 * Running_fast_minute * weight;
                    Running_fast_calorie_box.Text = (Math.Round(Running_fast_calorie, 1)).ToString();

                    Squash_calorie = 0.212 * Squash_minute * weight;
                    Squash_calorie_box.Text = (Math.Round(Squash_calorie, 1)).ToString();

                    // The minute total uses no coefficients, so it is the same in both branches
                    // for the same inputs.
                    Total_minute = Sleeping_minute + Sitting_quietly_minute + Knitting_sewing_minute + Sitting_eating_minute + Standing_quietly_minute + Typing_electric_minute
                        + Sitting_writing_minute + Ironing_minute + Cooking_minute + Volleyball_minute + Walking_slowly_minute + Light_housework_minute + Food_shopping_minute
                        + Mopping_floor_minute + Cycling_leisure_minute + Table_tennis_minute + Walking_briskly_minute + Golf_minute + Badminton_minute + Dancing_medium_minute
                        + Tennis_minute + Jogging_slow_minute + Gardening_minute + Swimming_crawl_slow_minute + Football_minute + Dancing_intense_minute + Basketball_minute
                        + Running_slow_minute + Swimming_crawl_fast_minute + Swimming_breaststroke_minute + Swimming_backstroke_minute + Running_medium_minute + Running_fast_minute + Squash_minute;

                    total_minutes.Text = (Math.Round(Total_minute, 0)).ToString();

                    Total_calorie = Sleeping_calorie + Sitting_quietly_calorie + Knitting_sewing_calorie + Sitting_eating_calorie + Standing_quietly_calorie + Typing_electric_calorie
                        + Sitting_writing_calorie + Ironing_calorie + Cooking_calorie + Volleyball_calorie + Walking_slowly_calorie + Light_housework_calorie + Food_shopping_calorie + Mopping_floor_calorie
                        + Cycling_leisure_calorie + Table_tennis_calorie + Walking_briskly_calorie + Golf_calorie + Badminton_calorie + Dancing_medium_calorie + Tennis_calorie + Jogging_slow_calorie + Gardening_calorie
                        + Swimming_crawl_slow_calorie + Football_calorie + Dancing_intense_calorie + Basketball_calorie + Running_slow_calorie + Swimming_crawl_fast_calorie + Swimming_breaststroke_calorie
                        + Swimming_backstroke_calorie + Running_medium_calorie + Running_fast_calorie + Squash_calorie;

                    // If neither rbM nor rbF is checked, the else-return that follows exits after
                    // all parsing succeeded. No output box changes and no message is shown.
                    total_calories.Text = (Math.Round(Total_calorie, 0)).ToString();

                }
                else return;
            }
            catch (Exception)
            {
                // Catches any exception from the try block, whether from parsing or from the
                // output writes. The user sees one generic message that names neither the box nor
                // the cause.
                MessageBox.Show("Please key in your details.");
            }
        }
    }
}
