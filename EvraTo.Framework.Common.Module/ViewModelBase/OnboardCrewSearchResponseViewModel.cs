using System;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An onboard crew search response, as its views show and edit it.
    /// </summary>
    public class OnboardCrewSearchResponseViewModel : BaseEntityWrapper<OnboardCrewSearchResponse>
    {
        #region Constructors

        public OnboardCrewSearchResponseViewModel(OnboardCrewSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OnboardCrewSearchResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OnboardCrewSearchResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OnboardCrewSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.CrewId"/>
        /// </summary>
        public String CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.RankShortCode"/>
        /// </summary>
        public String RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.SasId"/>
        /// </summary>
        public int? SasId
        {
            get { return Entity?.SasId; }
            set
            {
                if (Entity != null && !Equals(Entity.SasId, value))
                {
                    Entity.SasId = value;
                    RaisePropertyChanged(() => SasId);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.CrewTempId"/>
        /// </summary>
        public string CrewTempId
        {
            get { return Entity?.CrewTempId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewTempId, value))
                {
                    Entity.CrewTempId = value;
                    RaisePropertyChanged(() => CrewTempId);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.DepartmentDescription"/>
        /// </summary>
        public string DepartmentDescription
        {
            get { return Entity?.DepartmentDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentDescription, value))
                {
                    Entity.DepartmentDescription = value;
                    RaisePropertyChanged(() => DepartmentDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity?.DepartmentShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortCode, value))
                {
                    Entity.DepartmentShortCode = value;
                    RaisePropertyChanged(() => DepartmentShortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.FirstName"/>
        /// </summary>
        public String FirstName
        {
            get { return Entity != null ? Entity.FirstName : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.LastName"/>
        /// </summary>
        public String LastName
        {
            get { return Entity != null ? Entity.LastName : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.LastName, value))
                {
                    Entity.LastName = value;
                    RaisePropertyChanged(() => LastName);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.MiddleName"/>
        /// </summary>
        public String MiddleName
        {
            get { return Entity != null ? Entity.MiddleName : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.RankId"/>
        /// </summary>
        public String RankId
        {
            get { return Entity != null ? Entity.RankId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.Rank"/>
        /// </summary>
        public String Rank
        {
            get { return Entity != null ? Entity.Rank : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.PersonalCompanyNumber"/>
        /// </summary>
        public String PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.Nationality"/>
        /// </summary>
        public String Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewSearchResponse.BirthDate"/>
        /// </summary>
        public DateTime? BirthDate
        {
            get { return Entity?.BirthDate; }
            set
            {
                if (Entity != null && !Equals(Entity.BirthDate, value))
                {
                    Entity.BirthDate = value;
                    RaisePropertyChanged(() => BirthDate);
                }
            }
        }

        #endregion
    }
}
