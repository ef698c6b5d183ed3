/*
 * Code-behind for a WPF user control; all of its content comes from the matching XAML markup,
 * which the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder;
using EvraTo.Framework.Resource.Converter;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for EntityAllocateLocationWizardStepView.xaml
    /// </summary>
    public partial class EntityAllocateLocationWizardStepView : UserControl
    {
        public EntityAllocateLocationWizardStepView()
        {
            // Without this call the control would render empty.
            InitializeComponent();            
        }
    }
}
