/*
 * Code-behind for a user control whose layout comes wholly from its XAML; the constructor only
 * builds that markup and adds no behaviour.
 */
using EvraTo.Contracts;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreatePart
{
	/// <summary>
	/// Interaction logic for EntityCreatePartView.xaml
	/// </summary>
	public partial  class EntityCreatePartView : UserControl
    {
		#region ctor
		public EntityCreatePartView()
        {
            this.InitializeComponent();
		}
		#endregion //ctor
	}
}
