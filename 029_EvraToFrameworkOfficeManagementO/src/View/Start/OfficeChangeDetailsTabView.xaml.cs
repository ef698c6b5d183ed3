// PageName:    OfficeChangeDetailsTabView
// Version:     1.0
// CreatedOn:   29-Oct-2025

using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeChangeDetailsTabView.xaml
    /// </summary>
    public partial class OfficeChangeDetailsTabView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeChangeDetailsTabView"/> class.
        /// </summary>
        public OfficeChangeDetailsTabView()
        {
            // InitializeComponent builds the named elements from the XAML; none of them exist
            // until it runs, so any code touching them must come after this call.
            InitializeComponent();
        }

        #endregion
    }
}
