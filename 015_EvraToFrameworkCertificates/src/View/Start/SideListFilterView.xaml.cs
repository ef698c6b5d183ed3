namespace EvraTo.Framework.Certificates.View.Start
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SideListFilterView.xaml
    /// </summary>
    public partial class SideListFilterView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SideListFilterView"/> class.
        /// </summary>
        public SideListFilterView()
        {
            // Loads the XAML. The lookup control and the trees do not exist before this call.
            InitializeComponent();
        }
    }
}
