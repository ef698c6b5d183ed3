/*
 * Wraps a CrewPaymentsCardDetails for views. Its entity-backed properties read the wrapped card,
 * and on a differing write (with an entity present) store the value, raise a change notification
 * and call AddConditionalIsDirty. A separate set of flags and texts describes how the card is
 * referenced: InitialseCardPaymentDetails derives them from IdentifierTypeUsed and
 * IdentifierReference once a card is loaded, and nothing writes them back. CanConfirmAmountChanged
 * listens to this object's own PropertyChanged and, after each approver or approval-date change,
 * reports whether both are filled. ExecuteSave sends the card to the crewing service and copies
 * back the id the service returns.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew payments card details, as its views show and edit it.
    /// </summary>
    public class CrewPaymentsCardDetailsViewModel : BaseEntityWrapper<CrewPaymentsCardDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing card, passing false as the base constructor's third argument. The
        /// dirty-marking and delete-confirmation flags go through as given.
        /// </summary>
        public CrewPaymentsCardDetailsViewModel(CrewPaymentsCardDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// While Entity is null, getters here return their type's default and setters do nothing.
        /// </summary>
        public CrewPaymentsCardDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.AmountApprovedBy"/>
        /// </summary>
        public string AmountApprovedBy
        {
            get { return Entity != null ? Entity.AmountApprovedBy : default(string); }
            set
            {
                // Only a real change of the approver raises the notification that
                // OnApprovalChanged turns into a CanConfirmAmountChanged report; writing the same
                // id again reports nothing.
                if (Entity != null && !Equals(Entity.AmountApprovedBy, value))
                {
                    Entity.AmountApprovedBy = value;
                    RaisePropertyChanged(() => AmountApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.AmountApprovedByName"/>
        /// </summary>
        public string AmountApprovedByName
        {
            get { return Entity != null ? Entity.AmountApprovedByName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AmountApprovedByName, value))
                {
                    Entity.AmountApprovedByName = value;
                    RaisePropertyChanged(() => AmountApprovedByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.AmountApprovedOn"/>
        /// </summary>
        public DateTime? AmountApprovedOn
        {
            get { return Entity != null ? Entity.AmountApprovedOn : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so the same moment with a different
                // DateTimeKind counts as no change and raises nothing. Setting null here makes the
                // next CanConfirmAmountChanged report false.
                if (Entity != null && !Equals(Entity.AmountApprovedOn, value))
                {
                    Entity.AmountApprovedOn = value;
                    RaisePropertyChanged(() => AmountApprovedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.AmountCurrencyId"/>
        /// </summary>
        public string AmountCurrencyId
        {
            get { return Entity != null ? Entity.AmountCurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AmountCurrencyId, value))
                {
                    Entity.AmountCurrencyId = value;
                    RaisePropertyChanged(() => AmountCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.AmountToPay"/>
        /// </summary>
        public decimal? AmountToPay
        {
            get { return Entity != null ? Entity.AmountToPay : default(decimal?); }
            set
            {
                // Decimal equality ignores scale: with 100.0 stored, writing 100 is no change, so
                // the entity keeps 100.0 and nothing is marked dirty. Null and 0 differ, so 0
                // written over null is stored.
                if (Entity != null && !Equals(Entity.AmountToPay, value))
                {
                    Entity.AmountToPay = value;
                    RaisePropertyChanged(() => AmountToPay);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.BankId"/>
        /// </summary>
        public string BankId
        {
            get { return Entity != null ? Entity.BankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankId, value))
                {
                    Entity.BankId = value;
                    RaisePropertyChanged(() => BankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.BankName"/>
        /// </summary>
        public string BankName
        {
            get { return Entity != null ? Entity.BankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BankName, value))
                {
                    Entity.BankName = value;
                    RaisePropertyChanged(() => BankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.CrewId"/>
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
        /// <see cref="CrewPaymentsCardDetails.CrewPaymentCardDetailsId"/>
        /// </summary>
        public string CrewPaymentCardDetailsId
        {
            get { return Entity != null ? Entity.CrewPaymentCardDetailsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPaymentCardDetailsId, value))
                {
                    Entity.CrewPaymentCardDetailsId = value;
                    RaisePropertyChanged(() => CrewPaymentCardDetailsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.IdentifierReference"/>
        /// </summary>
        public string IdentifierReference
        {
            get { return Entity != null ? Entity.IdentifierReference : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IdentifierReference, value))
                {
                    Entity.IdentifierReference = value;
                    RaisePropertyChanged(() => IdentifierReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.IdentifierTypeUsed"/>
        /// </summary>
        public CrewPaymentCardReferenceType? IdentifierTypeUsed
        {
            get { return Entity != null ? Entity.IdentifierTypeUsed : default(CrewPaymentCardReferenceType?); }
            // Changing the type here does not refresh the reference flags or texts; they follow it
            // only when InitialseCardPaymentDetails runs again.
            set
            {
                if (Entity != null && !Equals(Entity.IdentifierTypeUsed, value))
                {
                    Entity.IdentifierTypeUsed = value;
                    RaisePropertyChanged(() => IdentifierTypeUsed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // A wrapper with no entity reads as inactive, the same as a card whose IsActive is
            // false.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.IsExpense"/>
        /// </summary>
        public bool? IsExpense
        {
            get { return Entity != null ? Entity.IsExpense : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExpense, value))
                {
                    Entity.IsExpense = value;
                    RaisePropertyChanged(() => IsExpense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.OwnerId"/>
        /// </summary>
        public string OwnerId
        {
            get { return Entity != null ? Entity.OwnerId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OwnerId, value))
                {
                    Entity.OwnerId = value;
                    RaisePropertyChanged(() => OwnerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.OwnerName"/>
        /// </summary>
        public string OwnerName
        {
            get { return Entity != null ? Entity.OwnerName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OwnerName, value))
                {
                    Entity.OwnerName = value;
                    RaisePropertyChanged(() => OwnerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPaymentsCardDetails.RegistrationStatusId"/>
        /// </summary>
        public int RegistrationStatusId
        {
            // Reads 0 when no entity is wrapped, which callers cannot tell apart from a stored 0.
            get { return Entity != null ? Entity.RegistrationStatusId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RegistrationStatusId, value))
                {
                    Entity.RegistrationStatusId = value;
                    RaisePropertyChanged(() => RegistrationStatusId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// View-model-only state, set through Set and never copied into the entity. Changing a flag
        /// or text leaves IdentifierTypeUsed and IdentifierReference as they were, and none of
        /// these calls AddConditionalIsDirty.
        /// </summary>
        private bool _isReferencrCrewId, _isReferencrCrewPCN, _isAlternateReference, _isAutoGeneratedReference;
        private string _alternateReference, _autoGeneratedReference;
        /// <summary>
        /// The combined CanConfirmAmountChanged subscribers; null while none are held.
        /// </summary>
        private Action<bool> _canConfirmAmountChanged;

        /// <summary>
        /// The card is referenced by the crew id.
        /// </summary>
        public bool IsReferencrCrewId
        {
            get { return _isReferencrCrewId; }
            set { Set(() => IsReferencrCrewId, ref _isReferencrCrewId, value); }
        }

        /// <summary>
        /// The card is referenced by the crew PCN.
        /// </summary>
        public bool IsReferencrCrewPCN
        {
            get { return _isReferencrCrewPCN; }
            set { Set(() => IsReferencrCrewPCN, ref _isReferencrCrewPCN, value); }
        }

        /// <summary>
        /// The card is referenced by <see cref="AlternateReference"/>.
        /// </summary>
        public bool IsAlternateReference
        {
            get { return _isAlternateReference; }
            set { Set(() => IsAlternateReference, ref _isAlternateReference, value); }
        }

        /// <summary>
        /// The card is referenced by <see cref="AutoGeneratedReference"/>.
        /// </summary>
        public bool IsAutoGeneratedReference
        {
            get { return _isAutoGeneratedReference; }
            set { Set(() => IsAutoGeneratedReference, ref _isAutoGeneratedReference, value); }
        }

        /// <summary>
        /// The reference the user types for an alternate reference.
        /// </summary>
        public string AlternateReference
        {
            get { return _alternateReference; }
            // Filled from IdentifierReference by InitialseCardPaymentDetails only when
            // IsAlternateReference is true; an edit here does not reach IdentifierReference.
            set { Set(() => AlternateReference, ref _alternateReference, value); }
        }

        /// <summary>
        /// The generated reference of a card referenced that way.
        /// </summary>
        public string AutoGeneratedReference
        {
            get { return _autoGeneratedReference; }
            set { Set(() => AutoGeneratedReference, ref _autoGeneratedReference, value); }
        }

        /// <summary>
        /// Raised with whether the amount can be confirmed (an approver and an approval date are
        /// set) when either of them changes.
        /// </summary>
        public event Action<bool> CanConfirmAmountChanged
        {
            // On an add while no subscriber is held, OnApprovalChanged is hooked to
            // PropertyChanged first. Adds that find subscribers already present only extend the
            // delegate.
            add
            {
                if (_canConfirmAmountChanged == null)
                {
                    PropertyChanged += OnApprovalChanged;
                }
                _canConfirmAmountChanged += value;
            }
            // Only the subscriber is removed; OnApprovalChanged stays hooked, and with no
            // subscribers left its null-conditional invoke does nothing.
            remove { _canConfirmAmountChanged -= value; }
        }

        /// <summary>
        /// Runs for every PropertyChanged of this view model once the event has a subscriber, and
        /// filters down to the two approval properties.
        /// </summary>
        private void OnApprovalChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any other change is ignored, so editing AmountToPay, for example, reports nothing.
            if (e.PropertyName == nameof(AmountApprovedBy) || e.PropertyName == nameof(AmountApprovedOn))
            {
                // True only when the approver is non-blank and the date is set. With
                // AmountApprovedBy "  " and a date the report is false; with "X" and no date,
                // false; with both, true. It fires on each change even when the answer matches the
                // previous one.
                _canConfirmAmountChanged?.Invoke(!string.IsNullOrWhiteSpace(AmountApprovedBy) && AmountApprovedOn.HasValue);
            }
        }

        /// <summary>
        /// Sets the reference flags and texts of a loaded card from its identifier type.
        /// </summary>
        public void InitialseCardPaymentDetails()
        {
            // A null IdentifierTypeUsed equals none of the four types, so all four flags become
            // false and both texts end up null.
            IsReferencrCrewId = IdentifierTypeUsed == CrewPaymentCardReferenceType.CrewWebsiteId;
            IsReferencrCrewPCN = IdentifierTypeUsed == CrewPaymentCardReferenceType.CrewWebsitePCN;
            IsAlternateReference = IdentifierTypeUsed == CrewPaymentCardReferenceType.AlternateReference;
            IsAutoGeneratedReference = IdentifierTypeUsed == CrewPaymentCardReferenceType.AutoGeneratedReference;
            // These two lines must follow the flags because they read IsAlternateReference and
            // IsAutoGeneratedReference as just set. The text that does not match the type is
            // cleared to null.
            AlternateReference = IsAlternateReference ? IdentifierReference : null;
            AutoGeneratedReference = IsAutoGeneratedReference ? IdentifierReference : null;
        }
        #endregion

        #region Save

        /// <summary>
        /// Saves the card through the crewing service. A new card takes the id the service gives it.
        /// </summary>
        protected override async Task<UpdateResponse<CrewPaymentsCardDetails>> ExecuteSave(CrewPaymentsCardDetails entity, CancellationToken token)
        {
            // The entity passed in is sent as is, with the token handed straight to the service
            // call.
            var response = await VMService.DataService.CrewingDataserviceAPI.SaveCrewPaymentCardDetails(entity, token);
            // A missing response and one with OperationSuccess false both return null and leave
            // the entity untouched.
            if (response == null || !response.OperationSuccess)
            {
                return null;
            }
            // A new card with a null id takes the returned id, so null becomes "X" when the
            // service answers "X". With no id in the response, the existing id stays. The write
            // goes to the entity directly, so no notification is raised for
            // CrewPaymentCardDetailsId and nothing is marked dirty.
            entity.CrewPaymentCardDetailsId = response.CrewPaymentCardDetailsId ?? entity.CrewPaymentCardDetailsId;
            // The same entity object comes back as the result, carrying the id just set.
            return new UpdateResponse<CrewPaymentsCardDetails> { OperationSuccess = true, Result = entity };
        }

        #endregion
    }
}
