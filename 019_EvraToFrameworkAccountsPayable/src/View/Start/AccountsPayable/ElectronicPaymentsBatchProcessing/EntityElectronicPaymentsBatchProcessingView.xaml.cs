/*
 * Code-behind for a WPF user control that adds no behaviour; the constructor only loads the layout
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public partial class EntityElectronicPaymentsBatchProcessingView : UserControl
    {
        public EntityElectronicPaymentsBatchProcessingView()
        {
            // Without this call, the control would appear empty and its named fields would stay
            // null.
            InitializeComponent();
        }

    }
}
