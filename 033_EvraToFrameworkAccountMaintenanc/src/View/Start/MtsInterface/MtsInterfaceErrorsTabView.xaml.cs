/*
 * WPF user control code-behind; its content comes from the paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
	/// <summary>
	/// MtsInterfaceErrorsTabView.xaml 的交互逻辑
	/// </summary>
	public partial class MtsInterfaceErrorsTabView : UserControl
	{
		public MtsInterfaceErrorsTabView()
		{
			// Builds that XAML content; without this call the control stays empty.
			InitializeComponent();
		}
	}
}
