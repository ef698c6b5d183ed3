/*
 * User control whose code-behind only loads its XAML; no state or event handling is kept here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
	/// <summary>
	/// Interaction logic for MOCTemplateTaskChecklistDialogView.xaml
	/// </summary>
	public partial class MOCTemplateTaskChecklistDialogView : UserControl
	{
		#region constructor
		public MOCTemplateTaskChecklistDialogView()
		{
			// Parses the compiled XAML and builds this control's element tree.
			InitializeComponent();
		}
		#endregion
	}
}
