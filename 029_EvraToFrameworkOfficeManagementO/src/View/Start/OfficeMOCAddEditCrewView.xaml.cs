/*
 * WPF user control with no logic of its own; its constructor only loads the paired XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
	public partial class OfficeMOCAddEditCrewView : UserControl
	{
		public OfficeMOCAddEditCrewView()
		{
			InitializeComponent();
		}
	}
}
