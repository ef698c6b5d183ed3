/*
 * WPF user control with no logic of its own; its visual tree is defined in the paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
	/// <summary>
	/// Interaction logic for EditMOCTemplateTaskDetailsView.xaml
	/// </summary>
	public partial class EditMOCTemplateTaskDetailsView : UserControl
	{
		#region constructor
		public EditMOCTemplateTaskDetailsView()
		{
			// Builds the elements declared in XAML; named elements are null until this call has
			// run.
			InitializeComponent();
		}
		#endregion
	}
}
