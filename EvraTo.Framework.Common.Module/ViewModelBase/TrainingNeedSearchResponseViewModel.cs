/*
 * Presents one training need search result to views: twenty properties pass straight through to
 * the wrapped entity, and three are built here. Pass-through getters return the type's default
 * when there is no entity; setters change the entity only when one exists and the value differs,
 * then raise that property's notice and call AddConditionalIsDirty. SerialNumber is a row number
 * held only in this wrapper. CrewFullName joins first and last name with a space and trims, so
 * "Ann" with a null last name gives "Ann". AppraisalDesc is the vessel name alone when the report
 * date is null, otherwise "name - dd-MMM-yyyy".
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A training need search response, as its views show and edit it.
    /// </summary>
    public class TrainingNeedSearchResponseViewModel : BaseEntityWrapper<TrainingNeedSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Gives the base false as its third argument and forwards both flags unchanged; the entity
        /// is passed as given, so a null one is not replaced with an empty entity here.
        /// </summary>
        public TrainingNeedSearchResponseViewModel(TrainingNeedSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor; the Entity null checks in every pass-through
        /// property make reads return defaults and writes do nothing when no entity is set.
        /// </summary>
        public TrainingNeedSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CmpCellDesc"/>
        /// </summary>
        public string CmpCellDesc
        {
            // A missing entity yields null rather than an exception, so a binding made before an
            // entity is attached shows an empty value.
            get { return Entity != null ? Entity.CmpCellDesc : default(string); }
            set
            {
                // The static Equals compares strings ordinally and case-sensitively, so rebinding
                // the same text does nothing, while a change of letter case alone counts as a
                // change.
                if (Entity != null && !Equals(Entity.CmpCellDesc, value))
                {
                    Entity.CmpCellDesc = value;
                    // The entity is written before the notice, so a listener that reads
                    // CmpCellDesc in its handler already sees the new value.
                    RaisePropertyChanged(() => CmpCellDesc);
                    // Reached only after a real change: a write with an equal value, or with no
                    // entity, gets neither the notice nor this call.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CourseName"/>
        /// </summary>
        public string CourseName
        {
            get { return Entity != null ? Entity.CourseName : default(string); }
            set
            {
                // Null and the empty string differ under Equals, so replacing a null course name
                // with "" is treated as an edit.
                if (Entity != null && !Equals(Entity.CourseName, value))
                {
                    Entity.CourseName = value;
                    RaisePropertyChanged(() => CourseName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity != null ? Entity.CreatedBy : default(string); }
            set
            {
                // Setting this audit field does not touch CreatedOn, UpdatedBy or UpdatedOn; each
                // one changes only through its own property.
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CreatedOn"/>
        /// </summary>
        public System.DateTime? CreatedOn
        {
            // default(System.DateTime?) is null, so with no entity the date reads as empty rather
            // than as DateTime.MinValue.
            get { return Entity != null ? Entity.CreatedOn : default(System.DateTime?); }
            set
            {
                // Both sides box to a DateTime or to null. Two nulls are equal, and two dates are
                // compared by their ticks, so setting the same moment again does not reach
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CrewDocumentName"/>
        /// </summary>
        public string CrewDocumentName
        {
            get { return Entity != null ? Entity.CrewDocumentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentName, value))
                {
                    Entity.CrewDocumentName = value;
                    RaisePropertyChanged(() => CrewDocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // The identifier is stored as given, with no trimming or format check.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CrewPcn"/>
        /// </summary>
        public string CrewPcn
        {
            get { return Entity != null ? Entity.CrewPcn : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPcn, value))
                {
                    Entity.CrewPcn = value;
                    RaisePropertyChanged(() => CrewPcn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.CrewRankDesc"/>
        /// </summary>
        public string CrewRankDesc
        {
            get { return Entity != null ? Entity.CrewRankDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRankDesc, value))
                {
                    Entity.CrewRankDesc = value;
                    RaisePropertyChanged(() => CrewRankDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.DeliveryModeDesc"/>
        /// </summary>
        public string DeliveryModeDesc
        {
            get { return Entity != null ? Entity.DeliveryModeDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryModeDesc, value))
                {
                    Entity.DeliveryModeDesc = value;
                    RaisePropertyChanged(() => DeliveryModeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.EndDate"/>
        /// </summary>
        public System.DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(System.DateTime?); }
            set
            {
                // EndDate is not checked against StartDate; any value, including one before the
                // start, is stored as given.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.MobCellDesc"/>
        /// </summary>
        public string MobCellDesc
        {
            get { return Entity != null ? Entity.MobCellDesc : default(string); }
            set
            {
                // Whitespace counts under Equals: " A" and "A" differ, so adding or removing a
                // trailing space is a separate edit.
                if (Entity != null && !Equals(Entity.MobCellDesc, value))
                {
                    Entity.MobCellDesc = value;
                    RaisePropertyChanged(() => MobCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.PlanningCellDesc"/>
        /// </summary>
        public string PlanningCellDesc
        {
            get { return Entity != null ? Entity.PlanningCellDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningCellDesc, value))
                {
                    Entity.PlanningCellDesc = value;
                    RaisePropertyChanged(() => PlanningCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.RaisedBy"/>
        /// </summary>
        public string RaisedBy
        {
            get { return Entity != null ? Entity.RaisedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RaisedBy, value))
                {
                    Entity.RaisedBy = value;
                    RaisePropertyChanged(() => RaisedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.ServiceVesselName"/>
        /// </summary>
        public string ServiceVesselName
        {
            get { return Entity != null ? Entity.ServiceVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceVesselName, value))
                {
                    Entity.ServiceVesselName = value;
                    RaisePropertyChanged(() => ServiceVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.StartDate"/>
        /// </summary>
        public System.DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(System.DateTime?); }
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
        /// <see cref="TrainingNeedSearchResponse.TrainingNeedId"/>
        /// </summary>
        public string TrainingNeedId
        {
            get { return Entity != null ? Entity.TrainingNeedId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TrainingNeedId, value))
                {
                    Entity.TrainingNeedId = value;
                    RaisePropertyChanged(() => TrainingNeedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.TrainingNeedStatus"/>
        /// </summary>
        public string TrainingNeedStatus
        {
            get { return Entity != null ? Entity.TrainingNeedStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TrainingNeedStatus, value))
                {
                    // The status is a plain string here; the setter accepts any text, null
                    // included.
                    Entity.TrainingNeedStatus = value;
                    RaisePropertyChanged(() => TrainingNeedStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.UpdatedBy"/>
        /// </summary>
        public string UpdatedBy
        {
            get { return Entity != null ? Entity.UpdatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedBy, value))
                {
                    Entity.UpdatedBy = value;
                    RaisePropertyChanged(() => UpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.UpdatedOn"/>
        /// </summary>
        public System.DateTime? UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(System.DateTime?); }
            set
            {
                // The whole value is compared, so a date that differs only in time of day, even by
                // a single tick, is a change.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TrainingNeedSearchResponse.ValidationStatusDesc"/>
        /// </summary>
        public string ValidationStatusDesc
        {
            get { return Entity != null ? Entity.ValidationStatusDesc : default(string); }
            set
            {
                // A write made while the entity is missing is dropped silently, with no exception,
                // no notice and no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.ValidationStatusDesc, value))
                {
                    Entity.ValidationStatusDesc = value;
                    RaisePropertyChanged(() => ValidationStatusDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for SerialNumber. It starts at zero and is held by this wrapper, not by
        /// the entity, so a new wrapper built for the same entity starts again at zero.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's serial number in the tracking list.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            // Passes the field and value to Set with the property expression. No
            // AddConditionalIsDirty call follows, unlike the pass-through setters, so renumbering
            // rows does not go through that call.
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// The crew's first and last name.
        /// </summary>
        public string CrewFullName => (Entity?.CrewFirstName + " " + Entity?.CrewLastName).Trim();

        /// <summary>
        /// The appraisal the need was raised in: its vessel and report date.
        /// </summary>
        public string AppraisalDesc => Entity?.AppraisalReportDate == null ? Entity?.AppraisalVesselName : $"{Entity.AppraisalVesselName} - {Entity.AppraisalReportDate:dd-MMM-yyyy}";
    }
}
