/*
 * Wraps one crew change detail holding off-signer and on-signer fields along with berth, contract,
 * overlap and sign-on or sign-off data, so views can show and edit it. The first block of
 * properties forwards each field to the wrapped Entity: a setter runs only when an entity exists
 * and the value differs under object.Equals, then stores it, raises its change notice and calls
 * AddConditionalIsDirty. The crew change block adds view-only state kept on this object, such as
 * the transfer flag and date, edit permissions, the lock, tooltips, photos and the pay period, and
 * these properties do not call AddConditionalIsDirty. Helper methods set the on-signer lock from a
 * vessel configuration, fill a missing off-signer service id and load the pay period and both
 * photos through the data service. GetPayPeriodDetails needs OffSignerServiceId, so
 * UpdateOffsignerServiceIdIfNecessary has to run first for an external id to be used.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew change detail, as its views show and edit it.
    /// </summary>
    public class CrewChangeDetailViewModel : BaseEntityWrapper<CrewChangeDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and hands both optional flags through;
        /// IsTransfer stays false unless the five-argument constructor is used.
        /// </summary>
        public CrewChangeDetailViewModel(CrewChangeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself, so the entity-backed properties read as defaults and drop writes
        /// until the base holds one, while the view-only state below works either way.
        /// </summary>
        public CrewChangeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewChangeDetail.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity != null ? Entity.BerthId : default(string); }
            set
            {
                // Equals compares strings by value, so reselecting the same berth id raises
                // nothing and leaves the dirty state as it was.
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.BerthRankId"/>
        /// </summary>
        public string BerthRankId
        {
            get { return Entity != null ? Entity.BerthRankId : default(string); }
            set
            {
                // The berth rank id and its short code are separate fields; setting one does not
                // update the other, so callers keep them in step.
                if (Entity != null && !Equals(Entity.BerthRankId, value))
                {
                    Entity.BerthRankId = value;
                    RaisePropertyChanged(() => BerthRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.BerthRankShortCode"/>
        /// </summary>
        public string BerthRankShortCode
        {
            get { return Entity != null ? Entity.BerthRankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthRankShortCode, value))
                {
                    Entity.BerthRankShortCode = value;
                    RaisePropertyChanged(() => BerthRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.ContractEndDate"/>
        /// </summary>
        public DateTime? ContractEndDate
        {
            get { return Entity != null ? Entity.ContractEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractEndDate, value))
                {
                    Entity.ContractEndDate = value;
                    RaisePropertyChanged(() => ContractEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            // Without an entity this reads 0, which a view cannot tell apart from a stored length
            // of 0.
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                // The ints are boxed and compared by value, so 6 over 6 is a no-op and 6 over 9 is
                // stored, announced and dirty-marked; no range check is made, so 0 or a negative
                // length is accepted as given.
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            // Held apart from ContractLength: changing the unit does not recompute the length or
            // the contract dates, and the reverse holds too.
            get { return Entity != null ? Entity.ContractLengthUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.ContractStartDate"/>
        /// </summary>
        public DateTime? ContractStartDate
        {
            get { return Entity != null ? Entity.ContractStartDate : default(DateTime?); }
            set
            {
                // The contract start and end dates are set independently and no setter here checks
                // their order, so an end before the start is stored as given.
                if (Entity != null && !Equals(Entity.ContractStartDate, value))
                {
                    Entity.ContractStartDate = value;
                    RaisePropertyChanged(() => ContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsRankTemporary"/>
        /// </summary>
        public Boolean IsRankTemporary
        {
            // Boolean is the same type as bool, so this behaves like the other flags and reads
            // false when there is no entity.
            get { return Entity != null ? Entity.IsRankTemporary : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRankTemporary, value))
                {
                    Entity.IsRankTemporary = value;
                    RaisePropertyChanged(() => IsRankTemporary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsRelieverOnBoard"/>
        /// </summary>
        public Boolean IsRelieverOnBoard
        {
            get { return Entity != null ? Entity.IsRelieverOnBoard : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverOnBoard, value))
                {
                    Entity.IsRelieverOnBoard = value;
                    RaisePropertyChanged(() => IsRelieverOnBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsSignOff"/>
        /// </summary>
        public Boolean IsSignOff
        {
            get { return Entity != null ? Entity.IsSignOff : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSignOff, value))
                {
                    Entity.IsSignOff = value;
                    RaisePropertyChanged(() => IsSignOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsSignOn"/>
        /// </summary>
        public Boolean IsSignOn
        {
            get { return Entity != null ? Entity.IsSignOn : default(Boolean); }
            set
            {
                // IsSignOn and IsSignOff are independent flags; setting one does not clear the
                // other.
                if (Entity != null && !Equals(Entity.IsSignOn, value))
                {
                    Entity.IsSignOn = value;
                    RaisePropertyChanged(() => IsSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsTorvalixRequired"/>
        /// </summary>
        public bool? IsTorvalixRequired
        {
            // A nullable flag with three states: null, true and false. Without an entity it reads
            // null rather than false.
            get { return Entity != null ? Entity.IsTorvalixRequired : default(bool?); }
            set
            {
                // Moving from null to false is a real change under Equals, so it is stored and
                // dirty-marked even though both may look unticked in a view.
                if (Entity != null && !Equals(Entity.IsTorvalixRequired, value))
                {
                    Entity.IsTorvalixRequired = value;
                    RaisePropertyChanged(() => IsTorvalixRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsUpdateOnSignerRank"/>
        /// </summary>
        public bool IsUpdateOnSignerRank
        {
            get { return Entity != null ? Entity.IsUpdateOnSignerRank : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUpdateOnSignerRank, value))
                {
                    Entity.IsUpdateOnSignerRank = value;
                    RaisePropertyChanged(() => IsUpdateOnSignerRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.IsUserTPA"/>
        /// </summary>
        public bool IsUserTPA
        {
            get { return Entity != null ? Entity.IsUserTPA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    RaisePropertyChanged(() => IsUserTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerCountry"/>
        /// </summary>
        public string OffSignerCountry
        {
            // The off-signer fields below are plain forwards with the same write, notify and dirty
            // order; none of them derives another, so a change of OffSignerCrewId leaves the
            // stored names, nationality and dates as they were.
            get { return Entity != null ? Entity.OffSignerCountry : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerCountry, value))
                {
                    Entity.OffSignerCountry = value;
                    RaisePropertyChanged(() => OffSignerCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerCrewId"/>
        /// </summary>
        public string OffSignerCrewId
        {
            get { return Entity != null ? Entity.OffSignerCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerCrewId, value))
                {
                    Entity.OffSignerCrewId = value;
                    RaisePropertyChanged(() => OffSignerCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerFirstName"/>
        /// </summary>
        public string OffSignerFirstName
        {
            get { return Entity != null ? Entity.OffSignerFirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerFirstName, value))
                {
                    Entity.OffSignerFirstName = value;
                    RaisePropertyChanged(() => OffSignerFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerIsOverlapping"/>
        /// </summary>
        public bool OffSignerIsOverlapping
        {
            get { return Entity != null ? Entity.OffSignerIsOverlapping : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerIsOverlapping, value))
                {
                    Entity.OffSignerIsOverlapping = value;
                    RaisePropertyChanged(() => OffSignerIsOverlapping);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerLastName"/>
        /// </summary>
        public string OffSignerLastName
        {
            get { return Entity != null ? Entity.OffSignerLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerLastName, value))
                {
                    Entity.OffSignerLastName = value;
                    RaisePropertyChanged(() => OffSignerLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerNationality"/>
        /// </summary>
        public string OffSignerNationality
        {
            get { return Entity != null ? Entity.OffSignerNationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerNationality, value))
                {
                    Entity.OffSignerNationality = value;
                    RaisePropertyChanged(() => OffSignerNationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerServiceId"/>
        /// </summary>
        public string OffSignerServiceId
        {
            // UpdateOffsignerServiceIdIfNecessary writes through this setter, so an id it fills in
            // is announced and dirty-marked like a user edit.
            get { return Entity != null ? Entity.OffSignerServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerServiceId, value))
                {
                    Entity.OffSignerServiceId = value;
                    RaisePropertyChanged(() => OffSignerServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerSetExternalRecordId"/>
        /// </summary>
        public string OffSignerSetExternalRecordId
        {
            get { return Entity != null ? Entity.OffSignerSetExternalRecordId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerSetExternalRecordId, value))
                {
                    Entity.OffSignerSetExternalRecordId = value;
                    RaisePropertyChanged(() => OffSignerSetExternalRecordId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerSignOnDate"/>
        /// </summary>
        public DateTime? OffSignerSignOnDate
        {
            get { return Entity != null ? Entity.OffSignerSignOnDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerSignOnDate, value))
                {
                    Entity.OffSignerSignOnDate = value;
                    RaisePropertyChanged(() => OffSignerSignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerTransitStartDate"/>
        /// </summary>
        public DateTime? OffSignerTransitStartDate
        {
            get { return Entity != null ? Entity.OffSignerTransitStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerTransitStartDate, value))
                {
                    Entity.OffSignerTransitStartDate = value;
                    RaisePropertyChanged(() => OffSignerTransitStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerTravelDays"/>
        /// </summary>
        public int? OffSignerTravelDays
        {
            // Nullable, so a view can leave travel days empty; without an entity it reads null
            // rather than 0.
            get { return Entity != null ? Entity.OffSignerTravelDays : default(int?); }
            set
            {
                // Null and 0 are different under Equals, so clearing a 0 to empty, or the reverse,
                // is stored and dirty-marked.
                if (Entity != null && !Equals(Entity.OffSignerTravelDays, value))
                {
                    Entity.OffSignerTravelDays = value;
                    RaisePropertyChanged(() => OffSignerTravelDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerVacationEndDate"/>
        /// </summary>
        public DateTime? OffSignerVacationEndDate
        {
            get { return Entity != null ? Entity.OffSignerVacationEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerVacationEndDate, value))
                {
                    Entity.OffSignerVacationEndDate = value;
                    RaisePropertyChanged(() => OffSignerVacationEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OffSignerVacationStartDate"/>
        /// </summary>
        public DateTime? OffSignerVacationStartDate
        {
            get { return Entity != null ? Entity.OffSignerVacationStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerVacationStartDate, value))
                {
                    Entity.OffSignerVacationStartDate = value;
                    RaisePropertyChanged(() => OffSignerVacationStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerCountry"/>
        /// </summary>
        public string OnSignerCountry
        {
            // The on-signer fields below follow the same pattern as the off-signer ones and are
            // set independently of them; nothing here copies values between the two crew members.
            get { return Entity != null ? Entity.OnSignerCountry : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerCountry, value))
                {
                    Entity.OnSignerCountry = value;
                    RaisePropertyChanged(() => OnSignerCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerCrewId"/>
        /// </summary>
        public string OnSignerCrewId
        {
            // Changing the on-signer id does not reload the photo or recheck the lock;
            // InitImagesAndOnboardDetailsAsync and SetCrewLockFromVesselConfigDetails read the id
            // only when they are called.
            get { return Entity != null ? Entity.OnSignerCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerCrewId, value))
                {
                    Entity.OnSignerCrewId = value;
                    RaisePropertyChanged(() => OnSignerCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerFirstName"/>
        /// </summary>
        public string OnSignerFirstName
        {
            get { return Entity != null ? Entity.OnSignerFirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerFirstName, value))
                {
                    Entity.OnSignerFirstName = value;
                    RaisePropertyChanged(() => OnSignerFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerLastName"/>
        /// </summary>
        public string OnSignerLastName
        {
            get { return Entity != null ? Entity.OnSignerLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerLastName, value))
                {
                    Entity.OnSignerLastName = value;
                    RaisePropertyChanged(() => OnSignerLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerNationality"/>
        /// </summary>
        public string OnSignerNationality
        {
            get { return Entity != null ? Entity.OnSignerNationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerNationality, value))
                {
                    Entity.OnSignerNationality = value;
                    RaisePropertyChanged(() => OnSignerNationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerRankId"/>
        /// </summary>
        public string OnSignerRankId
        {
            get { return Entity != null ? Entity.OnSignerRankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerRankId, value))
                {
                    Entity.OnSignerRankId = value;
                    RaisePropertyChanged(() => OnSignerRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerServiceId"/>
        /// </summary>
        public string OnSignerServiceId
        {
            get { return Entity != null ? Entity.OnSignerServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerServiceId, value))
                {
                    Entity.OnSignerServiceId = value;
                    RaisePropertyChanged(() => OnSignerServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerSetExternalRecordId"/>
        /// </summary>
        public string OnSignerSetExternalRecordId
        {
            get { return Entity != null ? Entity.OnSignerSetExternalRecordId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerSetExternalRecordId, value))
                {
                    Entity.OnSignerSetExternalRecordId = value;
                    RaisePropertyChanged(() => OnSignerSetExternalRecordId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OnSignerTravelDays"/>
        /// </summary>
        public int? OnSignerTravelDays
        {
            get { return Entity != null ? Entity.OnSignerTravelDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSignerTravelDays, value))
                {
                    Entity.OnSignerTravelDays = value;
                    RaisePropertyChanged(() => OnSignerTravelDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OverlapDays"/>
        /// </summary>
        public int OverlapDays
        {
            // A plain int that reads 0 without an entity; it is not derived from OverlapStartDate
            // or the sign-on or sign-off dates, so the caller keeps them consistent.
            get { return Entity != null ? Entity.OverlapDays : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapDays, value))
                {
                    Entity.OverlapDays = value;
                    RaisePropertyChanged(() => OverlapDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OverlapStartDate"/>
        /// </summary>
        public DateTime? OverlapStartDate
        {
            get { return Entity != null ? Entity.OverlapStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapStartDate, value))
                {
                    Entity.OverlapStartDate = value;
                    RaisePropertyChanged(() => OverlapStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.OverwriteOverlappingRecords"/>
        /// </summary>
        public bool? OverwriteOverlappingRecords
        {
            // Nullable like IsTorvalixRequired, so null, true and false are three distinct stored
            // states.
            get { return Entity != null ? Entity.OverwriteOverlappingRecords : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.OverwriteOverlappingRecords, value))
                {
                    Entity.OverwriteOverlappingRecords = value;
                    RaisePropertyChanged(() => OverwriteOverlappingRecords);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.PayId"/>
        /// </summary>
        public string PayId
        {
            get { return Entity != null ? Entity.PayId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayId, value))
                {
                    Entity.PayId = value;
                    RaisePropertyChanged(() => PayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.RelieverTorvalixJobId"/>
        /// </summary>
        public string RelieverTorvalixJobId
        {
            get { return Entity != null ? Entity.RelieverTorvalixJobId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverTorvalixJobId, value))
                {
                    Entity.RelieverTorvalixJobId = value;
                    RaisePropertyChanged(() => RelieverTorvalixJobId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.RelieverTorvalixMissingRemarks"/>
        /// </summary>
        public string RelieverTorvalixMissingRemarks
        {
            get { return Entity != null ? Entity.RelieverTorvalixMissingRemarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverTorvalixMissingRemarks, value))
                {
                    Entity.RelieverTorvalixMissingRemarks = value;
                    RaisePropertyChanged(() => RelieverTorvalixMissingRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.RelieverTorvalixStatusId"/>
        /// </summary>
        public string RelieverTorvalixStatusId
        {
            get { return Entity != null ? Entity.RelieverTorvalixStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverTorvalixStatusId, value))
                {
                    Entity.RelieverTorvalixStatusId = value;
                    RaisePropertyChanged(() => RelieverTorvalixStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.SetDPLocation"/>
        /// </summary>
        public string SetDPLocation
        {
            get { return Entity != null ? Entity.SetDPLocation : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetDPLocation, value))
                {
                    Entity.SetDPLocation = value;
                    RaisePropertyChanged(() => SetDPLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity != null ? Entity.SignOffDate : default(DateTime?); }
            set
            {
                // No ordering check is made against SignOnDate here; any date, or null, is stored
                // when it differs from the current one.
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.SignOffReasonId"/>
        /// </summary>
        public string SignOffReasonId
        {
            get { return Entity != null ? Entity.SignOffReasonId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffReasonId, value))
                {
                    Entity.SignOffReasonId = value;
                    RaisePropertyChanged(() => SignOffReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity != null ? Entity.SignOnDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.SignOnReasonId"/>
        /// </summary>
        public string SignOnReasonId
        {
            get { return Entity != null ? Entity.SignOnReasonId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnReasonId, value))
                {
                    Entity.SignOnReasonId = value;
                    RaisePropertyChanged(() => SignOnReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewChangeDetail.VesselId"/>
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
        /// <see cref="CrewChangeDetail.IsRankConflict"/>
        /// </summary>
        public bool IsRankConflict
        {
            get { return Entity != null ? Entity.IsRankConflict : default(bool); }
            set
            {
                // Stored and dirty-marked like the other flags; nothing in this class sets it from
                // the rank fields.
                if (Entity != null && !Equals(Entity.IsRankConflict, value))
                {
                    Entity.IsRankConflict = value;
                    RaisePropertyChanged(() => IsRankConflict);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Crew change

        /// <summary>
        /// A row of the promote or transfer screen; <paramref name="isTransfer"/> marks it.
        /// </summary>
        public CrewChangeDetailViewModel(CrewChangeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty, bool showDeleteConfirmation, bool isTransfer)
            : this(entity, navigationContext, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The only place IsTransfer is assigned, since its setter is private; a row's transfer
            // flag is fixed for its lifetime.
            IsTransfer = isTransfer;
        }

        /// <summary>
        /// False for rows built with any other constructor.
        /// </summary>
        public bool IsTransfer { get; private set; }

        /// <summary>
        /// Kept on this view model, not the entity, so a transfer date is not saved through Entity
        /// and does not mark the record dirty; it reads default(DateTime), the minimum date, until
        /// set.
        /// </summary>
        private DateTime _transferDate;
        public DateTime TransferDate
        {
            get { return _transferDate; }
            set { Set(() => TransferDate, ref _transferDate, value); }
        }

        /// <summary>
        /// Starts true, so the on-signer is editable until a caller clears it or IsOnSignerLocked
        /// is raised.
        /// </summary>
        private bool _isEditOnSignerRecordAllowed = true;
        /// <summary>
        /// False when the on-signer's service comes from an external source.
        /// </summary>
        public bool IsEditOnSignerRecordAllowed
        {
            get { return _isEditOnSignerRecordAllowed; }
            set { Set(() => IsEditOnSignerRecordAllowed, ref _isEditOnSignerRecordAllowed, value); }
        }

        /// <summary>
        /// Starts true; unlike the on-signer side there is no lock flag, so this alone decides
        /// IsOffsignerCrewEditable.
        /// </summary>
        private bool _isEditOffSignerRecordAllowed = true;
        public bool IsEditOffSignerRecordAllowed
        {
            get { return _isEditOffSignerRecordAllowed; }
            set { Set(() => IsEditOffSignerRecordAllowed, ref _isEditOffSignerRecordAllowed, value); }
        }

        /// <summary>
        /// Starts false and is recomputed only by SetCrewLockFromVesselConfigDetails or by a caller
        /// setting it directly.
        /// </summary>
        private bool _isOnSignerLocked;
        /// <summary>
        /// Set from the vessel's configuration: the reliever may not sign on yet.
        /// </summary>
        public bool IsOnSignerLocked
        {
            get { return _isOnSignerLocked; }
            set { Set(() => IsOnSignerLocked, ref _isOnSignerLocked, value); }
        }

        /// <summary>
        /// Recomputed on every read: editable only when edits are allowed and the on-signer is not
        /// locked, so allowed-and-locked reads false. This class raises a change notice for it only
        /// in SetCrewLockFromVesselConfigDetails.
        /// </summary>
        public bool IsOnsignerCrewEditable
        {
            get { return IsEditOnSignerRecordAllowed && !IsOnSignerLocked; }
        }

        /// <summary>
        /// Mirrors IsEditOffSignerRecordAllowed on every read; this class raises no separate change
        /// notice for it.
        /// </summary>
        public bool IsOffsignerCrewEditable
        {
            get { return IsEditOffSignerRecordAllowed; }
        }

        /// <summary>
        /// No code in this class assigns either tooltip; the text set by a caller is held as given
        /// and announced through Set.
        /// </summary>
        private string _onSignerLockIconToolTip;
        public string OnSignerLockIconToolTip
        {
            get { return _onSignerLockIconToolTip; }
            set { Set(() => OnSignerLockIconToolTip, ref _onSignerLockIconToolTip, value); }
        }

        private string _offSignerLockIconToolTip;
        public string OffSignerLockIconToolTip
        {
            get { return _offSignerLockIconToolTip; }
            set { Set(() => OffSignerLockIconToolTip, ref _offSignerLockIconToolTip, value); }
        }

        /// <summary>
        /// A plain auto-property with no change notice, so bindings do not see updates to it.
        /// </summary>
        public bool IsInitialLoadDone { get; set; }

        /// <summary>
        /// Set by callers; this class only stores and announces it and does not feed it into
        /// IsOnsignerCrewEditable.
        /// </summary>
        private bool _isSignOnRestricted;
        /// <summary>
        /// The on-signer is also an off-signer in the same change.
        /// </summary>
        public bool IsSignOnRestricted
        {
            get { return _isSignOnRestricted; }
            set { Set(() => IsSignOnRestricted, ref _isSignOnRestricted, value); }
        }

        /// <summary>
        /// The on-signer has an active NTBR record.
        /// </summary>
        public bool IsCrewNTBR
        {
            // True when NTBRStatusId holds any non-whitespace text; null, "" and "   " all read
            // false, and so does a missing entity.
            get { return Entity != null && !string.IsNullOrWhiteSpace(Entity.NTBRStatusId); }
        }

        /// <summary>
        /// The on-signer has agreed to every policy.
        /// </summary>
        public bool IsAllPolicySigned
        {
            // True with no entity, and when the agreed count reaches the total: 3 of 3 reads true,
            // 2 of 3 reads false, and 0 of 0 reads true. Being computed, it raises no change
            // notice of its own.
            get { return Entity == null || Entity.AgreedPolicyCount >= Entity.TotalPolicyCount; }
        }

        /// <summary>
        /// Filled by GetPayPeriodDetails; a plain auto-property, so views are not notified when it
        /// changes.
        /// </summary>
        public PayPeriodDetails OffsignerCrewPayPeriodDetails { get; set; }

        /// <summary>
        /// Loaded by InitImagesAndOnboardDetailsAsync; set through Set so a bound image updates
        /// once the fetch completes.
        /// </summary>
        private ImageSource _onSignerImage;
        public ImageSource OnSignerImage
        {
            get { return _onSignerImage; }
            set { Set(() => OnSignerImage, ref _onSignerImage, value); }
        }

        private ImageSource _offSignerImage;
        public ImageSource OffSignerImage
        {
            get { return _offSignerImage; }
            set { Set(() => OffSignerImage, ref _offSignerImage, value); }
        }

        /// <summary>
        /// The reliever is locked when the vessel requires a signed or uploaded contract, or a CBA,
        /// that the reliever lacks, or when the wage scale locks the reliever.
        /// </summary>
        public void SetCrewLockFromVesselConfigDetails(CrewListVesselConfigDetail vesselConfigDetail)
        {
            // Returns without touching IsOnSignerLocked, so an earlier lock value stays in place
            // when there is no entity, no configuration or no on-signer chosen.
            if (Entity == null || vesselConfigDetail == null || string.IsNullOrWhiteSpace(OnSignerCrewId))
            {
                return;
            }

            // Any single true term locks the reliever. For example, a vessel requiring a signed
            // contract with IsOnSignerContractSigned false gives true whatever the other terms
            // are. The contract and CBA terms apply only when the configuration makes them
            // mandatory, while the wage-scale flag locks on its own.
            IsOnSignerLocked = (vesselConfigDetail.IsContractSignedMandatory && !Entity.IsOnSignerContractSigned)
                || (vesselConfigDetail.IsContractAttachmentMandatory && !Entity.IsOnSignerContractUploaded)
                || (vesselConfigDetail.IsCBAMandatory && Entity.IsRelieverLockedForCBAMissing)
                || Entity.IsRelieverLockedForWageScale;
            // IsOnsignerCrewEditable depends on IsOnSignerLocked but has no backing field, so its
            // notice is raised here by hand for bound controls to re-evaluate.
            RaisePropertyChanged(() => IsOnsignerCrewEditable);
        }

        /// <summary>
        /// A pending off-signer record without an id takes its external service id.
        /// </summary>
        public void UpdateOffsignerServiceIdIfNecessary()
        {
            // Copies only when the view model's id is null or whitespace and the external one has
            // text, so an existing id is never overwritten and a second call does nothing.
            if (Entity != null && string.IsNullOrWhiteSpace(OffSignerServiceId) && !string.IsNullOrWhiteSpace(Entity.OffSignerServiceIdExternal))
            {
                OffSignerServiceId = Entity.OffSignerServiceIdExternal;
            }
        }

        /// <summary>
        /// Loads the off-signer's pay period.
        /// </summary>
        public async Task GetPayPeriodDetails(CancellationToken token)
        {
            // Without a service id there is nothing to ask for, and OffsignerCrewPayPeriodDetails
            // keeps its earlier value.
            if (string.IsNullOrWhiteSpace(OffSignerServiceId))
            {
                return;
            }

            // Only cancellation is caught, and it leaves OffsignerCrewPayPeriodDetails unchanged;
            // any other failure from the service reaches the caller.
            try
            {
                // Asks for the one service id; the token is passed through so the request can be
                // cancelled.
                List<PayPeriodDetails> payPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(new PayPeriodDetailRequest { ServiceIds = new List<string> { OffSignerServiceId } }, token);
                // Picks the first entry whose CrewServiceId equals OffSignerServiceId; a null list
                // or no match leaves the property null.
                OffsignerCrewPayPeriodDetails = payPeriodDetails?.FirstOrDefault(x => x.CrewServiceId == OffSignerServiceId);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Loads the on-signer's and off-signer's photos.
        /// </summary>
        public async Task InitImagesAndOnboardDetailsAsync(CancellationToken token)
        {
            // Only cancellation is caught; it stops the remaining fetch and keeps whatever images
            // were already set, and any other failure reaches the caller.
            try
            {
                // The on-signer photo is fetched first and awaited, so the off-signer fetch starts
                // only after it has finished; an empty id skips the fetch and keeps the current
                // image.
                if (!string.IsNullOrWhiteSpace(OnSignerCrewId))
                {
                    OnSignerImage = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(OnSignerCrewId, token);
                }

                // Skipped when the off-signer id is empty, and not reached if the on-signer fetch
                // was cancelled.
                if (!string.IsNullOrWhiteSpace(OffSignerCrewId))
                {
                    OffSignerImage = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCrewImage(OffSignerCrewId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion
    }
}
