using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase.VoyageReporting
{
    /// <summary>
    /// The sea passage's charter details: distance to go and drafts.
    /// </summary>
    public partial class SeaPassageCharterDetailView : UserControl
    {
        public SeaPassageCharterDetailView()
        {
            InitializeComponent();
        }
    }
}
