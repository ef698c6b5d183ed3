/*
 * WPF user control whose content is defined in its XAML and loaded in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.OrderReceipt
{
    /// <summary>
    /// Interaction logic for CreateEntityOrderReceiptView.xaml
    /// </summary>
    public partial class CreateEntityOrderReceiptView : UserControl
    {
        public CreateEntityOrderReceiptView()
        {
            // Builds the XAML element tree; named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
