/*
 * Code-behind for a user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectList
{
	public partial class ProjectListStartItemsView : UserControl
	{
		public ProjectListStartItemsView()
		{
			this.InitializeComponent();
		}
	}
}
