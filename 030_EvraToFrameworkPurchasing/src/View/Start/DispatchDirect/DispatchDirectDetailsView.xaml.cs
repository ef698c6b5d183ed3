using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.DispatchDirect
{
    /// <summary>
    /// The dispatch direct wizard's details step: the freight code, the supplier the order comes from and the carrier.
    /// </summary>
    public partial class DispatchDirectDetailsView : UserControl
    {
        public DispatchDirectDetailsView()
        {
            InitializeComponent();
        }
    }
}
