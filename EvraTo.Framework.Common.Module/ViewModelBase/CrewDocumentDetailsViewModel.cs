/*
 * Wraps a CrewDocumentDetails entity so document views can show and edit a crew member's document
 * and its issuing country. The entity-backed properties write to the entity, raise a change notice
 * and call AddConditionalIsDirty, but only when an entity exists and the value differs.
 * SelectedCountry feeds the country list's choice into CountryId in one direction only.
 * IsNumberEntryChecked is a view-only flag kept outside the entity.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew document details, as its views show and edit it.
    /// </summary>
    public class CrewDocumentDetailsViewModel : BaseEntityWrapper<CrewDocumentDetails>
    {
        #region Constructors

        /// <summary>
        /// Hands the caller's entity to the base with false as its third argument. The other two
        /// flags pass through and default to true.
        /// </summary>
        public CrewDocumentDetailsViewModel(CrewDocumentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Whenever Entity is null, the getters return defaults and every setter does nothing.
        /// </summary>
        public CrewDocumentDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDocumentDetails.CountryId"/>
        /// </summary>
        public string CountryId
        {
            // Returns null without an entity, the same as a document with no country.
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                // Two nulls or equal strings count as equal, so nothing is written, notified or
                // marked dirty.
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.CrewDocumentID"/>
        /// </summary>
        public string CrewDocumentID
        {
            get { return Entity != null ? Entity.CrewDocumentID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentID, value))
                {
                    Entity.CrewDocumentID = value;
                    RaisePropertyChanged(() => CrewDocumentID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.CrewDocumentName"/>
        /// </summary>
        public string CrewDocumentName
        {
            get { return Entity != null ? Entity.CrewDocumentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentName, value))
                {
                    Entity.CrewDocumentName = value;
                    RaisePropertyChanged(() => CrewDocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.CrewDocumentNumber"/>
        /// </summary>
        public string CrewDocumentNumber
        {
            get { return Entity != null ? Entity.CrewDocumentNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentNumber, value))
                {
                    Entity.CrewDocumentNumber = value;
                    RaisePropertyChanged(() => CrewDocumentNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.CrewId"/>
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
        /// <see cref="CrewDocumentDetails.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity != null ? Entity.DocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.IsFutureIssueDateAllowed"/>
        /// </summary>
        public bool IsFutureIssueDateAllowed
        {
            // With no entity the bool getters return false, the same as a stored false, so a view
            // cannot tell the two apart.
            get { return Entity != null ? Entity.IsFutureIssueDateAllowed : default(bool); }
            set
            {
                // Boxed bools compare by value, so setting the stored value again does nothing.
                if (Entity != null && !Equals(Entity.IsFutureIssueDateAllowed, value))
                {
                    Entity.IsFutureIssueDateAllowed = value;
                    RaisePropertyChanged(() => IsFutureIssueDateAllowed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.IsPrimaryDocument"/>
        /// </summary>
        public bool IsPrimaryDocument
        {
            get { return Entity != null ? Entity.IsPrimaryDocument : default(bool); }
            set
            {
                // Setting this leaves IsValidPrimary as it is; each flag changes only through its
                // own setter.
                if (Entity != null && !Equals(Entity.IsPrimaryDocument, value))
                {
                    Entity.IsPrimaryDocument = value;
                    RaisePropertyChanged(() => IsPrimaryDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.IsValidPrimary"/>
        /// </summary>
        public bool IsValidPrimary
        {
            get { return Entity != null ? Entity.IsValidPrimary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsValidPrimary, value))
                {
                    Entity.IsValidPrimary = value;
                    RaisePropertyChanged(() => IsValidPrimary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentDetails.IssuedBy"/>
        /// </summary>
        public string IssuedBy
        {
            get { return Entity != null ? Entity.IssuedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IssuedBy, value))
                {
                    Entity.IssuedBy = value;
                    RaisePropertyChanged(() => IssuedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The picked Lookup is kept only here, and the entity stores just its Identifier.
        /// </summary>
        private Lookup _selectedCountry;
        private bool _isNumberEntryChecked;

        /// <summary>
        /// The issue country picked in the country list; the document takes its id.
        /// </summary>
        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                // Set returns true only on a change. CountryId is then updated through its setter,
                // which notifies and marks the record dirty only if the id differs. Picking
                // another Lookup with the same Identifier changes the selection but leaves
                // CountryId untouched, and a null choice sets CountryId to null.
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    // One direction only: setting CountryId directly leaves SelectedCountry as it
                    // was, so a loaded entity shows no selection until a matching Lookup is
                    // assigned here.
                    CountryId = value?.Identifier;
                }
            }
        }

        /// <summary>
        /// The document number has been checked by the user.
        /// </summary>
        public bool IsNumberEntryChecked
        {
            get { return _isNumberEntryChecked; }
            // Not written to the entity, and setting it does not call AddConditionalIsDirty.
            set { Set(() => IsNumberEntryChecked, ref _isNumberEntryChecked, value); }
        }
        #endregion
    }
}
