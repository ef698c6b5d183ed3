using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.CompanyVettingList
{
    /// <summary>
    /// CompanyVettingListView
    /// </summary>
    public partial class CompanyVettingListView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyVettingListView"/> class.
        /// </summary>
        public CompanyVettingListView()
        {
            // InitializeComponent loads the XAML markup and connects its named elements, so it
            // must run before any code in this class touches those elements.
            InitializeComponent();
        }
    }
}
