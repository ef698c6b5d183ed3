/*
 * Code-behind for a WPF view defined in XAML; it adds no logic beyond the constructor that loads
 * the markup.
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
	/// Interaction logic for AddEditOfficeHazOccWorkflowView.xaml
	/// </summary>
	public partial class AddEditOfficeHazOccWorkflowView {
		public AddEditOfficeHazOccWorkflowView() {
			// Generated from the XAML, this builds the element tree and hooks up events declared
			// in the markup, so it must run before the view is used.
			this.InitializeComponent();
		}
	}
}
