/*
 * Code-behind for a WPF user control whose constructor only loads the paired markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MOCTaskTemplateMaintainer
{
    public partial class AddMOCTemplateTaskConfirmationDialogView : UserControl
    {
        public AddMOCTemplateTaskConfirmationDialogView()
        {
            // This must run first so that the markup's elements exist.
            InitializeComponent();
        }
    }
}
