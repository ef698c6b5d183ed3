/*
 * Backs a WPF user control; the class adds no behavior beyond loading its XAML-defined content.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections
{
    /// <summary>
    ///     Interaction logic for AddEditEntitySectionView.xaml
    /// </summary>
    public partial class AddEditEntitySectionView: UserControl
    {
        #region Constructor
        public AddEditEntitySectionView()
        {
            // Named XAML elements stay null until this call builds them.
            this.InitializeComponent();
        }
        #endregion
    }
}
