using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.CompanyVettingList
{
    /// <summary>
    /// The details pane of the vetting list: the company request behind the selected row.
    /// </summary>
    public partial class CompanyVettingDetailsView : UserControl
    {
        public CompanyVettingDetailsView()
        {
            InitializeComponent();
        }
    }
}
