/*
 * Wraps one crew formal warning record so views can show and edit it. Each property reads from the
 * wrapped entity, or returns its type default when there is none. A setter writes only with an
 * entity and a different value, then raises that property's notice and calls
 * AddConditionalIsDirty. A second constructor starts from a new empty entity and passes true as
 * the base's third argument, where the entity-taking one passes false. Dates, ids and names are
 * set one at a time, with no cross-field checks.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew formal warning main, as its views show and edit it.
    /// </summary>
    public class CrewFormalWarningMainViewModel : BaseEntityWrapper<CrewFormalWarningMain>
    {
        #region Constructors

        /// <summary>
        /// Used for an existing entity. The third base argument is false, where the new-record
        /// constructor passes true.
        /// </summary>
        public CrewFormalWarningMainViewModel(CrewFormalWarningMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew formal warning main; the caller fills it in.
        /// </summary>
        public CrewFormalWarningMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewFormalWarningMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is given. If Entity stays null, every getter returns its default and every
        /// setter does nothing.
        /// </summary>
        public CrewFormalWarningMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewFormalWarningMain.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // With no entity this reads as null, as every string property here does.
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.FormalWarningId"/>
        /// </summary>
        public string FormalWarningId
        {
            get { return Entity != null ? Entity.FormalWarningId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormalWarningId, value))
                {
                    Entity.FormalWarningId = value;
                    RaisePropertyChanged(() => FormalWarningId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.IsAdmittedToMisconduct"/>
        /// </summary>
        public bool IsAdmittedToMisconduct
        {
            // False with no entity, so a view cannot tell a missing record from a "not admitted"
            // answer.
            get { return Entity != null ? Entity.IsAdmittedToMisconduct : default(bool); }
            set
            {
                // Only a real flip writes. True over true raises no notice and runs no dirty step.
                if (Entity != null && !Equals(Entity.IsAdmittedToMisconduct, value))
                {
                    Entity.IsAdmittedToMisconduct = value;
                    RaisePropertyChanged(() => IsAdmittedToMisconduct);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.MasterCrwId"/>
        /// </summary>
        public string MasterCrwId
        {
            get { return Entity != null ? Entity.MasterCrwId : default(string); }
            set
            {
                // The master's id is stored as given. Nothing here ties it to CrewId or
                // WitnessCrewId.
                if (Entity != null && !Equals(Entity.MasterCrwId, value))
                {
                    Entity.MasterCrwId = value;
                    RaisePropertyChanged(() => MasterCrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                // RankDescription is not derived from RankId. Each is written only through its own
                // setter.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.RankId"/>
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
        /// <see cref="CrewFormalWarningMain.SeafarerComment"/>
        /// </summary>
        public string SeafarerComment
        {
            get { return Entity != null ? Entity.SeafarerComment : default(string); }
            set
            {
                // Free text, compared ordinally, so changing only trailing spaces still counts as
                // an edit.
                if (Entity != null && !Equals(Entity.SeafarerComment, value))
                {
                    Entity.SeafarerComment = value;
                    RaisePropertyChanged(() => SeafarerComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.ServiceEndDate"/>
        /// </summary>
        public System.DateTime? ServiceEndDate
        {
            // Null when there is no entity or no end date.
            get { return Entity != null ? Entity.ServiceEndDate : default(System.DateTime?); }
            set
            {
                // DateTime compares ticks only, so the same ticks with a different Kind are
                // treated as unchanged.
                if (Entity != null && !Equals(Entity.ServiceEndDate, value))
                {
                    Entity.ServiceEndDate = value;
                    RaisePropertyChanged(() => ServiceEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.ServiceStartDate"/>
        /// </summary>
        public System.DateTime? ServiceStartDate
        {
            get { return Entity != null ? Entity.ServiceStartDate : default(System.DateTime?); }
            set
            {
                // Nothing checks that the start date comes before ServiceEndDate. A view can set
                // them in either order.
                if (Entity != null && !Equals(Entity.ServiceStartDate, value))
                {
                    Entity.ServiceStartDate = value;
                    RaisePropertyChanged(() => ServiceStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.SubstanceOfReport"/>
        /// </summary>
        public string SubstanceOfReport
        {
            get { return Entity != null ? Entity.SubstanceOfReport : default(string); }
            set
            {
                // Replacing the text with an equal string is skipped, so re-binding the same text
                // does not mark the row.
                if (Entity != null && !Equals(Entity.SubstanceOfReport, value))
                {
                    Entity.SubstanceOfReport = value;
                    RaisePropertyChanged(() => SubstanceOfReport);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.WarningIssueDate"/>
        /// </summary>
        public System.DateTime? WarningIssueDate
        {
            get { return Entity != null ? Entity.WarningIssueDate : default(System.DateTime?); }
            set
            {
                // The issue date is not checked against the service start or end dates.
                if (Entity != null && !Equals(Entity.WarningIssueDate, value))
                {
                    Entity.WarningIssueDate = value;
                    RaisePropertyChanged(() => WarningIssueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.WitnessCrewId"/>
        /// </summary>
        public string WitnessCrewId
        {
            get { return Entity != null ? Entity.WitnessCrewId : default(string); }
            set
            {
                // WitnessCrewId, WitnessName, WitnessRankId and WitnessRankDescription are set
                // separately. Changing the id leaves the name and rank as they were.
                if (Entity != null && !Equals(Entity.WitnessCrewId, value))
                {
                    Entity.WitnessCrewId = value;
                    RaisePropertyChanged(() => WitnessCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.WitnessName"/>
        /// </summary>
        public string WitnessName
        {
            get { return Entity != null ? Entity.WitnessName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WitnessName, value))
                {
                    Entity.WitnessName = value;
                    RaisePropertyChanged(() => WitnessName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.WitnessRankDescription"/>
        /// </summary>
        public string WitnessRankDescription
        {
            get { return Entity != null ? Entity.WitnessRankDescription : default(string); }
            set
            {
                // The description is not looked up from WitnessRankId.
                if (Entity != null && !Equals(Entity.WitnessRankDescription, value))
                {
                    Entity.WitnessRankDescription = value;
                    RaisePropertyChanged(() => WitnessRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewFormalWarningMain.WitnessRankId"/>
        /// </summary>
        public string WitnessRankId
        {
            get { return Entity != null ? Entity.WitnessRankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WitnessRankId, value))
                {
                    Entity.WitnessRankId = value;
                    RaisePropertyChanged(() => WitnessRankId);
                    // The dirty step runs last, as in every entity-backed setter, after listeners
                    // have seen the new witness rank id.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
