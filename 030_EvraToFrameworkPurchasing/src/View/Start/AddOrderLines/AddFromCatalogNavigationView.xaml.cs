/*
 * WPF user control whose constructor only builds its XAML-declared content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.AddOrderLines
{
    /// <summary>
    /// Interaction logic for AddFromCatalogNavigationView.xaml
    /// </summary>
    public partial class AddFromCatalogNavigationView : UserControl
    {
        public AddFromCatalogNavigationView()
        {
            // Loads the markup; any later constructor code that touches named elements must come
            // after it.
            InitializeComponent();
        }
    }
}
