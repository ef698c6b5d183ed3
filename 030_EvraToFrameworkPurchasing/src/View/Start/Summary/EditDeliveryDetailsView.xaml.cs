/*
 * Code-behind for a XAML view that does nothing beyond loading its paired markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.Summary
{
    /// <summary>
    /// EditDeliveryDetailsView.xaml 的交互逻辑
    /// </summary>
    public partial class EditDeliveryDetailsView
    {
        public EditDeliveryDetailsView()
        {
            InitializeComponent();
        }
    }
}
