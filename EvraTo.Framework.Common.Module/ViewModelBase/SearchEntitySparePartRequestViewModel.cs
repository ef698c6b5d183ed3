using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search entity spare part request, as its views show and edit it.
    /// </summary>
    public class SearchEntitySparePartRequestViewModel : BaseEntityWrapper<SearchEntitySparePartRequest>
    {
        #region Constructors

        public SearchEntitySparePartRequestViewModel(SearchEntitySparePartRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchEntitySparePartRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchEntitySparePartRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.Critical"/>
        /// </summary>
        public int Critical
        {
            get { return Entity != null ? Entity.Critical : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Critical, value))
                {
                    Entity.Critical = value;
                    RaisePropertyChanged(() => Critical);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                }
            }
        }

        /// <summary>
        /// <see cref="SearchEntitySparePartRequest.MakerReferenceNumber"/>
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
        /// <see cref="SearchEntitySparePartRequest.DrawingPosition"/>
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
