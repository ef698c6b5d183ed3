/*
 * WPF code-behind whose constructor only loads the view's XAML; layout and bindings live in the
 * markup.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow {
	/// <summary>
	/// Interaction logic for AddEditOfficeMOCWorkflowView.xaml
	/// </summary>
	public partial class AddEditOfficeMOCWorkflowView {
		public AddEditOfficeMOCWorkflowView() {
			// Creates the elements and fills the named fields from the XAML, so any code added
			// below this line can use them.
			this.InitializeComponent();
		}
	}
}
