using System.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Purchasing.View.Start.CreateNewRequisition
{
    /// <summary>
    /// Code behind for Create New Requisition Details View
    /// </summary>
    public partial class CreateNewRequisitionDetailsView : UserControl
    {
        #region Constructor
        public CreateNewRequisitionDetailsView()
        {
            // InitializeComponent builds the XAML tree; named controls such as LookupControlVessel
            // stay null until it returns, so touch them only afterwards.
            InitializeComponent();
        }
        #endregion
    }
}
