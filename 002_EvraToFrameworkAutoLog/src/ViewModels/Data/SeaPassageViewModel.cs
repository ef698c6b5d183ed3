/*
 * Presents one AutoLogSeaPassage as a scrollable list item. It combines the passage entity with
 * optional vessel details supplied at construction and exposes display text, normalised port
 * codes, dates with fallbacks, and a departure time in epoch seconds. It also holds a lazily
 * created collection of menu actions for the item.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AutoLog.ViewModels.Data
{
    public class SeaPassageViewModel : BaseScrollItem<AutoLogSeaPassage>
    {
        #region Fields

        /// <summary>
        /// Reference point for DepartureTime. It is built with no DateTimeKind, so the subtraction
        /// does no time zone conversion.
        /// </summary>
        private readonly DateTime Epoch = new DateTime(1970, 1, 1);

        #endregion

        #region Properties

        public VesselDetail VesselDimensions { get; set; }

        public string VesselIMO
        {
            get
            {
                // Gives an empty string, not null, when no vessel details were given, for example
                // after the parameterless constructor.
                return (this.VesselDimensions != null) ? this.VesselDimensions.VesImonumber : string.Empty;
            }
        }

        public string VesselId { get { return Entity.VesId; } }

        public string FromPort
        {
            get
            {
                // Reads PortFrom directly with no null check, so the passage must carry a
                // from-port.
                return Entity.PortFrom.PortName + ", " + Entity.PortFrom.CountryName;
            }
        }

        public string FromPortUNCode
        {
            get
            {
                // Removes every space from the UN code, so "GB LON" becomes "GBLON". A null or
                // blank code gives an empty string.
                return string.IsNullOrWhiteSpace(Entity.PortFrom.PortUnctad) ? string.Empty : Entity.PortFrom.PortUnctad.Replace(" ", "");
            }
        }
        /// <summary>
        /// A missing departure date falls back to today's date at midnight, which also feeds
        /// FromDateAsString and DepartureTime.
        /// </summary>
        public DateTime FromDate { get { return Entity.FromDate ?? DateTime.Today; } }

        public string FromDateAsString
        {
            get
            {
                return this.FromDate.ToShortDateString() + " " + this.FromDate.ToShortTimeString();
            }
        }

        public Double DepartureTime
        {
            get
            {
                // Counts whole and fractional seconds from 1970-01-01 00:00. A FromDate of
                // 1970-01-02 00:00 gives 86400.
                return (this.FromDate - Epoch).TotalSeconds;
            }
        }

        public string ToPort
        {
            get
            {
                return Entity.PortTo.PortName + ", " + Entity.PortTo.CountryName;
            }
        }

        public string ToPortUNCode
        {
            get
            {
                return string.IsNullOrWhiteSpace(Entity.PortTo.PortUnctad) ? string.Empty : Entity.PortTo.PortUnctad.Replace(" ", "");
            }
        }
        public DateTime ToDate { get { return Entity.ToDate ?? DateTime.Today; } }

        public Double AverageSpeed
        {
            get
            {
                // A null or non-positive speed is replaced by 13. A stored 0 gives 13 and a stored
                // 11.5 gives 11.5. The 0f after ?? is reached only when the value is not null.
                return (Entity.AverageSpeed == null || Entity.AverageSpeed <= 0) ? 13f : (Entity.AverageSpeed ?? 0f);
            }
        }

        public String ExtraInfo
        {
            get
            {
                return Entity.Crew.HasValue ? "Crew: " + Entity.Crew.Value : "No crew";
            }
        }

        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            // Created on first read, so callers never see null even if nothing was assigned.
            get { return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>()); }
            // Set raises a property change for Actions when the stored collection changes.
            set { Set(() => Actions, ref _actions, value); }
        }
        #endregion

        #region Constructors

        public SeaPassageViewModel(AutoLogSeaPassage entity, VesselDetail vesselDimensions, INavigationContext context) : base(entity, context)
        {
            this.VesselDimensions = vesselDimensions;
        }

        public SeaPassageViewModel()
        {
        }

        #endregion

    }
}
