/*
 * WPF user control defined by its XAML; the code-behind only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Converter;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for EntityFeedbackAttachmentWizardStepView.xaml
    /// </summary>
    public partial class EntityFeedbackAttachmentWizardStepView : UserControl
    {
        public EntityFeedbackAttachmentWizardStepView()
        {
            // Generated at build time; it creates the declared elements and fills the fields for
            // named ones.
            InitializeComponent();
        }
    }
}
