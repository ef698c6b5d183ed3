using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Data
{
    /// <summary>
    /// The comparator's invoices found for its search.
    /// </summary>
    public partial class ComparatorSearchCollectionView : UserControl
    {
        public ComparatorSearchCollectionView()
        {
            InitializeComponent();
        }
    }
}
