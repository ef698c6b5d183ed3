/*
 * Code-behind for a WPF user control whose content is defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for CrewAppraisalRecordsDialogView.xaml
    /// </summary>
    public partial class CrewAppraisalRecordsDialogView : UserControl
    {
        public CrewAppraisalRecordsDialogView()
        {
            // Must run first so that the elements named in the XAML exist.
            InitializeComponent();
        }
    }
}
