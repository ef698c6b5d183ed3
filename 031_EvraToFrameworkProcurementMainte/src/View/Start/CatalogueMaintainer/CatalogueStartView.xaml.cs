/*
 * Provides the code-behind for a WPF user control, adding nothing beyond the constructor that
 * builds the XAML-defined content.
 */
#region Using

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer

{
    /// <summary>
    /// Interaction logic for CatalogueStartView.xaml
    /// </summary>
    public partial class CatalogueStartView : UserControl
    {
        #region Constructors and Finalizer

        public CatalogueStartView()
        {
            // Builds the visual tree from the XAML; code touching named elements must run after
            // this call.
            InitializeComponent();
        }

        #endregion
    }
}
