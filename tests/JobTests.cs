using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using PhoneHost;
using SLARToolKitWinPhoneSample;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class JobTests
    {
        // Starts the app on the phone stand-in, plays the touches and returns what the last one printed.
        static string Play(params string[] touches)
        {
            var output = new StringWriter();
            var phone = new Phone(output);
            foreach (string touch in touches)
            {
                // Clearing before each touch leaves only the last touch's echo and screen in the
                // result, so assertions can't match text from earlier pages. With no touches, Play
                // returns the start-up screen.
                output.GetStringBuilder().Clear();
                phone.Do(touch);
            }
            return output.ToString();
        }

        static string Bmi(string height, string weight, string age, string level)
        {
            // The level is the name of a radio button, rb1 to rb5 in these tests, and it is tapped
            // after the three boxes are filled.
            return Play("tap BMI & BMR", "type height_box " + height, "type weight_box " + weight, "type age_box " + age, "tap " + level, "tap calculate_button");
        }

        [Fact]
        public void StartShowsMainPageUnderTheSplashUntilItHasLoaded()
        {
            new App();
            new MainPage();
            // Loaded never fires for a page built with new outside the frame, so the splash popup
            // opened by the constructor is still open. Single also requires that no other popup is
            // open at this point.
            var popup = VisualTreeHelper.GetOpenPopups().Single();
            Assert.True(((ProgressBar)((SplashScreenControl)popup.Child).FindName("progressBar1")).IsIndeterminate);
            // The list of open popups is static. Left open, this popup would print under every
            // later screen in the process and break the DoesNotContain check below.
            popup.IsOpen = false;

            // By the time Play returns, the frame has shown MainPage and its Loaded handler has
            // already closed that page's own splash.
            string screen = Play();
            Assert.StartsWith("== SLARToolKitWinPhoneSample.MainPage\n", screen);
            Assert.DoesNotContain("popup:", screen);
        }

        [Fact]
        public void MenuButtonsOpenTheirPages()
        {
            // Each pair is a button's content text and the page class it opens. StartsWith also
            // proves that nothing, such as a MessageBox line, comes between the echo and the page
            // header.
            foreach (var (button, page) in new[] { ("Burgers", "Page2"), ("Beverages", "Page3"), ("Desserts", "pageDessert"), ("Calorie Burn", "CalorieBurn_Cal"), ("BMI & BMR", "M_bmi_bmr") })
                Assert.StartsWith("> tap " + button + "\n== SLARToolKitWinPhoneSample." + page + "\n", Play("tap " + button));
        }

        [Fact]
        public void ListRowsOpenTheirItemPagesAndAClearedSelectionNone()
        {
            // Each row holds the menu button, the list name, the last valid index, and the
            // expected end of the screen for index 0 and for the last index: the page class, then
            // the item name, then the image path.
            var lists = new[]
            {
                ("Burgers", "BurgerList", 11, "Burger.B1\nMcChicken\n/BurgerImages/McChicken.png\n", "Burger.B12\nFrench Fries\n/BurgerImages/french.png\n"),
                ("Beverages", "BeverageList", 7, "Beverages.Be1\nRibena\n/BeveragesImages/Ribena.png\n", "Beverages.Be8\nHot Milo\n/BeveragesImages/Milo2.png\n"),
                ("Desserts", "DessertList", 4, "Dessert.De1\nApple Pie\n/DessertImage/apple.png\n", "Dessert.De5\nCornetto McFlurry\n/DessertImage/fluOreo.png\n"),
            };
            foreach (var (button, list, last, first, lastPage) in lists)
            {
                string rows = Play("tap " + button);
                // Index 11 must appear and 12 must not, so the burger list holds exactly 12 rows.
                // The same check gives 8 beverages and 5 desserts.
                Assert.Contains(list + "[" + last + "]: ", rows);
                Assert.DoesNotContain(list + "[" + (last + 1) + "]", rows);
                // The host prints (missing) after an image path that has no file in the output
                // folder.
                Assert.DoesNotContain("(missing)", rows);
                Assert.EndsWith("== SLARToolKitWinPhoneSample." + first, Play("tap " + button, "select " + list + " 0"));
                Assert.EndsWith("== SLARToolKitWinPhoneSample." + lastPage, Play("tap " + button, "select " + list + " " + last));
                // SelectionChanged fires only when the index actually changes. So the test selects
                // row 1, goes back to the same list instance, which still holds 1, and then sets
                // -1 to raise the event. The screen must stay on the list page, shown by the
                // header check below.
                string cleared = Play("tap " + button, "select " + list + " 1", "back", "select " + list + " -1");
                Assert.Contains("\n== SLARToolKitWinPhoneSample." + (button == "Burgers" ? "Page2" : button == "Beverages" ? "Page3" : "pageDessert") + "\n", cleared);
            }
        }

        [Fact]
        public void CalorieBurnGivesEachActivityAndTheTotalsForTheGender()
        {
            // 0.018 × 60 × 70 = 75.6 asleep; slow running is 0.146 × 10 × 70 = 102.2 for men, 0.153 for women.
            string male = Play("tap Calorie Burn", "type weight_box 70", "type Sleeping_minute_box 60", "type Running_slow_minute_box 10", "tap Male", "tap calculate_button");
            Assert.Contains("Sleeping_calorie_box: 75.6\n", male);
            Assert.Contains("Running_slow_calorie_box: 102.2\n", male);
            // 70 is 60 + 10 minutes. 178 is 75.6 + 102.2 = 177.8 shown whole; for women, 75.6 +
            // 107.1 = 182.7 gives 183.
            Assert.Contains("total_minutes: 70\n", male);
            Assert.Contains("total_calories: 178\n", male);

            string female = Play("tap Calorie Burn", "type weight_box 70", "type Sleeping_minute_box 60", "type Running_slow_minute_box 10", "tap Female", "tap calculate_button");
            Assert.Contains("Running_slow_calorie_box: 107.1\n", female);
            Assert.Contains("total_calories: 183\n", female);
        }

        [Fact]
        public void CalorieBurnRefusesBadInputAndWaitsForAGender()
        {
            // An out-of-range weight gets its own message. An empty weight and a minute box
            // holding words both get the general details message.
            Assert.Contains("MessageBox: Please key in valid weight number.\n", Play("tap Calorie Burn", "type weight_box 400.1", "tap Male", "tap calculate_button"));
            Assert.Contains("MessageBox: Please key in your details.\n", Play("tap Calorie Burn", "tap Male", "tap calculate_button"));
            Assert.Contains("MessageBox: Please key in your details.\n", Play("tap Calorie Burn", "type weight_box 70", "type Golf_minute_box ten", "tap Male", "tap calculate_button"));

            // Without a tapped gender, calculate shows no message and leaves every result and
            // total box empty.
            string noGender = Play("tap Calorie Burn", "type weight_box 70", "type Golf_minute_box 10", "tap calculate_button");
            Assert.DoesNotContain("MessageBox", noGender);
            Assert.Contains("Golf_calorie_box: \n", noGender);
            Assert.Contains("total_calories: \n", noGender);
        }

        [Fact]
        public void PlaceholdersClearOnFocusAndComeBackWhenABoxIsLeftEmpty()
        {
            // The pages are built directly, outside the frame. Focusing a new TextBox that sits on
            // no page is how the test moves focus away and raises LostFocus on the box.
            var calorie = new CalorieBurn_Cal();
            var bmi = new M_bmi_bmr();
            var boxes = new[]
            {
                (calorie.FindName("weight_box"), "Weight in kg"), (calorie.FindName("Swimming_crawl_slow_minute_box"), "0"), (calorie.FindName("Squash_minute_box"), "0"),
                (bmi.FindName("height_box"), "Height in cm"), (bmi.FindName("weight_box"), "Weight in kg"), (bmi.FindName("age_box"), "Age in years"),
            };
            foreach (var (found, placeholder) in boxes)
            {
                var box = (TextBox)found;
                // Focusing clears a box that still shows its placeholder, and leaving it empty
                // brings the placeholder back. A typed 50 survives a full focus round trip
                // unchanged.
                box.Focus();
                Assert.Equal("", box.Text);
                new TextBox().Focus();
                Assert.Equal(placeholder, box.Text);
                box.Text = "50";
                box.Focus();
                new TextBox().Focus();
                Assert.Equal("50", box.Text);
            }
        }

        [Fact]
        public void BmiAndBmrOpenTheResultWithTheSummary()
        {
            // The BMI 24.22 is 70 / 1.7² = 24.221 rounded to two places. The total 1941 is 1617.5
            // × 1.2.
            Assert.EndsWith("== SLARToolKitWinPhoneSample.M_bmi_bmr_result\nYour result\ndisplay_box: Your BMI is 24.22.\nYou're fit.\n\n Your BMR is 1617.5.\n\n Your total calories burn is 1941.\n[Glossary]\n",
                Bmi("170", "70", "30", "rb1"));
            // 3073.25 is 1617.5 × 1.9, so rb5 scales the same BMR by 1.9, where rb1 scaled it by
            // 1.2.
            Assert.Contains("Your total calories burn is 3073.25.", Bmi("170", "70", "30", "rb5"));
        }

        [Fact]
        public void BmiAndBmrRefuseValuesOutOfRangeOrNotNumbers()
        {
            // Heights 99 and 281, age 12 and weight 401 each get the message for their own field,
            // and a weight written in words gets the general one. StartsWith proves the message
            // prints before the screen and that the form page stays shown.
            foreach (var (height, weight, age, message) in new[]
            {
                ("99", "70", "30", "valid height number"), ("281", "70", "30", "valid height number"), ("170", "70", "12", "valid age number"),
                ("170", "401", "30", "valid weight number"), ("170", "seventy", "30", "your details"),
            })
                Assert.StartsWith("> tap calculate_button\nMessageBox: Please key in " + message + ".\n== SLARToolKitWinPhoneSample.M_bmi_bmr\n", Bmi(height, weight, age, "rb1"));
        }

        [Fact]
        public void BmiBandsFollowReturnDesc()
        {
            var page = new M_bmi_bmr();
            // These values pin the band edges: 18.49 is underweight, 18.5 and 24.9 are fit, 24.95
            // is overweight and 29.95 is obese.
            Assert.Equal("You're underweight.", page.returnDesc(18.49));
            Assert.Equal("You're fit.", page.returnDesc(18.5));
            Assert.Equal("You're fit.", page.returnDesc(24.9));
            Assert.Equal("You're overweight!!", page.returnDesc(24.95));
            Assert.Equal("You're obese!!!", page.returnDesc(29.95));
        }

        [Fact]
        public void ResultPageOpensTheGlossary()
        {
            // Glossary is reached from the result page, so the full BMI form is filled and
            // calculated first.
            string glossary = Play("tap BMI & BMR", "type height_box 170", "type weight_box 70", "type age_box 30", "tap rb1", "tap calculate_button", "tap Glossary");
            Assert.StartsWith("> tap Glossary\n== SLARToolKitWinPhoneSample.glossary\n", glossary);
            Assert.Contains("Below 18.5: underweight. 18.5 to 24.9: fit.", glossary);
        }

        [Fact]
        public void SettingStoresItsDefaultAndKeepsWhatIsSet()
        {
            // Reading Value with the key absent stores the default 5 in ApplicationSettings. A
            // later instance with the same key reads the stored 8, not its own default. The store
            // is one static dictionary for the whole run, so the first assertion holds only while
            // no other test writes the key size.
            Assert.Equal(5, new Setting<int>("size", 5).Value);
            Assert.Equal(5, IsolatedStorageSettings.ApplicationSettings["size"]);
            new Setting<int>("size", 5).Value = 8;
            Assert.Equal(8, new Setting<int>("size", 5).Value);
        }
    }
}
