/*
 * Gives a WPF user control a constructor that only loads the layout declared in its XAML.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for FixedAssetsMaintenanceStartView.xaml
    /// </summary>
    public partial class FixedAssetsMaintenanceStartView : UserControl
    {
        #region Constructors (1) 

        public FixedAssetsMaintenanceStartView()
        {
            // Without this call the control would show no content.
            this.InitializeComponent();
        }

        #endregion Constructors 
    }
}
