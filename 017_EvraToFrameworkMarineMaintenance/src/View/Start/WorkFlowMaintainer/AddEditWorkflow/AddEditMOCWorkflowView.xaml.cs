/*
 * Code-behind for a WPF view whose content is set out in its XAML markup; the only code here is
 * the constructor that loads it.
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
	/// Interaction logic for AddEditMOCWorkflowView.xaml
	/// </summary>
	public partial class AddEditMOCWorkflowView {
		public AddEditMOCWorkflowView() {
			// Loads the XAML; named elements are null until this call returns.
			this.InitializeComponent();
		}
	}
}
