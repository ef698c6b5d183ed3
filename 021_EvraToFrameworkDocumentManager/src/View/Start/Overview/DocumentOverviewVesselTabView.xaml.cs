/*
 * Code-behind for the vessel documents tab; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Overview
{
    using System.Windows.Controls;

    public partial class DocumentOverviewVesselTabView : UserControl
    {
        public DocumentOverviewVesselTabView()
        {
            this.InitializeComponent();
        }
    }
}
