using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.DispatchDirect
{
    /// <summary>
    /// The dispatch direct wizard's communication step: how the order is sent, its recipients, notes and documents.
    /// </summary>
    public partial class DispatchDirectCommunicationView : UserControl
    {
        public DispatchDirectCommunicationView()
        {
            InitializeComponent();
        }
    }
}
