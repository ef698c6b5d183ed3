using EvraTo.Contracts.Custom.ProcurementAndBudget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel cost analysis transaction response, as its views show and edit it.
    /// </summary>
    public class VesselCostAnalysisTransactionResponseViewModel : BaseEntityWrapper<VesselCostAnalysisTransactionResponse>
    {
        #region Constructors

        public VesselCostAnalysisTransactionResponseViewModel(VesselCostAnalysisTransactionResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselCostAnalysisTransactionResponseViewModel()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="VesselCostAnalysisTransactionResponse.PONumber"/>
        /// </summary>
        public string PONumber
        {
            get { return Entity != null ? Entity.PONumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PONumber, value))
                {
                    Entity.PONumber = value;
                    RaisePropertyChanged(() => PONumber);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
