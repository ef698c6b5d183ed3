namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ReviewAndApproveMocDialogView.xaml.
    /// </summary>
    public partial class ReviewAndApproveMocDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewAndApproveMocDialogView" /> class.
        /// </summary>
        public ReviewAndApproveMocDialogView()
        {
            // InitializeComponent loads the XAML and sets the named fields; no element here, such
            // as the approve and reject radio buttons or the attachment grid, exists before this
            // call returns.
            this.InitializeComponent();
        }
    }
}
