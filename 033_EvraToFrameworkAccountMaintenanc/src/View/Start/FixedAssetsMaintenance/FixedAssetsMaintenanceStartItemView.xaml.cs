#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for FixedAssetsMaintenanceStartItemView.xaml
    /// </summary>
    public partial class FixedAssetsMaintenanceStartItemView : UserControl  
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="FixedAssetsMaintenanceStartItemView"/> class.
        /// </summary>
        public FixedAssetsMaintenanceStartItemView()
        {
            // The company name and detail content appear only after this call creates the status
            // text block and content presenter.
            this.InitializeComponent();
        }

        #endregion Constructors 
    }
}
