namespace EvraTo.Framework.Dashboard.Finance.View
{
    using Microsoft.Practices.ServiceLocation;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Telerik.Windows;
    using Telerik.Windows.Data;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Dashboard.Finance.ViewModel;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Represents the start view for the finance dashboard.
    /// </summary>
    /// <remarks>
    /// The start view serves as the main interface of the finance dashboard,
    /// providing a ribbon and a vessel filter sidebar together with the invoice summary,
    /// period end process, exchange revaluation, accruals and procurement budget sections.
    /// </remarks>
    public partial class StartView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the dashboard start view.
        /// </summary>
        public StartView()
        {
            // Loads the ribbon, sidebar and dashboard sections declared in the XAML markup. It
            // must run before any code reads a named element of this view, since those fields stay
            // null until this call assigns them.
            InitializeComponent();
        }
        #endregion
    }
}
