using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for ReviewEscalateNavigationView.xaml
    /// </summary>
    public partial class ReviewEscalateNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewEscalateNavigationView"/> class.
        /// </summary>
        public ReviewEscalateNavigationView()
        {
            // InitializeComponent loads this review navigation markup; it must run before any
            // element lookup, otherwise named fields generated from the XAML stay null.
            this.InitializeComponent();
        }
    }
}
