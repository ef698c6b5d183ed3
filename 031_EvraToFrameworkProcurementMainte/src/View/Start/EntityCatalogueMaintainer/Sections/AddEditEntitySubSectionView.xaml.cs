/*
 * Pairs a WPF user control with its markup, where all visible content and bindings are declared.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections
{
    /// <summary>
    ///     Interaction logic for AddEditEntitySubSectionView.xaml
    /// </summary>
    public partial class AddEditEntitySubSectionView: UserControl
    {
        #region Constructor
        public AddEditEntitySubSectionView()
        {
            // Must run first in the constructor so the declared elements exist before use.
            this.InitializeComponent();
        }
        #endregion
    }
}
