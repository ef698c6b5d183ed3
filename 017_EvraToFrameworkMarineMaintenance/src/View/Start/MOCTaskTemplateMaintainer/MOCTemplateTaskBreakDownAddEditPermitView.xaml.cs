/*
 * WPF user control holding no code-behind behaviour; everything visible is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
	/// <summary>
	/// Interaction logic for MOCTemplateTaskBreakDownAddEditPermitView.xaml
	/// </summary>
	public partial class MOCTemplateTaskBreakDownAddEditPermitView : UserControl
	{
		#region constructor
		public MOCTemplateTaskBreakDownAddEditPermitView()
		{
			// Generated from the XAML; without this call the control would render empty and named
			// elements would stay null.
			InitializeComponent();
		}
		#endregion
	}
}
