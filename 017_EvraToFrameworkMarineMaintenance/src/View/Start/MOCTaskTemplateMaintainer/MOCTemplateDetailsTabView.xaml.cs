/*
 * Plain WPF user control: all layout lives in the matching XAML, loaded when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
	/// <summary>
	/// Interaction logic for MOCTemplateDetailsTabView.xaml
	/// </summary>
	public partial class MOCTemplateDetailsTabView : UserControl
	{
		#region constructor
		public MOCTemplateDetailsTabView()
		{
			// Creates the elements declared in the markup and assigns any named fields.
			InitializeComponent();
		}
		#endregion
	}
}
