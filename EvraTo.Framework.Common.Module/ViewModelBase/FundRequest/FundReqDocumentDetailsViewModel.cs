/*
 * Wraps FundReqDocumentDetails with FrdId as the only property that writes through to the entity.
 * A write happens only when an entity is present and the value differs, and it raises notification
 * and calls AddConditionalIsDirty. IsNOI is a flag held on the wrapper alone.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req document details, as its views show and edit it.
    /// </summary>
    public class FundReqDocumentDetailsViewModel : BaseEntityWrapper<FundReqDocumentDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with false as the base's third argument.
        /// </summary>
        public FundReqDocumentDetailsViewModel(FundReqDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base. If Entity is null, FrdId reads null and ignores writes.
        /// </summary>
        public FundReqDocumentDetailsViewModel()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="FundReqDocumentDetails.FrdId"/>
        /// </summary>
        public string FrdId
        {
            // Null when there is no entity.
            get { return Entity != null ? Entity.FrdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrdId, value))
                {
                    Entity.FrdId = value;
                    RaisePropertyChanged(() => FrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Not stored on FundReqDocumentDetails.
        /// </summary>
        private bool _isNOI;
        /// <summary>
        /// True for a notice of intent document.
        /// </summary>
        public bool IsNOI
        {
            get { return _isNOI; }
            // Set stores and notifies, without a direct AddConditionalIsDirty call.
            set { Set(() => IsNOI, ref _isNOI, value); }
        }
    }
}
