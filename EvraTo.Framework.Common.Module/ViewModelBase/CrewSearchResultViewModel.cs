using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew search result as the crew screens hand it to one another.
    /// </summary>
    public class CrewSearchResultViewModel : BaseEntityWrapper<CrewSearchResult>
    {
        #region Constructors

        public CrewSearchResultViewModel()
        {
        }

        public CrewSearchResultViewModel(CrewSearchResult entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewSearchResult.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.VesselEndDate"/>
        /// </summary>
        public DateTime? VesselEndDate
        {
            get { return Entity != null ? Entity.VesselEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselEndDate, value))
                {
                    Entity.VesselEndDate = value;
                    RaisePropertyChanged(() => VesselEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.EmploymentType"/>
        /// </summary>
        public string EmploymentType
        {
            get { return Entity != null ? Entity.EmploymentType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EmploymentType, value))
                {
                    Entity.EmploymentType = value;
                    RaisePropertyChanged(() => EmploymentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.IsB2BRelationPresent"/>
        /// </summary>
        public bool IsB2BRelationPresent
        {
            get { return Entity != null ? Entity.IsB2BRelationPresent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsB2BRelationPresent, value))
                {
                    Entity.IsB2BRelationPresent = value;
                    RaisePropertyChanged(() => IsB2BRelationPresent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.NotToBeReEmployedId"/>
        /// </summary>
        public string NotToBeReEmployedId
        {
            get { return Entity != null ? Entity.NotToBeReEmployedId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NotToBeReEmployedId, value))
                {
                    Entity.NotToBeReEmployedId = value;
                    RaisePropertyChanged(() => NotToBeReEmployedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewSearchResult.ReadyForPromotion"/>
        /// </summary>
        public bool? ReadyForPromotion
        {
            get { return Entity != null ? Entity.ReadyForPromotion : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReadyForPromotion, value))
                {
                    Entity.ReadyForPromotion = value;
                    RaisePropertyChanged(() => ReadyForPromotion);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Vessel

        private string _vesselId;

        /// <summary>
        /// The vessel the crew member was looked up for.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        #endregion
    }
}
