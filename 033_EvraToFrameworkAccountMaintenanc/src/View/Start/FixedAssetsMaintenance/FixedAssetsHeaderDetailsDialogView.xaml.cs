/*
 * Pairs a WPF user control with its XAML definition; the class holds no state and only loads that
 * definition.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for FixedAssetsHeaderDetailsDialogView.xaml
    /// </summary>
    public partial class FixedAssetsHeaderDetailsDialogView : UserControl
    {
        #region Constructors (1) 

        public FixedAssetsHeaderDetailsDialogView()
        {
            // This has to run before anything touches the control's elements, since they do not
            // exist until then.
            InitializeComponent();
        }

        #endregion Constructors 
    }
}
