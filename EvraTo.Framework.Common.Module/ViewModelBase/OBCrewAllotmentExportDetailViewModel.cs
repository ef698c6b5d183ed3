/*
 * Wraps one allotment export row so views can bind to it. Each entity-backed property reads
 * through to Entity. When a setter gets a different value, it writes that value to the entity,
 * raises a change notice and calls AddConditionalIsDirty, in that order. SortIndex and
 * CrewFullName keep their own state in the wrapper rather than the entity, and AllotmentType is
 * worked out from the entity on each read. When there is no entity, every property returns its
 * type's default or null, and the setters do nothing.
 */
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew allotment export detail, as its views show and edit it.
    /// </summary>
    public class OBCrewAllotmentExportDetailViewModel : BaseEntityWrapper<OBCrewAllotmentExportDetail>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false here, while the dirty-marking and
        /// delete-confirmation flags come from the caller and both default to true.
        /// </summary>
        public OBCrewAllotmentExportDetailViewModel(OBCrewAllotmentExportDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The caller gives no entity here; the Entity null checks in every property let the
        /// wrapper be read and written without one.
        /// </summary>
        public OBCrewAllotmentExportDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            get { return Entity != null ? Entity.AccountCurrency : default(string); }
            set
            {
                // The static Equals compares strings by their text, so assigning the same text
                // again raises no notice and makes no AddConditionalIsDirty call; every
                // entity-backed setter below uses the same guard.
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    // The notice goes out only after the entity holds the new value, so a bound
                    // view that re-reads AccountCurrency gets the new text.
                    RaisePropertyChanged(() => AccountCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            get { return Entity != null ? Entity.AccountNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.BeneficiaryAccountName"/>
        /// </summary>
        public string BeneficiaryAccountName
        {
            get { return Entity != null ? Entity.BeneficiaryAccountName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryAccountName, value))
                {
                    Entity.BeneficiaryAccountName = value;
                    RaisePropertyChanged(() => BeneficiaryAccountName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.BeneficiaryBank"/>
        /// </summary>
        public string BeneficiaryBank
        {
            get { return Entity != null ? Entity.BeneficiaryBank : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BeneficiaryBank, value))
                {
                    Entity.BeneficiaryBank = value;
                    RaisePropertyChanged(() => BeneficiaryBank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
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
        /// <see cref="OBCrewAllotmentExportDetail.IsAddedBySefarer"/>
        /// </summary>
        public bool? IsAddedBySefarer
        {
            // The entity's null passes straight through, and default(bool?) is also null, so a
            // missing entity and an unset flag look the same to a view.
            get { return Entity != null ? Entity.IsAddedBySefarer : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAddedBySefarer, value))
                {
                    Entity.IsAddedBySefarer = value;
                    RaisePropertyChanged(() => IsAddedBySefarer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // With no entity this reads 0, the same as an entity whose rank sequence is 0.
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.SubmittedDate"/>
        /// </summary>
        public DateTime? SubmittedDate
        {
            get { return Entity != null ? Entity.SubmittedDate : default(DateTime?); }
            set
            {
                // Boxed DateTime values compare by ticks only, so a value that differs from the
                // stored one only in its Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.SubmittedDate, value))
                {
                    Entity.SubmittedDate = value;
                    RaisePropertyChanged(() => SubmittedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.TransactionAmount"/>
        /// </summary>
        public decimal? TransactionAmount
        {
            get { return Entity != null ? Entity.TransactionAmount : default(decimal?); }
            set
            {
                // Decimal equality ignores scale: setting 1.00 when 1.0 is stored counts as
                // unchanged, so the entity keeps 1.0 and no notice is raised.
                if (Entity != null && !Equals(Entity.TransactionAmount, value))
                {
                    Entity.TransactionAmount = value;
                    RaisePropertyChanged(() => TransactionAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAllotmentExportDetail.TransactionStatus"/>
        /// </summary>
        public string TransactionStatus
        {
            get { return Entity != null ? Entity.TransactionStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionStatus, value))
                {
                    Entity.TransactionStatus = value;
                    RaisePropertyChanged(() => TransactionStatus);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held only in the wrapper and never copied to the entity, so it does not carry over to a
        /// new wrapper built for the same row.
        /// </summary>
        private int _sortIndex;
        /// <summary>
        /// The row's place in the export, within its crew member's rows.
        /// </summary>
        public int SortIndex
        {
            get { return _sortIndex; }
            // Unlike the entity-backed properties, this setter goes through Set and makes no
            // AddConditionalIsDirty call.
            set { Set(() => SortIndex, ref _sortIndex, value); }
        }

        private string _crewFullName;
        /// <summary>
        /// The crew member's name as the lists show it ("LAST, FIRST MIDDLE"), unless set.
        /// </summary>
        public string CrewFullName
        {
            // A value stored through the setter wins; otherwise the name is rebuilt from the
            // entity on every read, and blank parts are dropped. For example, last "SMITH", first
            // "JOHN" and middle null give "SMITH, JOHN". A blank last name gives just "JOHN". All
            // parts blank give an empty string, and only a missing entity gives null.
            get { return _crewFullName ?? (Entity == null ? null : string.Join(", ", new[] { Entity.CrewLastName, string.Join(" ", new[] { Entity.CrewFirstName, Entity.CrewMiddleName }.Where(x => !string.IsNullOrWhiteSpace(x))) }.Where(x => !string.IsNullOrWhiteSpace(x)))); }
            // Setting null brings back the computed name, because the getter falls back to it
            // whenever the field is null.
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// The allotment's kind as the export shows it, from <see cref="OBCrewAllotmentExportDetail.IsFixedAllotment"/>.
        /// </summary>
        public string AllotmentType
        {
            // Read-only with no field behind it, so it is worked out on each read: true gives
            // "Fixed Allotment", false gives "Extra Allotment", and a missing entity gives null.
            get { return Entity == null ? null : Entity.IsFixedAllotment ? "Fixed Allotment" : "Extra Allotment"; }
        }
        #endregion
    }
}
