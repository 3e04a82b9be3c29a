/*
 * Code-behind for a user control whose whole layout comes from its markup.
 */
namespace SLARToolKitWinPhoneSample {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    public partial class List_row : System.Windows.Controls.UserControl {
        
        public List_row() {
            // Loads the markup, so named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
