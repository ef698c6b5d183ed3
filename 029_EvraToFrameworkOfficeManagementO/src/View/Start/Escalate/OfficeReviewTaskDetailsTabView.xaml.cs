/*
 * WPF user control with no logic of its own; the constructor loads its XAML markup.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate
{
    using System.Windows.Controls;

    public partial class OfficeReviewTaskDetailsTabView : UserControl
    {
        public OfficeReviewTaskDetailsTabView()
        {
            // Named elements from the XAML stay null until this call has run.
            this.InitializeComponent();
        }
    }
}
