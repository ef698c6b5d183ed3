/*
 * Wraps one 24-hour weather row of a noon report for editing: wind force as text, wind speed as a
 * decimal, the recording times and WindSpeedChanged. Each property forwards to the entity with the
 * same null guard and change-only notification. ResetAndAddValidationsForSaveAsDraft replaces the
 * wind-speed rules with a single draft rule that rejects only negative speeds.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report24 hweather, as its views show and edit it.
    /// </summary>
    public class NoonReport24HweatherViewModel : BaseEntityWrapper<NoonReport24Hweather>
    {
        #region Constructors

        /// <summary>
        /// The only constructor: an entity and a navigation context are required, and the isNew
        /// flag sent to the base is always false.
        /// </summary>
        public NoonReport24HweatherViewModel(NoonReport24Hweather entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReport24Hweather.PhwWindForce"/>
        /// </summary>
        public string PhwWindForce
        {
            get { return Entity?.PhwWindForce; }
            set
            {
                if (Entity != null && !Equals(Entity.PhwWindForce, value))
                {
                    Entity.PhwWindForce = value;
                    RaisePropertyChanged(() => PhwWindForce);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReport24Hweather.PhwWindSpeed"/>
        /// </summary>
        public decimal? PhwWindSpeed
        {
            get { return Entity?.PhwWindSpeed; }
            set
            {
                // Decimal equality ignores scale, so writing 12.50 over 12.5 is no change and
                // raises nothing, while 12.5 over null is a change.
                if (Entity != null && !Equals(Entity.PhwWindSpeed, value))
                {
                    Entity.PhwWindSpeed = value;
                    RaisePropertyChanged(() => PhwWindSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReport24Hweather.PhwRecordedFrom"/>
        /// </summary>
        public DateTime? PhwRecordedFrom
        {
            get { return Entity?.PhwRecordedFrom; }
            set
            {
                // DateTime equality compares ticks and not Kind, so the same clock value marked
                // Local or Utc counts as equal and is not written.
                if (Entity != null && !Equals(Entity.PhwRecordedFrom, value))
                {
                    Entity.PhwRecordedFrom = value;
                    RaisePropertyChanged(() => PhwRecordedFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReport24Hweather.PhwRecordedAt"/>
        /// </summary>
        public DateTime? PhwRecordedAt
        {
            get { return Entity != null ? Entity.PhwRecordedAt : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PhwRecordedAt, value))
                {
                    Entity.PhwRecordedAt = value;
                    RaisePropertyChanged(() => PhwRecordedAt);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReport24Hweather.WindSpeedChanged"/>
        /// </summary>
        public string WindSpeedChanged
        {
            get { return Entity != null ? Entity.WindSpeedChanged : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WindSpeedChanged, value))
                {
                    Entity.WindSpeedChanged = value;
                    RaisePropertyChanged(() => WindSpeedChanged);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The rules of a row saved as a draft: only what is entered is checked, and the wind speed
        /// cannot be negative.
        /// </summary>
        public void ResetAndAddValidationsForSaveAsDraft()
        {
            // Clearing the property's rules first means the draft rule replaces, rather than
            // joins, whatever rules were registered for the wind speed before.
            RemovePropertyValidation(() => PhwWindSpeed);
            // This is a lifted comparison: a null speed gives false for < 0, so an empty field
            // passes. A value of -0.5 returns the message and 0 passes. The lambda reads the
            // current value each time it runs, not the value at registration.
            AddPropertyValidation(() => PhwWindSpeed, () => PhwWindSpeed < 0 ? "Wind speed cannot be negative." : null);
        }
        #endregion
    }
}
