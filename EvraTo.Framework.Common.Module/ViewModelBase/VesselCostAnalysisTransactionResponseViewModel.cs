/*
 * Shows a vessel cost analysis transaction row. PONumber can be edited through the entity, and an
 * order-button flag lives only on the view model. The voucher, type and document fields are
 * read-only pass-throughs that return null when there is no entity.
 */
using EvraTo.Framework.Common.Model.Finance;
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

        /// <summary>
        /// Forwards the dirty-marking and delete-confirmation flags; the third base argument is
        /// fixed at false.
        /// </summary>
        public VesselCostAnalysisTransactionResponseViewModel(VesselCostAnalysisTransactionResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base class; every member here handles its absence.
        /// </summary>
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
                // An equal value, including null over null, changes nothing and does not mark the
                // row dirty.
                if (Entity != null && !Equals(Entity.PONumber, value))
                {
                    Entity.PONumber = value;
                    RaisePropertyChanged(() => PONumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held outside the entity, so it is not part of the wrapped record.
        /// </summary>
        private bool _isOrderButton;

        /// <summary>
        /// Whether the row offers its order.
        /// </summary>
        public bool IsOrderButton
        {
            get { return _isOrderButton; }
            // Unlike PONumber, no AddConditionalIsDirty call follows, so toggling the flag here
            // does not mark the row changed.
            set { Set(() => IsOrderButton, ref _isOrderButton, value); }
        }

        /// <summary>
        /// <see cref="VesselCostAnalysisTransactionResponse.Voucher"/>
        /// </summary>
        public string Voucher => Entity?.Voucher;

        /// <summary>
        /// <see cref="VesselCostAnalysisTransactionResponse.Type"/>
        /// </summary>
        public string Type => Entity?.Type;

        /// <summary>
        /// <see cref="VesselCostAnalysisTransactionResponse.DocumentId"/>
        /// </summary>
        public string DocumentId => Entity?.DocumentId;

        /// <summary>
        /// <see cref="VesselCostAnalysisTransactionResponse.DocumentEttId"/>
        /// </summary>
        public string DocumentEttId => Entity?.DocumentEttId;

        /// <summary>
        /// <see cref="VesselCostAnalysisTransactionResponse.DocumentCount"/>
        /// </summary>
        public int? DocumentCount => Entity?.DocumentCount;
    }
}
