/*
 * Provides the code-behind for a WPF user control whose only logic is a constructor that loads the
 * layout declared in its XAML.
 */
#region Using

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer

{
    /// <summary>
    /// Interaction logic for CatalogueStartItemView.xaml
    /// </summary>
    public partial class CatalogueStartItemView : UserControl
    {
        #region Constructors and Finalizer

        public CatalogueStartItemView()
        {
            // Loads the compiled XAML markup for this control; elements named in the markup exist
            // only after this call returns.
            InitializeComponent();
        }

        #endregion
    }
}
