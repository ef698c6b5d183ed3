/*
 * WPF user control for the office task-details tab; its layout comes from the paired XAML, and
 * this code-behind only loads that markup.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.EditTaskDetails
{
    /// <summary>
    /// Interaction logic for EditOfficeTaskDetailsTabView.xaml
    /// </summary>
    public partial class EditOfficeTaskDetailsTabView : System.Windows.Controls.UserControl
    {
        public EditOfficeTaskDetailsTabView()
        {
            // Builds the element tree from the compiled XAML and links named elements to fields;
            // skipping it would leave the control empty.
            InitializeComponent();
        }
    }
}
