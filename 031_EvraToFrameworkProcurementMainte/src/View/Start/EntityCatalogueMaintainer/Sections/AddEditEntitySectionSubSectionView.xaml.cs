/*
 * Code-behind for a WPF user control whose layout and bindings come from its paired XAML markup.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections
{
    /// <summary>
    ///     Interaction logic for AddEditEntitySectionSubSectionView.xaml
    /// </summary>
    public partial class AddEditEntitySectionSubSectionView: UserControl
    {
        #region Constructor
        public AddEditEntitySectionSubSectionView()
        {
            // Loads that markup and builds the control's element tree.
            this.InitializeComponent();
        }
        #endregion
    }
}
