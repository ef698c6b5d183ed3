/*
 * Code-behind with no logic of its own for a WPF user control; display and bindings live in XAML.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Summary
{
    /// <summary>
    ///     Interaction logic for EntityCatalogueSummaryTabView.xaml
    /// </summary>
    public partial class EntityCatalogueSummaryTabView: UserControl
    {
        #region Constructor
        public EntityCatalogueSummaryTabView()
        {
            // Parses the associated markup into this control's children; any constructor work
            // added later belongs after it.
            this.InitializeComponent();
        }
        #endregion
    }
}
