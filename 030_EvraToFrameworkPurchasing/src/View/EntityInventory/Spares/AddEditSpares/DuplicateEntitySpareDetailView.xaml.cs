/*
 * Pairs a WPF user control with its markup; the constructor only builds the declared elements.
 */
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows.Controls;

    public partial class DuplicateEntitySpareDetailView : UserControl
    {
        public DuplicateEntitySpareDetailView()
        {
            InitializeComponent();
        }
    }
}
