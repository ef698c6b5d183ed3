using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for ReviewTaskDetailsTabView.xaml
    /// </summary>
    public partial class ReviewTaskDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewTaskDetailsTabView"/> class.
        /// </summary>
        public ReviewTaskDetailsTabView()
        {
            // InitializeComponent builds the task details tab from XAML; there is no other setup,
            // so data shown here depends entirely on the DataContext given.
            this.InitializeComponent();
        }
    }
}
