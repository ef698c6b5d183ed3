/*
 * Supplies the code side of a WPF dialog control whose whole content is declared in XAML.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for EditAssetsDialogView.xaml
    /// </summary>
    public partial class EditAssetsDialogView : UserControl
    {
        #region Constructors (1) 

        public EditAssetsDialogView()
        {
            // Builds the element tree from the markup; named elements stay null until this runs.
            InitializeComponent();
        }

        #endregion Constructors 
    }
}
