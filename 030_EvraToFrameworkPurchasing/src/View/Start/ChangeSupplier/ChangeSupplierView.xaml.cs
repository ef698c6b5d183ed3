/*
 * Code-behind for the supplier change view, doing nothing beyond loading the layout declared in
 * its XAML.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ChangeSupplier
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ChangeSupplierView.xaml
    /// </summary>
    public partial class ChangeSupplierView : UserControl
    {
        public ChangeSupplierView()
        {
            this.InitializeComponent();
        }
    }
}
