using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage daily order details response, as its views show and edit it.
    /// </summary>
    public class VoyageDailyOrderDetailsResponseViewModel : BaseEntityWrapper<VoyageDailyOrderDetailsResponse>
    {
        #region Constructors

        public VoyageDailyOrderDetailsResponseViewModel()
        {
        }

        public VoyageDailyOrderDetailsResponseViewModel(VoyageDailyOrderDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VoyageDailyOrderDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageDailyOrderDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity?.StartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity?.EndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.PlkIdReason"/>
        /// </summary>
        public string PlkIdReason
        {
            get { return Entity?.PlkIdReason; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdReason, value))
                {
                    Entity.PlkIdReason = value;
                    RaisePropertyChanged(() => PlkIdReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.ReasonDescription"/>
        /// </summary>
        public string ReasonDescription
        {
            get { return Entity?.ReasonDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonDescription, value))
                {
                    Entity.ReasonDescription = value;
                    RaisePropertyChanged(() => ReasonDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.OrderedRPM"/>
        /// </summary>
        public decimal? OrderedRPM
        {
            get { return Entity?.OrderedRPM; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderedRPM, value))
                {
                    Entity.OrderedRPM = value;
                    RaisePropertyChanged(() => OrderedRPM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.OrderedSpeed"/>
        /// </summary>
        public decimal? OrderedSpeed
        {
            get { return Entity?.OrderedSpeed; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderedSpeed, value))
                {
                    Entity.OrderedSpeed = value;
                    RaisePropertyChanged(() => OrderedSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.VodId"/>
        /// </summary>
        public string VodId
        {
            get { return Entity?.VodId; }
            set
            {
                if (Entity != null && !Equals(Entity.VodId, value))
                {
                    Entity.VodId = value;
                    RaisePropertyChanged(() => VodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.VodDeleted"/>
        /// </summary>
        public bool VodDeleted
        {
            get { return Entity != null ? Entity.VodDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.VodDeleted, value))
                {
                    Entity.VodDeleted = value;
                    RaisePropertyChanged(() => VodDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderDetailsResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
