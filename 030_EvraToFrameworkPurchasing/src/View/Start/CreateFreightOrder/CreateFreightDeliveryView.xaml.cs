using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateFreightOrder
{
    /// <summary>
    /// The freight order wizard's delivery step: where and when the freight is delivered.
    /// </summary>
    public partial class CreateFreightDeliveryView : UserControl
    {
        public CreateFreightDeliveryView()
        {
            InitializeComponent();
        }
    }
}
