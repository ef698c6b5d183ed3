/*
 * Exposes a CrewListVesselSummary entity to views as bindable properties that read from and write
 * to the entity, with no copies of their own. Each settable property follows one pattern: if an
 * entity is present and the new value differs by object.Equals, it writes the entity, raises a
 * change notification for that property, then calls AddConditionalIsDirty; otherwise it does
 * nothing. Getters return null when no entity is held, or false for the two non-nullable flags.
 * IsPaymentCardVisible is the only derived, read-only property.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew list vessel summary, as its views show and edit it.
    /// </summary>
    public class CrewListVesselSummaryViewModel : BaseEntityWrapper<CrewListVesselSummary>
    {
        #region Constructors

        /// <summary>
        /// The base receives false as its third argument whatever the caller passes. The two
        /// optional flags default to true and are forwarded unchanged. The entity is passed on
        /// without a null check, and every getter and setter below copes with a null Entity.
        /// </summary>
        public CrewListVesselSummaryViewModel(CrewListVesselSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // With no entity, the null-conditional read yields null rather than throwing, so a
            // bound view shows an empty value.
            get { return Entity?.VesselId; }
            set
            {
                // Static object.Equals handles nulls on either side, so null over null, or "V1"
                // over "V1", is not a change and nothing is written or raised. String comparison
                // is ordinal and case-sensitive, so "v1" over "V1" does count as a change. Without
                // an entity the value is silently dropped.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    // The entity is written before the notification, so handlers that re-read
                    // VesselId see the new value. AddConditionalIsDirty runs last, once the value
                    // is already stored.
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselName"/>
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
        /// <see cref="CrewListVesselSummary.CanExportToKronos"/>
        /// </summary>
        public bool? CanExportToKronos
        {
            // A null result cannot tell a missing entity apart from an entity whose flag is null.
            get { return Entity?.CanExportToKronos; }
            set
            {
                // The nullable bools are compared boxed, so all three states are distinct. Null to
                // false, or false to null, is a change and marks dirty, while false to false is
                // ignored.
                if (Entity != null && !Equals(Entity.CanExportToKronos, value))
                {
                    Entity.CanExportToKronos = value;
                    RaisePropertyChanged(() => CanExportToKronos);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselLSACrewCount"/>
        /// </summary>
        public int? VesselLSACrewCount
        {
            get { return Entity?.VesselLSACrewCount; }
            set
            {
                // Boxed ints compare by value, so 5 over 5 is ignored, while null over 0 or 0 over
                // null is a change.
                if (Entity != null && !Equals(Entity.VesselLSACrewCount, value))
                {
                    Entity.VesselLSACrewCount = value;
                    RaisePropertyChanged(() => VesselLSACrewCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.NumberOfCrewOnBoard"/>
        /// </summary>
        public int? NumberOfCrewOnBoard
        {
            get { return Entity?.NumberOfCrewOnBoard; }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfCrewOnBoard, value))
                {
                    Entity.NumberOfCrewOnBoard = value;
                    RaisePropertyChanged(() => NumberOfCrewOnBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.SupplierEndDate"/>
        /// </summary>
        public DateTime? SupplierEndDate
        {
            get { return Entity?.SupplierEndDate; }
            set
            {
                // DateTime equality compares ticks only. A new time of day on the same date counts
                // as a change, but the same instant with a different DateTimeKind does not.
                if (Entity != null && !Equals(Entity.SupplierEndDate, value))
                {
                    Entity.SupplierEndDate = value;
                    RaisePropertyChanged(() => SupplierEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.IsOptimiserEnabled"/>
        /// </summary>
        public bool IsOptimiserEnabled
        {
            // This is a non-nullable flag, so with no entity the getter reports false, the same as
            // an entity whose flag is off.
            get { return Entity != null ? Entity.IsOptimiserEnabled : default(bool); }
            set
            {
                // These are plain bool values, so only a flip between true and false gets past
                // this check.
                if (Entity != null && !Equals(Entity.IsOptimiserEnabled, value))
                {
                    Entity.IsOptimiserEnabled = value;
                    RaisePropertyChanged(() => IsOptimiserEnabled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselBudgetCount"/>
        /// </summary>
        public int? VesselBudgetCount
        {
            get { return Entity?.VesselBudgetCount; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBudgetCount, value))
                {
                    Entity.VesselBudgetCount = value;
                    RaisePropertyChanged(() => VesselBudgetCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity?.VesselType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.InternationalMaritimeOrganizationNumber"/>
        /// </summary>
        public string InternationalMaritimeOrganizationNumber
        {
            get { return Entity?.InternationalMaritimeOrganizationNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.InternationalMaritimeOrganizationNumber, value))
                {
                    Entity.InternationalMaritimeOrganizationNumber = value;
                    RaisePropertyChanged(() => InternationalMaritimeOrganizationNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                // CountryId and CountryName are separate entity fields, so setting one leaves the
                // other as it was.
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.CountryName"/>
        /// </summary>
        public string CountryName
        {
            get { return Entity?.CountryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryName, value))
                {
                    Entity.CountryName = value;
                    RaisePropertyChanged(() => CountryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.IsForwardPlanningApplicable"/>
        /// </summary>
        public bool IsForwardPlanningApplicable
        {
            // As with IsOptimiserEnabled, a missing entity reads as false.
            get { return Entity != null ? Entity.IsForwardPlanningApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsForwardPlanningApplicable, value))
                {
                    Entity.IsForwardPlanningApplicable = value;
                    RaisePropertyChanged(() => IsForwardPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.IsCrewChangeForOffice"/>
        /// </summary>
        public bool? IsCrewChangeForOffice
        {
            get { return Entity?.IsCrewChangeForOffice; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewChangeForOffice, value))
                {
                    Entity.IsCrewChangeForOffice = value;
                    RaisePropertyChanged(() => IsCrewChangeForOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// True when the vessel has a payment card provider
        /// (<see cref="CrewListVesselSummary.PaymentCardProviderType"/>), so its card costs show.
        /// </summary>
        public bool IsPaymentCardVisible
        {
            // The value is derived on every read from the entity's PaymentCardProviderType. Null,
            // "" and "  " give false, and any other text gives true. With no entity the
            // null-conditional yields null, so the result is false. It has no setter or backing
            // field and never calls AddConditionalIsDirty.
            get { return !string.IsNullOrWhiteSpace(Entity?.PaymentCardProviderType); }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselGroupType"/>
        /// </summary>
        public string VesselGroupType
        {
            get { return Entity?.VesselGroupType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselGroupType, value))
                {
                    Entity.VesselGroupType = value;
                    RaisePropertyChanged(() => VesselGroupType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselClientId"/>
        /// </summary>
        public string VesselClientId
        {
            get { return Entity?.VesselClientId; }
            set
            {
                // As with the country fields, VesselClientId and VesselClientName are set
                // independently of each other.
                if (Entity != null && !Equals(Entity.VesselClientId, value))
                {
                    Entity.VesselClientId = value;
                    RaisePropertyChanged(() => VesselClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.VesselClientName"/>
        /// </summary>
        public string VesselClientName
        {
            get { return Entity?.VesselClientName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselClientName, value))
                {
                    Entity.VesselClientName = value;
                    RaisePropertyChanged(() => VesselClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListVesselSummary.IsFly2cEnable"/>
        /// </summary>
        public bool? IsFly2cEnable
        {
            get { return Entity?.IsFly2cEnable; }
            set
            {
                // This uses the same three-state comparison as the other nullable flags, with the
                // same write, notify, mark-dirty order as every setter in the class.
                if (Entity != null && !Equals(Entity.IsFly2cEnable, value))
                {
                    Entity.IsFly2cEnable = value;
                    RaisePropertyChanged(() => IsFly2cEnable);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
