/*
 * Code-behind for a WPF user control whose content and bindings come entirely from its XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Components
{
    public partial class CatalogueComponentsTabView : UserControl
    {
        #region constructor
        public CatalogueComponentsTabView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
