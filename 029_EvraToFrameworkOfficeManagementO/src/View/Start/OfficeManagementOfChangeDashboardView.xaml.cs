// PageName:    OfficeManagementOfChangeDashboardView
// Version:     1.1
// CreatedOn:   29-Oct-2025

using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeManagementOfChangeDashboardView.xaml
    /// </summary>
    public partial class OfficeManagementOfChangeDashboardView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeManagementOfChangeDashboardView"/> class.
        /// </summary>
        public OfficeManagementOfChangeDashboardView()
        {
            // Builds the vessel filter panel and the grouped status grid from the XAML; named
            // elements must not be touched before this call.
            InitializeComponent();
        }
        #endregion
    }
}
