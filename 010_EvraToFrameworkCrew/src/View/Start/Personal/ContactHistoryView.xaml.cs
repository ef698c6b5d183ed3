/*
 * WPF user-control code-behind with no logic beyond loading its markup.
 */
namespace EvraTo.Framework.Crew.View.Start.Personal {
    
    
    /// <summary>
    /// ContactHistoryView
    /// </summary>
    public partial class ContactHistoryView : System.Windows.Controls.UserControl {

        public ContactHistoryView() {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
