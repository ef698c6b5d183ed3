/*
 * A WPF user control whose only code is a constructor that builds its content from the paired XAML
 * markup.
 */
#region Using Directives

using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.FindSpares
{
    /// <summary>
    /// Interaction logic for FindEntitySparePartDetailsView.xaml
    /// </summary>
    public partial class FindEntitySparePartDetailsView : UserControl
    {
        #region Constructor

        public FindEntitySparePartDetailsView()
        {
            // Named elements in the markup stay null until this call builds the element tree, so
            // any setup code added later must follow it.
            InitializeComponent();
        }

        #endregion
    }
}
