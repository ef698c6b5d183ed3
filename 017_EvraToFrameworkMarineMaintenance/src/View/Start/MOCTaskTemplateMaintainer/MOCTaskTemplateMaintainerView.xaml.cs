/*
 * WPF user control whose content comes from its XAML file; the code-behind only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
	/// <summary>
	/// Interaction logic for MOCTaskTemplateMaintainerView.xaml
	/// </summary>
	public partial class MOCTaskTemplateMaintainerView : UserControl
	{
		#region constructor
		public MOCTaskTemplateMaintainerView()
		{
			// Loads and connects the XAML-defined elements; this must run before any of them are
			// used.
			InitializeComponent();
		}
		#endregion
	}
}
