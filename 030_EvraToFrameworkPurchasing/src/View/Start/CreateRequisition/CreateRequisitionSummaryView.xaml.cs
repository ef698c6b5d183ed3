using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    /// <summary>
    /// The create requisition wizard's summary step (CreateRequisitionSummaryViewModel): the same
    /// summary as the new requisition wizard's, which reads the same step members and shared data.
    /// </summary>
    public partial class CreateRequisitionSummaryView : UserControl
    {
        public CreateRequisitionSummaryView()
        {
            InitializeComponent();
        }
    }
}
