using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search entity spare part response, as its views show and edit it.
    /// </summary>
    public class SearchEntitySparePartResponseViewModel : BaseEntityWrapper<SearchEntitySparePartResponse>
    {
        #region Constructors

        public SearchEntitySparePartResponseViewModel(SearchEntitySparePartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchEntitySparePartResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchEntitySparePartResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.EpiId"/>
        /// </summary>
        public string EpiId
        {
            get { return Entity?.EpiId; }
            set
            {
                if (Entity != null && !Equals(Entity.EpiId, value))
                {
                    Entity.EpiId = value;
                    RaisePropertyChanged(() => EpiId);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.EntityInventoryName"/>
        /// </summary>
        public string EntityInventoryName
        {
            get { return Entity?.EntityInventoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.EntityInventoryName, value))
                {
                    Entity.EntityInventoryName = value;
                    RaisePropertyChanged(() => EntityInventoryName);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartResponse.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                }
            }
        }

        #endregion
    }
}
