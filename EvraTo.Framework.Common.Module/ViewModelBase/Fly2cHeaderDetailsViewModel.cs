/*
 * Wraps a Fly2cHeaderDetails entity so views can bind to and edit its airport, vessel, lineup,
 * dates, error message and the two crew lists. Each getter returns the entity value, or the type's
 * default when no entity is wrapped. Each setter writes only when an entity exists and the value
 * differs; it then raises the change and calls AddConditionalIsDirty. The three-argument
 * constructor also builds an airport lookup whose selection callback feeds the chosen code and
 * name back through the AirportId and AirportName setters, so a pick follows the same write,
 * notify and dirty path as a direct edit. Cleanup releases that lookup before the base cleanup
 * runs.
 */
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fly2c header details, as its views show and edit it.
    /// </summary>
    public class Fly2cHeaderDetailsViewModel : BaseEntityWrapper<Fly2cHeaderDetails>
    {
        #region Constructors

        /// <summary>
        /// Sets up the wrapper alone, without the airport lookup. ChangeAirportLookup stays null
        /// and IsFly2cBookTicketPreviewDialog stays false.
        /// </summary>
        public Fly2cHeaderDetailsViewModel(Fly2cHeaderDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base. The lookup and the preview flag are left at their defaults.
        /// </summary>
        public Fly2cHeaderDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.AirportId"/>
        /// </summary>
        public string AirportId
        {
            get { return Entity != null ? Entity.AirportId : default(string); }
            set
            {
                // An equal code, including null over null, is ignored. A lookup pick that returns
                // the current code therefore raises no change for this property.
                if (Entity != null && !Equals(Entity.AirportId, value))
                {
                    Entity.AirportId = value;
                    RaisePropertyChanged(() => AirportId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.AirportName"/>
        /// </summary>
        public string AirportName
        {
            get { return Entity != null ? Entity.AirportName : default(string); }
            set
            {
                // Written separately from AirportId, so each property has its own change
                // notification and dirty call.
                if (Entity != null && !Equals(Entity.AirportName, value))
                {
                    Entity.AirportName = value;
                    RaisePropertyChanged(() => AirportName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.ArrivalDate"/>
        /// </summary>
        public DateTime? ArrivalDate
        {
            // Returns null when no entity is wrapped, because the default of DateTime? is null.
            get { return Entity != null ? Entity.ArrivalDate : default(DateTime?); }
            set
            {
                // object.Equals compares the boxed nullable dates by value, including the time
                // part. The same day at a different hour counts as a change.
                if (Entity != null && !Equals(Entity.ArrivalDate, value))
                {
                    Entity.ArrivalDate = value;
                    RaisePropertyChanged(() => ArrivalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.DepartureDate"/>
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return Entity != null ? Entity.DepartureDate : default(DateTime?); }
            set
            {
                // Works the same way as ArrivalDate. The two dates are stored independently and
                // are not checked against each other here.
                if (Entity != null && !Equals(Entity.DepartureDate, value))
                {
                    Entity.DepartureDate = value;
                    RaisePropertyChanged(() => DepartureDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.ErrorMessage"/>
        /// </summary>
        public string ErrorMessage
        {
            get { return Entity != null ? Entity.ErrorMessage : default(string); }
            set
            {
                // Edits to the error text go through the dirty tracking just like data fields.
                if (Entity != null && !Equals(Entity.ErrorMessage, value))
                {
                    Entity.ErrorMessage = value;
                    RaisePropertyChanged(() => ErrorMessage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity != null ? Entity.LineupId : default(string); }
            set
            {
                // Returns null when no entity is wrapped.
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.OffSigners"/>
        /// </summary>
        public List<Fly2cCrewDetails> OffSigners
        {
            get { return Entity != null ? Entity.OffSigners : default(List<Fly2cCrewDetails>); }
            set
            {
                // object.Equals on two lists compares references, so a new list with the same crew
                // still counts as a change. Adding or removing crew in the existing list raises
                // nothing and does not mark the change.
                if (Entity != null && !Equals(Entity.OffSigners, value))
                {
                    Entity.OffSigners = value;
                    RaisePropertyChanged(() => OffSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.OnSigners"/>
        /// </summary>
        public List<Fly2cCrewDetails> OnSigners
        {
            get { return Entity != null ? Entity.OnSigners : default(List<Fly2cCrewDetails>); }
            set
            {
                // The same reference comparison applies as for OffSigners. Only replacing the
                // whole list notifies bindings and marks the change.
                if (Entity != null && !Equals(Entity.OnSigners, value))
                {
                    Entity.OnSigners = value;
                    RaisePropertyChanged(() => OnSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Fly2cHeaderDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // An equal vessel id, including null over null, is ignored.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Change airport

        /// <summary>
        /// isFly2cBookTicketPreviewDialog: whether the header is shown in the booking preview
        /// dialog; the change airport lookup writes the picked airport to the header.
        /// </summary>
        public Fly2cHeaderDetailsViewModel(Fly2cHeaderDetails entity, INavigationContext navigationContext, bool isFly2cBookTicketPreviewDialog)
            : this(entity, navigationContext)
        {
            // Set before the lookup is created. This is the only place the flag gets a value,
            // because its setter is private.
            IsFly2cBookTicketPreviewDialog = isFly2cBookTicketPreviewDialog;
            // The lookup gets the same navigation context and null as its second argument.
            // OnChangeAirportChanged is its callback, so each selection is written into this
            // header.
            ChangeAirportLookup = new EvraTo.Framework.Common.Module.ViewModel.Lookups.AirportLookupControlViewModel(navigationContext, null, OnChangeAirportChanged);
        }

        /// <summary>
        /// Stays false for instances built with any other constructor.
        /// </summary>
        public bool IsFly2cBookTicketPreviewDialog { get; private set; }

        /// <summary>
        /// The airport the crew change flights are booked to or from.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.AirportLookupControlViewModel ChangeAirportLookup { get; private set; }

        /// <summary>
        /// A null airport, or one without an entity, clears both fields to null. The code is
        /// written before the name, so a handler reacting to the AirportId change still sees the
        /// previous AirportName.
        /// </summary>
        private void OnChangeAirportChanged(EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.AirportLookupWrapper airport)
        {
            AirportId = airport?.Entity?.AirportCode;
            AirportName = airport?.Entity?.AirportName;
        }

        public override void Cleanup()
        {
            // The null check covers instances built without the three-argument constructor.
            // Cleaning up the lookup first leaves the base cleanup as the last step.
            ChangeAirportLookup?.Cleanup();
            base.Cleanup();
        }

        #endregion
    }
}
