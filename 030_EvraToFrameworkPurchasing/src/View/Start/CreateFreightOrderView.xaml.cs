/*
 * Code-behind for the create-freight-order user control; its constructor only calls
 * InitializeComponent, which builds the XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for CreateFreightOrderView.xaml
    /// </summary>
    public partial class CreateFreightOrderView : UserControl
    {
        public CreateFreightOrderView()
        {
            InitializeComponent();
        }
    }
}
