using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.Delivery
{
	/// <summary>
	/// Interaction logic for EntityOrderDeliveryView.xaml
	/// </summary>
	public partial class EntityOrderDeliveryView : UserControl
	{
		public EntityOrderDeliveryView()
		{
			// This call creates the toolbar buttons and grids declared in the XAML, so touch them
			// only after it.
			this.InitializeComponent();
		}
	}
}
