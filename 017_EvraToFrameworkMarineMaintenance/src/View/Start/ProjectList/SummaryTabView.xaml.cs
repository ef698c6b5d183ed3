namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectList
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SummaryTabView.xaml
    /// </summary>
    public partial class SummaryTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryTabView"/> class.
        /// </summary>
        public SummaryTabView()
        {
            // InitializeComponent loads the XAML and assigns every named element; any code
            // touching those fields must run after this call or it sees null.
            this.InitializeComponent();
        }
    }
}
