/*
 * Code-behind for a WPF user control whose whole content comes from XAML loaded in the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for EntityReceiptOfOrderWizardView.xaml
    /// </summary>
    public partial class EntityReceiptOfOrderWizardView : UserControl
    {
        public EntityReceiptOfOrderWizardView()
        {
            // Must run before any code that touches named elements.
            InitializeComponent();
        }
    }
}
