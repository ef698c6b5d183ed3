/*
 * Code-behind for a WPF user control whose constructor only builds the visual tree from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public partial class ElectronicPaymentsBatchProcessingView : UserControl
    {
        public ElectronicPaymentsBatchProcessingView()
        {
            // Any code that touches XAML-named elements must come after this call.
            InitializeComponent();
        }
    }
}
