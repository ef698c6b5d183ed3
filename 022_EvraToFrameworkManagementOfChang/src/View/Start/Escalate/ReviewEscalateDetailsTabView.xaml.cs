using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for ReviewEscalateDetailsTabView.xaml
    /// </summary>
    public partial class ReviewEscalateDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewEscalateDetailsTabView"/> class.
        /// </summary>
        public ReviewEscalateDetailsTabView()
        {
            // InitializeComponent builds the review tab from XAML; the control keeps no state of
            // its own, so approve or reject actions come only through bindings.
            this.InitializeComponent();
        }
    }
}
