/*
 * WPF user control code-behind; the only code is the constructor, and it loads the markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews.Summary
{
    /// <summary>
    /// Interaction logic for EditNextAssignmentDialog.xaml
    /// </summary>
    public partial class EditNextAssignmentDialog : UserControl
    {
        public EditNextAssignmentDialog()
        {
            this.InitializeComponent();
        }
    }
}
