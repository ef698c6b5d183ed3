/*
 * Wraps FundReqNOIDocumentDetails, exposing FrdId as its one bindable property. The property
 * writes through to the entity only when an entity is present and the value differs, then raises
 * notification and calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req noi document details, as its views show and edit it.
    /// </summary>
    public class FundReqNOIDocumentDetailsViewModel : BaseEntityWrapper<FundReqNOIDocumentDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with false as the base's third argument.
        /// </summary>
        public FundReqNOIDocumentDetailsViewModel(FundReqNOIDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base. If Entity is null, FrdId reads null and ignores writes.
        /// </summary>
        public FundReqNOIDocumentDetailsViewModel()
        {
        }

        #endregion

        /// <summary>
        /// <see cref="FundReqNOIDocumentDetails.FrdId"/>
        /// </summary>
        public string FrdId
        {
            // Null when there is no entity.
            get { return Entity != null ? Entity.FrdId : default(string); }
            set
            {
                // Null and empty string count as different, so either change is written.
                if (Entity != null && !Equals(Entity.FrdId, value))
                {
                    Entity.FrdId = value;
                    RaisePropertyChanged(() => FrdId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
