/*
 * Exposes a DocumentExpiryDetails to views. Its entity-backed properties write through and, only
 * when object.Equals sees a difference, notify and call AddConditionalIsDirty. With no Entity they
 * read the type's default and ignore writes. Three more values, CrewFullName, DaysTillExpiry and
 * SerialNumber, live on the wrapper alone and change through Set without calling
 * AddConditionalIsDirty. They are filled in by whoever builds the wrapper and are not stored in
 * the entity.
 */
using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A document expiry details, as its views show and edit it.
    /// </summary>
    public class DocumentExpiryDetailsViewModel : BaseEntityWrapper<DocumentExpiryDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes no entity to the base, so every entity-backed property reads its default and
        /// ignores writes while Entity is null; the three wrapper-only values still work.
        /// </summary>
        public DocumentExpiryDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity, passing false as the base's third flag like the other
        /// existing-entity wrappers here.
        /// </summary>
        public DocumentExpiryDetailsViewModel(DocumentExpiryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held on the wrapper, not the entity; nothing here derives it from entity fields.
        /// </summary>
        private string _crewFullName;

        public string CrewFullName
        {
            get { return _crewFullName; }
            // Set stores the value and notifies; no AddConditionalIsDirty call follows, unlike the
            // entity-backed setters below.
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// Not computed from CrdExpiryDate or any other field here. It holds whatever is assigned,
        /// and null when nothing is.
        /// </summary>
        private int? _daysTillExpiry;

        public int? DaysTillExpiry
        {
            get { return _daysTillExpiry; }
            set { Set(() => DaysTillExpiry, ref _daysTillExpiry, value); }
        }

        /// <summary>
        /// Starts at 0 and is not read by anything in this class; its value comes from whoever
        /// fills the wrapper.
        /// </summary>
        private int _serialNumber;

        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.CrdExpiryDate"/>
        /// </summary>
        public DateTime? CrdExpiryDate
        {
            // Reads null with no Entity, which a view cannot tell from a stored null.
            get { return Entity != null ? Entity.CrdExpiryDate : default(DateTime?); }
            set
            {
                // DateTime.Equals compares ticks and ignores DateTimeKind. Null and null count as
                // equal, while null and a date do not. DaysTillExpiry is not updated when this
                // changes.
                if (Entity != null && !Equals(Entity.CrdExpiryDate, value))
                {
                    Entity.CrdExpiryDate = value;
                    RaisePropertyChanged(() => CrdExpiryDate);
                    // Reached only on an actual change; a repeated write of the same date never
                    // calls it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.CrdIssuedDate"/>
        /// </summary>
        public DateTime? CrdIssuedDate
        {
            get { return Entity != null ? Entity.CrdIssuedDate : default(DateTime?); }
            set
            {
                // Nothing keeps this before CrdExpiryDate; any pair is stored as given.
                if (Entity != null && !Equals(Entity.CrdIssuedDate, value))
                {
                    Entity.CrdIssuedDate = value;
                    RaisePropertyChanged(() => CrdIssuedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.CrdNumber"/>
        /// </summary>
        public string CrdNumber
        {
            get { return Entity != null ? Entity.CrdNumber : default(string); }
            set
            {
                // String comparison is ordinal and case-sensitive, and null differs from "", so a
                // case-only edit or clearing a null to empty marks the record dirty.
                if (Entity != null && !Equals(Entity.CrdNumber, value))
                {
                    Entity.CrdNumber = value;
                    RaisePropertyChanged(() => CrdNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.CrewPCN"/>
        /// </summary>
        public string CrewPCN
        {
            get { return Entity != null ? Entity.CrewPCN : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPCN, value))
                {
                    Entity.CrewPCN = value;
                    RaisePropertyChanged(() => CrewPCN);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.CurrentStatus"/>
        /// </summary>
        public string CurrentStatus
        {
            get { return Entity != null ? Entity.CurrentStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentStatus, value))
                {
                    // CurrentStatus is a plain stored string; it is not derived from the dates
                    // here, unlike DocumentStatus in the compliance document wrapper.
                    Entity.CurrentStatus = value;
                    RaisePropertyChanged(() => CurrentStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.DocCountryDesc"/>
        /// </summary>
        public string DocCountryDesc
        {
            get { return Entity != null ? Entity.DocCountryDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocCountryDesc, value))
                {
                    Entity.DocCountryDesc = value;
                    RaisePropertyChanged(() => DocCountryDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.DocDesc"/>
        /// </summary>
        public string DocDesc
        {
            get { return Entity != null ? Entity.DocDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocDesc, value))
                {
                    Entity.DocDesc = value;
                    RaisePropertyChanged(() => DocDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.DocRef"/>
        /// </summary>
        public string DocRef
        {
            get { return Entity != null ? Entity.DocRef : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocRef, value))
                {
                    Entity.DocRef = value;
                    // Each setter notifies before it calls AddConditionalIsDirty. Change handlers
                    // therefore already see the new value in the entity, while the dirty state has
                    // not yet been updated for this edit.
                    RaisePropertyChanged(() => DocRef);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.MobCellDesc"/>
        /// </summary>
        public string MobCellDesc
        {
            get { return Entity != null ? Entity.MobCellDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MobCellDesc, value))
                {
                    Entity.MobCellDesc = value;
                    RaisePropertyChanged(() => MobCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.NatId"/>
        /// </summary>
        public string NatId
        {
            get { return Entity != null ? Entity.NatId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NatId, value))
                {
                    Entity.NatId = value;
                    RaisePropertyChanged(() => NatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.PlanCellDesc"/>
        /// </summary>
        public string PlanCellDesc
        {
            get { return Entity != null ? Entity.PlanCellDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanCellDesc, value))
                {
                    Entity.PlanCellDesc = value;
                    RaisePropertyChanged(() => PlanCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.PlannedStartDate"/>
        /// </summary>
        public DateTime? PlannedStartDate
        {
            get { return Entity != null ? Entity.PlannedStartDate : default(DateTime?); }
            set
            {
                // PlannedStartDate is independent of SetStartDate and SetEndDate; none of the
                // three setters touches the others.
                if (Entity != null && !Equals(Entity.PlannedStartDate, value))
                {
                    Entity.PlannedStartDate = value;
                    RaisePropertyChanged(() => PlannedStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.PlannedVesselName"/>
        /// </summary>
        public string PlannedVesselName
        {
            get { return Entity != null ? Entity.PlannedVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlannedVesselName, value))
                {
                    Entity.PlannedVesselName = value;
                    RaisePropertyChanged(() => PlannedVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.PrimaryDocument"/>
        /// </summary>
        public bool PrimaryDocument
        {
            // Reads false with no Entity, the same as a stored false.
            get { return Entity != null ? Entity.PrimaryDocument : default(bool); }
            set
            {
                // Only a flip of the flag passes the Equals check; writing the current value again
                // raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.PrimaryDocument, value))
                {
                    Entity.PrimaryDocument = value;
                    RaisePropertyChanged(() => PrimaryDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.RankDesc"/>
        /// </summary>
        public string RankDesc
        {
            get { return Entity != null ? Entity.RankDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDesc, value))
                {
                    Entity.RankDesc = value;
                    RaisePropertyChanged(() => RankDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.SetEndDate"/>
        /// </summary>
        public DateTime? SetEndDate
        {
            get { return Entity != null ? Entity.SetEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SetEndDate, value))
                {
                    // No order is enforced between SetStartDate and SetEndDate; an end before the
                    // start is stored as given.
                    Entity.SetEndDate = value;
                    RaisePropertyChanged(() => SetEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.SetStartDate"/>
        /// </summary>
        public DateTime? SetStartDate
        {
            get { return Entity != null ? Entity.SetStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SetStartDate, value))
                {
                    Entity.SetStartDate = value;
                    RaisePropertyChanged(() => SetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentExpiryDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    // VesselName is separate from PlannedVesselName; setting one leaves the other
                    // unchanged.
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
