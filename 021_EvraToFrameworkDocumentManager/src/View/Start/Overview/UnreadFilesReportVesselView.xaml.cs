/*
 * Code-behind for the vessel unread-files report; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Overview
{
    using System.Windows.Controls;

    public partial class UnreadFilesReportVesselView : UserControl
    {
        public UnreadFilesReportVesselView()
        {
            this.InitializeComponent();
        }
    }
}
