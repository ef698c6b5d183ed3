/*
 * Code-behind for a WPF user control that holds no logic beyond loading the elements declared in
 * its paired XAML.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;
#endregion

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for AddEditCrewGenericAppraisalDialogView.xaml
    /// </summary>
    public partial class AddEditCrewGenericAppraisalDialogView : UserControl
    {
        public AddEditCrewGenericAppraisalDialogView()
        {
            // Parses the markup and wires its named fields, so any code added here must run after
            // this call.
            InitializeComponent();
        }
    }
}
