/*
 * WPF code-behind with no logic of its own; the constructor loads the XAML that defines the view.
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

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditSEEMPWorkflowView.xaml
    /// </summary>
    public partial class AddEditSEEMPWorkflowView
    {
        public AddEditSEEMPWorkflowView()
        {
            // Loads the markup, creating the elements and attaching any event handlers the XAML
            // names; fields for named elements are null before this call.
            this.InitializeComponent();
        }
    }
}
