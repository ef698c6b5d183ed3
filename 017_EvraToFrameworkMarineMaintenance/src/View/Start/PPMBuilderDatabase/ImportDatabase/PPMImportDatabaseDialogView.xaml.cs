using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.ImportDatabase
{
    /// <summary>
    /// Interaction logic for PPMImportDatabaseDialogView.xaml
    /// </summary>
    public partial class PPMImportDatabaseDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Public Constructor
        /// </summary>
        public PPMImportDatabaseDialogView()
        {
            // Builds the vessel database grid and its buttons from XAML. No other code here
            // touches them, so all behaviour comes from bindings.
            InitializeComponent();
        }

        #endregion
    }
}
