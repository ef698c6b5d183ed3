/*
 * WPF user control whose layout is declared in XAML and built once, when an instance is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for EntityReceiveServiceWizardStepView.xaml
    /// </summary>
    public partial class EntityReceiveServiceWizardStepView : UserControl
    {
        public EntityReceiveServiceWizardStepView()
        {
            // Must run before any code touches the named elements in the markup.
            InitializeComponent();
        }
    }
}
