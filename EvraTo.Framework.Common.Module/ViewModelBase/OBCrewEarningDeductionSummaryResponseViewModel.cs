/*
 * Wraps an earning and deduction summary entity for binding in views. Each entity-backed property
 * reads through to Entity and returns the type's default when there is no entity. On a real
 * change, a setter writes the entity, raises PropertyChanged and then marks the wrapper dirty.
 * CrewFullName can hold its own value or fall back to one built from the entity's name parts. Two
 * static limits, for overtime hours and travel days, are shared by every instance and are written
 * together only through SetMaxStaticInputs.
 */
using System.Linq;
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew earning deduction summary response, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionSummaryResponseViewModel : BaseEntityWrapper<OBCrewEarningDeductionSummaryResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. isStartMarkingDirty and showDeleteConfirmation go straight to
        /// the base, and false is fixed as the third base argument.
        /// </summary>
        public OBCrewEarningDeductionSummaryResponseViewModel(OBCrewEarningDeductionSummaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Nothing is passed to the base, so no entity is supplied here. While Entity is null, the
        /// getters below return defaults and the setters do nothing.
        /// </summary>
        public OBCrewEarningDeductionSummaryResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // Because of the Equals check, assigning the current value raises no notification
                // and does not mark the row dirty. With no entity, the assigned value is dropped.
                // Every entity-backed property in this class follows this pattern.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryResponse.SetId"/>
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
        /// <see cref="OBCrewEarningDeductionSummaryResponse.OnboardDays"/>
        /// </summary>
        public decimal? OnboardDays
        {
            // default(decimal?) is null, so a missing entity reads as no value rather than as
            // zero.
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
        /// <see cref="OBCrewEarningDeductionSummaryResponse.OverTimeHrs"/>
        /// </summary>
        public decimal? OverTimeHrs
        {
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
        /// <see cref="OBCrewEarningDeductionSummaryResponse.PFPercentage"/>
        /// </summary>
        public decimal? PFPercentage
        {
            get { return Entity != null ? Entity.PFPercentage : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PFPercentage, value))
                {
                    Entity.PFPercentage = value;
                    RaisePropertyChanged(() => PFPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionSummaryResponse.SignOnDate"/>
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
        /// <see cref="OBCrewEarningDeductionSummaryResponse.TravelDays"/>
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
        /// Null until assigned. While it is null, CrewFullName builds the name from the entity on
        /// every read and yields null when there is no entity. Assigning null brings the built name
        /// back.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// The crew member's name as the lists show it ("LAST, FIRST MIDDLE"), unless set.
        /// </summary>
        public string CrewFullName
        {
            get { return _crewFullName ?? (Entity == null ? null : string.Join(", ", new[] { null, string.Join(" ", new[] { Entity.FirstName, Entity.MiddleName }.Where(x => !string.IsNullOrWhiteSpace(x))) }.Where(x => !string.IsNullOrWhiteSpace(x)))); }
            // Unlike the entity-backed properties, this setter goes through Set, never writes the
            // entity and does not call AddConditionalIsDirty itself.
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// The vessel's most overtime hours and travel days one crew member may be given; set once
        /// for every summary row.
        /// </summary>
        public static int? MaxStaticOverTimeHrs { get; private set; }
        /// <summary>
        /// Static, so one value serves every instance of this class. The private setter leaves
        /// SetMaxStaticInputs as the only writer in this class.
        /// </summary>
        public static int? MaxStaticTravelDays { get; private set; }

        /// <summary>
        /// Overwrites both limits at once, and passing null for either clears that limit for all
        /// instances. No change notification is raised here, so bound instances see the new values
        /// only when they next read them.
        /// </summary>
        public static void SetMaxStaticInputs(int? maxOverTimeHrs, int? maxTravelDays)
        {
            MaxStaticOverTimeHrs = maxOverTimeHrs;
            MaxStaticTravelDays = maxTravelDays;
        }
        #endregion
    }
}
