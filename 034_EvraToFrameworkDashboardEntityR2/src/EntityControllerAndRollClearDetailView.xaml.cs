using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityControllerAndRollClearDetailView.xaml
    /// </summary>
    public partial class EntityControllerAndRollClearDetailView : UserControl
    {
        #region ======== Constructor =======
        /// <summary>
        /// Controller Detail View
        /// </summary>
        public EntityControllerAndRollClearDetailView()
        {
            // InitializeComponent builds the cut-off grid and its columns from the XAML, so named
            // elements stay null until it has run.
            InitializeComponent();
        }
        #endregion
    }
}
