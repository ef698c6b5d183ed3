/*
 * Code-behind for a WPF dialog control with no state or handlers; its appearance and content are
 * declared in XAML.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for FixedAssetsReportDialogView.xaml
    /// </summary>
    public partial class FixedAssetsReportDialogView : UserControl
    {
        #region Constructors (1) 

        public FixedAssetsReportDialogView()
        {
            // Creates the declared child elements and connects named fields to them.
            InitializeComponent();
        }

        #endregion Constructors 
    }
}
