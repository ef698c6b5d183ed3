/*
 * Code-behind for a WPF user control. Its whole appearance is defined in the paired XAML.
 */
#region

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.CreateReport
{
    public partial class CreateSeaPassageActivityReportView : UserControl
    {
        public CreateSeaPassageActivityReportView()
        {
            InitializeComponent();
        }
    }
}
