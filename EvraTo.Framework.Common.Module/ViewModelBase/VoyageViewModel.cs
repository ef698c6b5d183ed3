/*
 * Exposes a Voyage entity, with its code, dates and their UTC offsets, ports, crew, vessel and
 * orders, as bindable properties for voyage views. Each entity-backed property reads from the
 * entity and, on set, writes through only when object.Equals sees a change, then raises the change
 * notification and calls AddConditionalIsDirty. Two time-zone pickers hold a selected UTC lookup
 * and, on a change, parse its identifier into the matching UtcDiff property, so the offset is
 * stored through the same write path. Certificate display state lives only on the view model and
 * is never written to the entity.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses.VoyageTypes;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage, as its views show and edit it.
    /// </summary>
    public class VoyageViewModel : BaseEntityWrapper<Voyage>
    {
        #region Constructors

        /// <summary>
        /// isNew is always false for a wrapped existing voyage; the two flags default to true and
        /// are forwarded unchanged.
        /// </summary>
        public VoyageViewModel(Voyage entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty voyage; the caller fills it in.
        /// </summary>
        public VoyageViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new Voyage(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base constructor; while Entity is null, each getter returns its
        /// default and each setter does nothing.
        /// </summary>
        public VoyageViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Voyage.Code"/>
        /// </summary>
        public string Code
        {
            get { return Entity != null ? Entity.Code : default(string); }
            set
            {
                // string comparison is ordinal: a code changed only in case is written; null and
                // empty string differ.
                if (Entity != null && !Equals(Entity.Code, value))
                {
                    Entity.Code = value;
                    RaisePropertyChanged(() => Code);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.Crew"/>
        /// </summary>
        public decimal? Crew
        {
            // Crew is a decimal?; 20 and 20.0 compare equal, so setting the second after the first
            // neither writes nor notifies.
            get { return Entity != null ? Entity.Crew : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Crew, value))
                {
                    Entity.Crew = value;
                    RaisePropertyChanged(() => Crew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // EndDate and StartDate are set independently; nothing here checks that the end
            // follows the start.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value differing from the
                // stored one only in Kind is not written.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.EndPort"/>
        /// </summary>
        public string EndPort
        {
            get { return Entity != null ? Entity.EndPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPort, value))
                {
                    Entity.EndPort = value;
                    RaisePropertyChanged(() => EndPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.Id"/>
        /// </summary>
        public string Id
        {
            get { return Entity != null ? Entity.Id : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Id, value))
                {
                    Entity.Id = value;
                    RaisePropertyChanged(() => Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.Port"/>
        /// </summary>
        public StartPort Port
        {
            // Port is typed StartPort and Port1 is typed EndPort, separate from the string
            // properties StartPort and EndPort; setting one does not update the other.
            get { return Entity != null ? Entity.Port : default(StartPort); }
            set
            {
                // For these object types, object.Equals uses whatever equality the type defines;
                // if it defines none, only a different instance counts as a change.
                if (Entity != null && !Equals(Entity.Port, value))
                {
                    Entity.Port = value;
                    RaisePropertyChanged(() => Port);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.Port1"/>
        /// </summary>
        public EndPort Port1
        {
            get { return Entity != null ? Entity.Port1 : default(EndPort); }
            set
            {
                if (Entity != null && !Equals(Entity.Port1, value))
                {
                    Entity.Port1 = value;
                    RaisePropertyChanged(() => Port1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.StartPort"/>
        /// </summary>
        public string StartPort
        {
            get { return Entity != null ? Entity.StartPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPort, value))
                {
                    Entity.StartPort = value;
                    RaisePropertyChanged(() => StartPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.UtcDiffForEndDate"/>
        /// </summary>
        public decimal? UtcDiffForEndDate
        {
            // Holds the end date's offset as a decimal, for example 5.5; SelectedEndUTC writes it
            // through this setter.
            get { return Entity != null ? Entity.UtcDiffForEndDate : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UtcDiffForEndDate, value))
                {
                    Entity.UtcDiffForEndDate = value;
                    RaisePropertyChanged(() => UtcDiffForEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.UtcDiffForStartDate"/>
        /// </summary>
        public decimal? UtcDiffForStartDate
        {
            get { return Entity != null ? Entity.UtcDiffForStartDate : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UtcDiffForStartDate, value))
                {
                    Entity.UtcDiffForStartDate = value;
                    RaisePropertyChanged(() => UtcDiffForStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Voyage.VesselId"/>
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
        /// <see cref="Voyage.VoyageOrders"/>
        /// </summary>
        public List<VoyageDailyOrderDetailsResponse> VoyageOrders
        {
            get { return Entity != null ? Entity.VoyageOrders : default(List<VoyageDailyOrderDetailsResponse>); }
            set
            {
                // List equality is by reference: adding or removing orders in the same list never
                // reaches this setter and raises nothing; only assigning a different list does.
                if (Entity != null && !Equals(Entity.VoyageOrders, value))
                {
                    Entity.VoyageOrders = value;
                    RaisePropertyChanged(() => VoyageOrders);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept on the view model, not the entity, so changing it neither reaches the entity nor
        /// calls AddConditionalIsDirty.
        /// </summary>
        private bool _showCertificateIndication;
        /// <summary>
        /// True when the voyage's certificate indication is shown.
        /// </summary>
        public bool ShowCertificateIndication
        {
            get { return _showCertificateIndication; }
            set { Set(() => ShowCertificateIndication, ref _showCertificateIndication, value); }
        }

        /// <summary>
        /// A count with no bounds check here; like the flag above it is view-only state.
        /// </summary>
        private int _certificateReceiviedCount;
        /// <summary>
        /// How many of the voyage's verification certificates were received.
        /// </summary>
        public int CertificateReceiviedCount
        {
            get { return _certificateReceiviedCount; }
            set { Set(() => CertificateReceiviedCount, ref _certificateReceiviedCount, value); }
        }
        #endregion

        #region Time zones

        /// <summary>
        /// Selections for the two time-zone pickers; they are not stored on the entity, only the
        /// offsets parsed from them are.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedStartUTC;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedEndUTC;

        /// <summary>
        /// The start date's time zone, picked from a UTC list whose identifiers are the offsets; picking one sets <see cref="UtcDiffForStartDate"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedStartUTC
        {
            get { return _selectedStartUTC; }
            set
            {
                // Receives the parsed offset; it is used only when parsing succeeds.
                decimal offset;
                // Set's result is evaluated first, so when Set reports no change, as on
                // re-choosing the same lookup, the parse is skipped. A null value gives a null
                // identifier, which TryParse rejects. Parsing follows the current culture's number
                // format: where '.' is the decimal separator, identifier "-3.5" stores -3.5.
                if (Set(() => SelectedStartUTC, ref _selectedStartUTC, value) && decimal.TryParse(value?.Identifier, out offset))
                {
                    // Goes through the property, so the entity is written, the change raised and
                    // AddConditionalIsDirty called, and nothing happens when there is no entity.
                    // Setting UtcDiffForStartDate directly never updates SelectedStartUTC.
                    UtcDiffForStartDate = offset;
                }
            }
        }

        /// <summary>
        /// The end date's time zone; picking one sets <see cref="UtcDiffForEndDate"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedEndUTC
        {
            get { return _selectedEndUTC; }
            set
            {
                decimal offset;
                // Same rules as the start picker: only a changed, numeric identifier reaches
                // UtcDiffForEndDate; a non-numeric one such as "UTC" leaves the old offset in
                // place.
                if (Set(() => SelectedEndUTC, ref _selectedEndUTC, value) && decimal.TryParse(value?.Identifier, out offset))
                {
                    // The end offset is written only here or by direct assignment; changing the
                    // start picker does not touch it.
                    UtcDiffForEndDate = offset;
                }
            }
        }

        #endregion
    }
}
