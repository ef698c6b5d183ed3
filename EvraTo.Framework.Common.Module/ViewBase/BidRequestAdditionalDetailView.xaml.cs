using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The bid request's details: vessel, currency, budget period, trading area and crew complement.
    /// </summary>
    public partial class BidRequestAdditionalDetailView : UserControl
    {
        public BidRequestAdditionalDetailView()
        {
            InitializeComponent();
        }
    }
}
