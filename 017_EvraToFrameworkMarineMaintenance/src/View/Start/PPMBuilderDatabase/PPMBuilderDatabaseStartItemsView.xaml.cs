namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase
{
    using System.Windows.Controls;

    /// <summary>
    /// PPMBuilderDatabaseStartItemsView View Class.
    /// </summary>
    public partial class PPMBuilderDatabaseStartItemsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PPMBuilderDatabaseStartItemsView"/> class.
        /// </summary>
        public PPMBuilderDatabaseStartItemsView()
        {
            // Loads the XAML and creates the filter list and database list box; these named fields
            // stay null until this call completes.
            this.InitializeComponent();
        }
    }
}
