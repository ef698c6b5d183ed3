/*
 * Declares the code-behind for a WPF user control used as a detail view, whose constructor loads
 * the layout defined in its XAML file.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using EvraTo.Framework.Common;


namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityFixedAssetDepreciationDetailView.xaml
    /// </summary>
    public partial class EntityFixedAssetDepreciationDetailView : UserControl
    {
        #region ======== Constructor =======
        /// <summary>
        /// EntityFixedAssetDepreciationDetailView
        /// </summary>
        public EntityFixedAssetDepreciationDetailView()
        {
            // Loads the XAML markup into this instance, so named elements and bindings exist only
            // after this call returns.
            InitializeComponent();
        }
        #endregion
    }
}
