namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PPMBuilderDatabaseStartItemView.
    /// </summary>
    public partial class PPMBuilderDatabaseStartItemView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PPMBuilderDatabaseStartItemView"/> class.
        /// </summary>
        public PPMBuilderDatabaseStartItemView()
        {
            // Loads the XAML; the tab control and subtitle fields for type, creation date and
            // creator exist only after this call.
            InitializeComponent();
        }
    }
}
