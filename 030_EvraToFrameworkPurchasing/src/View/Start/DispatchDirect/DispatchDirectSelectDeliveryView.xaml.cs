using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.DispatchDirect
{
    /// <summary>
    /// The dispatch direct wizard's delivery step: where and when the order is delivered.
    /// </summary>
    public partial class DispatchDirectSelectDeliveryView : UserControl
    {
        public DispatchDirectSelectDeliveryView()
        {
            InitializeComponent();
        }
    }
}
