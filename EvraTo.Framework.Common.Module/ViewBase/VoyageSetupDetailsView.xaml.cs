using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The vessel's voyage setup: engines, generators, ratings, pitch and the cargo tanks and holds.
    /// </summary>
    public partial class VoyageSetupDetailsView : UserControl
    {
        public VoyageSetupDetailsView()
        {
            InitializeComponent();
        }
    }
}
