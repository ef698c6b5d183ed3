/*
 * Code-behind for a WPF user control that does nothing but load its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetDepreciation
{
    public partial class FixedAssetsMultiCoyErrorsDialogView : UserControl
    {
        #region Constructors

        /// <summary>
        /// The public parameterless constructor lets XAML create the control.
        /// </summary>
        public FixedAssetsMultiCoyErrorsDialogView()
        {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
