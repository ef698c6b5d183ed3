/*
 * Code-behind for a filter user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectList
{
	public partial class ProjectListSideListFilterView : UserControl
	{
		public ProjectListSideListFilterView()
		{
			this.InitializeComponent();
		}
	}
}
