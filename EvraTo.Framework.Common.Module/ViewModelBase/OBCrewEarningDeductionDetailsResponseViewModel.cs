/*
 * Wraps one earning-and-deduction details record so a view can bind to it. Each entity-backed
 * property reads straight from the wrapped Entity and writes back to it, raising a change
 * notification and calling AddConditionalIsDirty only when the new value differs. The properties
 * keep no copy of the data, so the entity itself is the shared state, and any other holder of it
 * sees edits at once. IsOffsignerSubmitted is the one instance value kept in the wrapper. Static
 * members hold the overtime and travel-day maxima and the static pay-scale list, shared by every
 * instance in the process, and read as null until SetMaxStaticInputs and LoadStaticPayScale have
 * run.
 */
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew earning deduction details response, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionDetailsResponseViewModel : BaseEntityWrapper<OBCrewEarningDeductionDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity, navigation context and both flags on to BaseEntityWrapper, with a
        /// fixed false placed between the context and isStartMarkingDirty; this class adds no setup
        /// of its own.
        /// </summary>
        public OBCrewEarningDeductionDetailsResponseViewModel(OBCrewEarningDeductionDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to whatever the base parameterless constructor sets. While it is null,
        /// every entity-backed getter below returns null and every such setter returns without
        /// storing, notifying or calling AddConditionalIsDirty, so values assigned then are lost;
        /// IsOffsignerSubmitted still works through its own field.
        /// </summary>
        public OBCrewEarningDeductionDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.AdminLaundryAmount"/>
        /// </summary>
        public decimal? AdminLaundryAmount
        {
            // With no entity the getter yields null rather than throwing, so a binding that reads
            // an empty wrapper gets null instead of a NullReferenceException.
            get { return Entity != null ? Entity.AdminLaundryAmount : default(decimal?); }
            set
            {
                // Static object.Equals compares the boxed decimals by value, so 12.5m and 12.50m
                // count as equal: setting 12.50 over 12.5 changes nothing and the stored 12.5
                // stays. Going from null to 0 counts as a change because Equals(null, 0m) is
                // false.
                if (Entity != null && !Equals(Entity.AdminLaundryAmount, value))
                {
                    // The entity is written before the notification so a handler that reads
                    // AdminLaundryAmount through the getter already sees the new value;
                    // AddConditionalIsDirty runs last, after listeners have been told, and every
                    // setter below keeps the same order.
                    Entity.AdminLaundryAmount = value;
                    RaisePropertyChanged(() => AdminLaundryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.CashAdvanceAmount"/>
        /// </summary>
        public decimal? CashAdvanceAmount
        {
            get { return Entity != null ? Entity.CashAdvanceAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.CashAdvanceAmount, value))
                {
                    Entity.CashAdvanceAmount = value;
                    RaisePropertyChanged(() => CashAdvanceAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.ColumnDetail"/>
        /// </summary>
        public List<OBColumnDetail> ColumnDetail
        {
            get { return Entity != null ? Entity.ColumnDetail : default(List<OBColumnDetail>); }
            set
            {
                // For lists Equals is reference equality: assigning a different list with the same
                // items counts as a change, and assigning the same instance does not. Adding or
                // removing items in the existing list bypasses this setter, so no notification or
                // dirty call happens.
                if (Entity != null && !Equals(Entity.ColumnDetail, value))
                {
                    Entity.ColumnDetail = value;
                    RaisePropertyChanged(() => ColumnDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.CrewEarningDeduction"/>
        /// </summary>
        public List<OBCrewEarningDeductionDetailsResponse> CrewEarningDeduction
        {
            // Its elements are the same entity type this class wraps, so each nested row could be
            // given its own wrapper through the first constructor; this property itself exposes
            // the raw entity list, not wrappers.
            get { return Entity != null ? Entity.CrewEarningDeduction : default(List<OBCrewEarningDeductionDetailsResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewEarningDeduction, value))
                {
                    Entity.CrewEarningDeduction = value;
                    RaisePropertyChanged(() => CrewEarningDeduction);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.CrewId"/>
        /// </summary>
        public string? CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string?); }
            set
            {
                // Strings compare by value under Equals, so reassigning an equal string, even a
                // different instance, records no change, while null and an empty string count as
                // different.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            // Declared as a non-nullable string, unlike CrewId and MiddleName, yet the getter
            // still yields null while Entity is null.
            get { return Entity != null ? Entity.DepartmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.ExtraAllotmentAmount"/>
        /// </summary>
        public decimal? ExtraAllotmentAmount
        {
            get { return Entity != null ? Entity.ExtraAllotmentAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExtraAllotmentAmount, value))
                {
                    Entity.ExtraAllotmentAmount = value;
                    RaisePropertyChanged(() => ExtraAllotmentAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity != null ? Entity.FirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.FixedAllotmentAmount"/>
        /// </summary>
        public decimal? FixedAllotmentAmount
        {
            get { return Entity != null ? Entity.FixedAllotmentAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FixedAllotmentAmount, value))
                {
                    Entity.FixedAllotmentAmount = value;
                    RaisePropertyChanged(() => FixedAllotmentAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.HoldCleaningAmount"/>
        /// </summary>
        public decimal? HoldCleaningAmount
        {
            get { return Entity != null ? Entity.HoldCleaningAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HoldCleaningAmount, value))
                {
                    Entity.HoldCleaningAmount = value;
                    RaisePropertyChanged(() => HoldCleaningAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.MailTelecomAmount"/>
        /// </summary>
        public decimal? MailTelecomAmount
        {
            get { return Entity != null ? Entity.MailTelecomAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MailTelecomAmount, value))
                {
                    Entity.MailTelecomAmount = value;
                    RaisePropertyChanged(() => MailTelecomAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.MaxTravelDays"/>
        /// </summary>
        public int? MaxTravelDays
        {
            // Held as a whole number, unlike TravelDays below, which is a decimal and so can carry
            // fractional days such as 2.5.
            get { return Entity != null ? Entity.MaxTravelDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.MaxTravelDays, value))
                {
                    Entity.MaxTravelDays = value;
                    RaisePropertyChanged(() => MaxTravelDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.MiddleName"/>
        /// </summary>
        public string? MiddleName
        {
            get { return Entity != null ? Entity.MiddleName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.OnboardDays"/>
        /// </summary>
        public decimal? OnboardDays
        {
            get { return Entity != null ? Entity.OnboardDays : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardDays, value))
                {
                    Entity.OnboardDays = value;
                    RaisePropertyChanged(() => OnboardDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.OverTimeHrs"/>
        /// </summary>
        public decimal? OverTimeHrs
        {
            // A decimal, so fractional hours are stored as given; the int cap in
            // MaxStaticOverTimeHrs is not checked by this setter, which stores any value that
            // differs.
            get { return Entity != null ? Entity.OverTimeHrs : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OverTimeHrs, value))
                {
                    Entity.OverTimeHrs = value;
                    RaisePropertyChanged(() => OverTimeHrs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.SlopChestAmount"/>
        /// </summary>
        public decimal? SlopChestAmount
        {
            get { return Entity != null ? Entity.SlopChestAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SlopChestAmount, value))
                {
                    Entity.SlopChestAmount = value;
                    RaisePropertyChanged(() => SlopChestAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.Surname"/>
        /// </summary>
        public string Surname
        {
            get { return Entity != null ? Entity.Surname : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Surname, value))
                {
                    Entity.Surname = value;
                    RaisePropertyChanged(() => Surname);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailsResponse.TravelDays"/>
        /// </summary>
        public decimal? TravelDays
        {
            get { return Entity != null ? Entity.TravelDays : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TravelDays, value))
                {
                    Entity.TravelDays = value;
                    RaisePropertyChanged(() => TravelDays);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept in the wrapper itself, not in Entity, so it is not carried by the wrapped record
        /// and does not depend on Entity being set.
        /// </summary>
        private bool _isOffsignerSubmitted;
        /// <summary>
        /// Whether the crew member's entries were already submitted for an offsigner.
        /// </summary>
        public bool IsOffsignerSubmitted
        {
            get { return _isOffsignerSubmitted; }
            // Set receives the backing field by reference and the property name from the lambda;
            // unlike the entity-backed setters above, this one makes no direct
            // AddConditionalIsDirty call.
            set { Set(() => IsOffsignerSubmitted, ref _isOffsignerSubmitted, value); }
        }

        /// <summary>
        /// The vessel's most overtime hours and travel days one crew member may be given; set once
        /// for every earning and deduction row.
        /// </summary>
        public static int? MaxStaticOverTimeHrs { get; private set; }
        /// <summary>
        /// The travel-day maximum, paired with MaxStaticOverTimeHrs; both have private setters, so
        /// SetMaxStaticInputs is the only way either changes.
        /// </summary>
        public static int? MaxStaticTravelDays { get; private set; }

        /// <summary>
        /// Both values are stored exactly as given, null included, and replace whatever an earlier
        /// call set, for every instance at once; there is no per-row value.
        /// </summary>
        public static void SetMaxStaticInputs(int? maxOverTimeHrs, int? maxTravelDays)
        {
            MaxStaticOverTimeHrs = maxOverTimeHrs;
            MaxStaticTravelDays = maxTravelDays;
        }

        /// <summary>
        /// The static pay scales (stand-by and the like), loaded once for every earning and
        /// deduction row.
        /// </summary>
        public static List<PayScaleItemResponse> StaticPayScales { get; private set; }

        /// <summary>
        /// Loads the static pay scales; a cancelled call leaves the earlier list in place.
        /// </summary>
        public static async Task LoadStaticPayScale(IViewModelService vmService, CancellationToken token)
        {
            // Only OperationCanceledException is caught, which also covers its subclass
            // TaskCanceledException; any other failure from the data service propagates to the
            // awaiting caller.
            try
            {
                // The awaited result replaces the shared list wholesale, so code that captured the
                // earlier list reference keeps it. If the service returns null, StaticPayScales
                // becomes null.
                StaticPayScales = await vmService.DataService.CrewingDataserviceAPI.GetStaticPayscales(token);
            }
            catch (OperationCanceledException) { }
        }
        #endregion
    }
}
