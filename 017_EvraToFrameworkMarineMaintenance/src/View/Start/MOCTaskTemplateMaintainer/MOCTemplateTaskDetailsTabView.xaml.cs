/*
 * WPF user control defined entirely by its XAML; the constructor just loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
	/// <summary>
	/// Interaction logic for MOCTemplateTaskDetailsTabView.xaml
	/// </summary>
	public partial class MOCTemplateTaskDetailsTabView : UserControl
	{
		#region constructor
		public MOCTemplateTaskDetailsTabView()
		{
			// Builds the declared elements; any later constructor code must come after this call.
			InitializeComponent();
		}
		#endregion
	}
}
