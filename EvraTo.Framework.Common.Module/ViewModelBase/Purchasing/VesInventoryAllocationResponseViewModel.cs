using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A ves inventory allocation response, as its views show and edit it.
    /// </summary>
    public class VesInventoryAllocationResponseViewModel : BaseEntityWrapper<VesInventoryAllocationResponse>
    {
        #region Constructors

        public VesInventoryAllocationResponseViewModel()
        {
        }

        public VesInventoryAllocationResponseViewModel(VesInventoryAllocationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vtiQuantity"/>
        /// </summary>
        public int vtiQuantity
        {
            get { return Entity != null ? Entity.vtiQuantity : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.vtiQuantity, value))
                {
                    Entity.vtiQuantity = value;
                    RaisePropertyChanged(() => vtiQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vesIdDest"/>
        /// </summary>
        public string vesIdDest
        {
            get { return Entity?.vesIdDest; }
            set
            {
                if (Entity != null && !Equals(Entity.vesIdDest, value))
                {
                    Entity.vesIdDest = value;
                    RaisePropertyChanged(() => vesIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.coyIdDest"/>
        /// </summary>
        public string coyIdDest
        {
            get { return Entity != null ? Entity.coyIdDest : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyIdDest, value))
                {
                    Entity.coyIdDest = value;
                    RaisePropertyChanged(() => coyIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.coyIdSrc"/>
        /// </summary>
        public string coyIdSrc
        {
            get { return Entity != null ? Entity.coyIdSrc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyIdSrc, value))
                {
                    Entity.coyIdSrc = value;
                    RaisePropertyChanged(() => coyIdSrc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vesIdSrc"/>
        /// </summary>
        public string vesIdSrc
        {
            get { return Entity != null ? Entity.vesIdSrc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesIdSrc, value))
                {
                    Entity.vesIdSrc = value;
                    RaisePropertyChanged(() => vesIdSrc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vivId"/>
        /// </summary>
        public string vivId
        {
            get { return Entity != null ? Entity.vivId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vivId, value))
                {
                    Entity.vivId = value;
                    RaisePropertyChanged(() => vivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vtiId"/>
        /// </summary>
        public string vtiId
        {
            get { return Entity != null ? Entity.vtiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vtiId, value))
                {
                    Entity.vtiId = value;
                    RaisePropertyChanged(() => vtiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.welnerenIdDest"/>
        /// </summary>
        public string welnerenIdDest
        {
            get { return Entity != null ? Entity.welnerenIdDest : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.welnerenIdDest, value))
                {
                    Entity.welnerenIdDest = value;
                    RaisePropertyChanged(() => welnerenIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.welnerenIdSrc"/>
        /// </summary>
        public string welnerenIdSrc
        {
            get { return Entity != null ? Entity.welnerenIdSrc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.welnerenIdSrc, value))
                {
                    Entity.welnerenIdSrc = value;
                    RaisePropertyChanged(() => welnerenIdSrc);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
