using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A crew member's service on board: the vessel and contract, the sign-on, contract and
    /// transit dates, the contract length and extension, and the onboard notes.
    /// </summary>
    public partial class CrewServiceOnBoardView : UserControl
    {
        public CrewServiceOnBoardView()
        {
            InitializeComponent();
        }
    }
}
