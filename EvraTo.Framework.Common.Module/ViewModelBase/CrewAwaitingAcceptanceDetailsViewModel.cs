/*
 * Wraps a CrewAwaitingAcceptanceDetails entity so a crew member awaiting acceptance can be shown
 * with vessel, rank, estimated sign-on, pool, lineup, contract update details and identifiers.
 * Most properties read and write the entity with the usual pattern. A read returns the default
 * when there is no entity, and a real change is written, notified and followed by
 * AddConditionalIsDirty. ContractDuration and CrewFullName are the exception: they are kept in
 * view-model fields. Whoever builds the view model must fill them, and changing them does not go
 * through AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew awaiting acceptance details, as its views show and edit it.
    /// </summary>
    public class CrewAwaitingAcceptanceDetailsViewModel : BaseEntityWrapper<CrewAwaitingAcceptanceDetails>
    {
        #region Constructors

        /// <summary>
        /// No entity or navigation context is passed to the base. The entity-backed properties read
        /// null until an entity is present, while the two field-backed properties work regardless.
        /// </summary>
        public CrewAwaitingAcceptanceDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes false as the third base argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public CrewAwaitingAcceptanceDetailsViewModel(CrewAwaitingAcceptanceDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held on the view model, not the entity; nothing in this class derives it, so it stays
        /// null until something sets it.
        /// </summary>
        private string _contractDuration;

        public string ContractDuration
        {
            get { return _contractDuration; }
            // Uses the base Set helper rather than the entity write path, so AddConditionalIsDirty
            // is not called here.
            set { Set(() => ContractDuration, ref _contractDuration, value); }
        }

        /// <summary>
        /// Another value held on the view model only; like ContractDuration, it does not depend on
        /// Entity and is not written to it.
        /// </summary>
        private string _crewFullName;

        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // Entity?. returns null when there is no entity, the same as the ternary form used
            // further down.
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    // The entity is updated before the notification, so handlers that read
                    // VesselName see the new value.
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    // Runs after the notification in every setter here, and only for real changes
                    // because of the Equals guard above.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.EstimatedSignOnDate"/>
        /// </summary>
        public DateTime? EstimatedSignOnDate
        {
            // With no entity, Entity?. on a DateTime? member yields null, not DateTime.MinValue.
            get { return Entity?.EstimatedSignOnDate; }
            set
            {
                // Equals treats two nulls as equal, so clearing a date that is already empty
                // neither notifies nor marks dirty.
                if (Entity != null && !Equals(Entity.EstimatedSignOnDate, value))
                {
                    Entity.EstimatedSignOnDate = value;
                    RaisePropertyChanged(() => EstimatedSignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.CrewPoolDescription"/>
        /// </summary>
        public string CrewPoolDescription
        {
            get { return Entity?.CrewPoolDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPoolDescription, value))
                {
                    Entity.CrewPoolDescription = value;
                    RaisePropertyChanged(() => CrewPoolDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.CrewPoolManager"/>
        /// </summary>
        public string CrewPoolManager
        {
            get { return Entity?.CrewPoolManager; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPoolManager, value))
                {
                    Entity.CrewPoolManager = value;
                    RaisePropertyChanged(() => CrewPoolManager);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.LineupName"/>
        /// </summary>
        public string LineupName
        {
            get { return Entity?.LineupName; }
            set
            {
                if (Entity != null && !Equals(Entity.LineupName, value))
                {
                    Entity.LineupName = value;
                    RaisePropertyChanged(() => LineupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.ContractUpdatedBy"/>
        /// </summary>
        public string ContractUpdatedBy
        {
            get { return Entity?.ContractUpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractUpdatedBy, value))
                {
                    Entity.ContractUpdatedBy = value;
                    RaisePropertyChanged(() => ContractUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.ContractUpdatedOn"/>
        /// </summary>
        public DateTime? ContractUpdatedOn
        {
            // Null both when the entity has no update time and when there is no entity.
            get { return Entity?.ContractUpdatedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractUpdatedOn, value))
                {
                    Entity.ContractUpdatedOn = value;
                    RaisePropertyChanged(() => ContractUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.MobilisedById"/>
        /// </summary>
        public string MobilisedById
        {
            // Uses the explicit null-check form, which behaves the same as the Entity?. reads
            // above.
            get { return Entity != null ? Entity.MobilisedById : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisedById, value))
                {
                    Entity.MobilisedById = value;
                    RaisePropertyChanged(() => MobilisedById);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.ExtId"/>
        /// </summary>
        public string ExtId
        {
            // Setting the same string again is ignored by the Equals check, as with the other
            // identifiers.
            get { return Entity != null ? Entity.ExtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExtId, value))
                {
                    Entity.ExtId = value;
                    RaisePropertyChanged(() => ExtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAwaitingAcceptanceDetails.CrewReadyOn"/>
        /// </summary>
        public DateTime? CrewReadyOn
        {
            // default(DateTime?) is null, so the view cannot tell a missing entity from an unset
            // ready date.
            get { return Entity != null ? Entity.CrewReadyOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewReadyOn, value))
                {
                    Entity.CrewReadyOn = value;
                    RaisePropertyChanged(() => CrewReadyOn);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
