/*
 * Code-behind for a WPF view; everything it shows comes from its XAML, which the constructor
 * loads.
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
	/// Interaction logic for AddEditPurchasingWorkflowView.xaml
	/// </summary>
	public partial class AddEditPurchasingWorkflowView {
		public AddEditPurchasingWorkflowView() {
			// Until this runs the view has no content and its named elements are unset; later
			// constructor code must come after it.
			this.InitializeComponent();
		}
	}
}
