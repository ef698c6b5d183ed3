#region Using Directives
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.Collections.CollectorCountryMapping
{
    /// <summary>
    /// Collector Country Mapping View Codebehind
    /// </summary>
    public partial class CollectorCountryMappingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of CollectorCountryMappingView class
        /// </summary>
        public CollectorCountryMappingView()
        {
            // Until this call returns, the search boxes and GridViewCollectorUserList are still
            // null.
            InitializeComponent();
        }
    }
}
