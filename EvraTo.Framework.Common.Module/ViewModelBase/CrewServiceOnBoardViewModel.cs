using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service on board, as its views show and edit it.
    /// </summary>
    public class CrewServiceOnBoardViewModel : BaseEntityWrapper<CrewServiceOnBoard>
    {
        #region Constructors

        public CrewServiceOnBoardViewModel(CrewServiceOnBoard entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceOnBoard.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity?.SignOffDate; }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ContractCompany"/>
        /// </summary>
        public string ContractCompany
        {
            get { return Entity?.ContractCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractCompany, value))
                {
                    Entity.ContractCompany = value;
                    RaisePropertyChanged(() => ContractCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ContractType"/>
        /// </summary>
        public string ContractType
        {
            get { return Entity?.ContractType; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractType, value))
                {
                    Entity.ContractType = value;
                    RaisePropertyChanged(() => ContractType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity != null ? Entity.CrewServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.StxId"/>
        /// </summary>
        public string StxId
        {
            get { return Entity != null ? Entity.StxId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StxId, value))
                {
                    Entity.StxId = value;
                    RaisePropertyChanged(() => StxId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="CrewServiceOnBoard.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.MobilisationServiceNotes"/>
        /// </summary>
        public string MobilisationServiceNotes
        {
            get { return Entity?.MobilisationServiceNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationServiceNotes, value))
                {
                    Entity.MobilisationServiceNotes = value;
                    RaisePropertyChanged(() => MobilisationServiceNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Saves the service's mobilisation notes (service id, notes); the screen that shows the
        /// service sets it.
        /// </summary>
        public Action<string, string> OnSaveMobilisationNotesRequested { get; set; }
    }
}
