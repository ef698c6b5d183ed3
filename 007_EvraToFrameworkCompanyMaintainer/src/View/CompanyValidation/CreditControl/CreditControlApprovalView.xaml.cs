/*
 * WPF user control code-behind; the constructor's single step loads the control's XAML definition
 * into this instance.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Resource.Common;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.CreditControl
{
	/// <summary>
	/// Interaction logic for CreditControlApprovalView.xaml
	/// </summary>
	public partial class CreditControlApprovalView : UserControl
	{
		public CreditControlApprovalView()
		{
			// Must precede any code that reads named elements declared in the XAML.
			this.InitializeComponent();
		}
	}
}
