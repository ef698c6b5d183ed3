/*
 * Wraps a CrewArchiveDocumentDetailsResponse so views can bind to its fields and un-archive the
 * document. Most properties follow one pattern: read from the wrapped Entity, and on a real change
 * write back, raise the notification and call AddConditionalIsDirty. Two values sit apart from
 * that pattern: IsCovidVaccineTypeDocument is stored on the view model, and ArchievedByUser is
 * read-only. UnArchiveDocument is the one call that leaves the view model. It goes through
 * VMService.DataService to the crewing data service with a fresh cancellation token and turns
 * cancellation into a false result.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew archive document details response, as its views show and edit it.
    /// </summary>
    public class CrewArchiveDocumentDetailsResponseViewModel : BaseEntityWrapper<CrewArchiveDocumentDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing document, passing false to the base as the third argument; the two
        /// options are passed through untouched.
        /// </summary>
        public CrewArchiveDocumentDetailsResponseViewModel(CrewArchiveDocumentDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewArchiveDocumentDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewArchiveDocumentDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base. Every property below checks Entity for null, so binding
        /// to this view model does not depend on an entity being present.
        /// </summary>
        public CrewArchiveDocumentDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrewDocumentType"/>
        /// </summary>
        public CrewDocumentTypeDetails CrewDocumentType
        {
            // With no entity this gives null, the default for the CrewDocumentTypeDetails
            // reference.
            get { return Entity != null ? Entity.CrewDocumentType : default(CrewDocumentTypeDetails); }
            set
            {
                // object.Equals defers to CrewDocumentTypeDetails' own Equals, which is reference
                // identity unless that type overrides it. A different instance with the same
                // contents may therefore still count as a change.
                if (Entity != null && !Equals(Entity.CrewDocumentType, value))
                {
                    Entity.CrewDocumentType = value;
                    RaisePropertyChanged(() => CrewDocumentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdId"/>
        /// </summary>
        public string CrdId
        {
            get { return Entity?.CrdId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdId, value))
                {
                    Entity.CrdId = value;
                    RaisePropertyChanged(() => CrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.DocId"/>
        /// </summary>
        public string DocId
        {
            get { return Entity?.DocId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocId, value))
                {
                    Entity.DocId = value;
                    RaisePropertyChanged(() => DocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdCanUnarchieve"/>
        /// </summary>
        public bool CrdCanUnarchieve
        {
            // Returns false when there is no entity, which reads the same as an entity whose
            // CrdCanUnarchieve is false.
            get { return Entity != null ? Entity.CrdCanUnarchieve : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CrdCanUnarchieve, value))
                {
                    Entity.CrdCanUnarchieve = value;
                    RaisePropertyChanged(() => CrdCanUnarchieve);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdApprovedBy"/>
        /// </summary>
        public string CrdApprovedBy
        {
            get { return Entity?.CrdApprovedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdApprovedBy, value))
                {
                    Entity.CrdApprovedBy = value;
                    RaisePropertyChanged(() => CrdApprovedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdExpiry"/>
        /// </summary>
        public DateTime? CrdExpiry
        {
            get { return Entity?.CrdExpiry; }
            set
            {
                // Nullable dates compare by value, including null. Clearing a date that was set
                // counts as a change, while null against null does not.
                if (Entity != null && !Equals(Entity.CrdExpiry, value))
                {
                    Entity.CrdExpiry = value;
                    RaisePropertyChanged(() => CrdExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdNumber"/>
        /// </summary>
        public string CrdNumber
        {
            get { return Entity?.CrdNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdNumber, value))
                {
                    Entity.CrdNumber = value;
                    RaisePropertyChanged(() => CrdNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdCountry"/>
        /// </summary>
        public string CrdCountry
        {
            // Like the other string fields, this returns null with no entity, and the write is
            // skipped when the entity is missing.
            get { return Entity?.CrdCountry; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdCountry, value))
                {
                    Entity.CrdCountry = value;
                    RaisePropertyChanged(() => CrdCountry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdIssued"/>
        /// </summary>
        public DateTime? CrdIssued
        {
            get { return Entity?.CrdIssued; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdIssued, value))
                {
                    Entity.CrdIssued = value;
                    RaisePropertyChanged(() => CrdIssued);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrewDocumentStatu"/>
        /// </summary>
        public CrewDocumentStatusDetials CrewDocumentStatu
        {
            get { return Entity != null ? Entity.CrewDocumentStatu : default(CrewDocumentStatusDetials); }
            set
            {
                // As with CrewDocumentType, the status object is compared through its type's
                // Equals. Whether a replacement with the same contents counts as a change
                // therefore depends on that type.
                if (Entity != null && !Equals(Entity.CrewDocumentStatu, value))
                {
                    Entity.CrewDocumentStatu = value;
                    RaisePropertyChanged(() => CrewDocumentStatu);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CRAStatusDescription"/>
        /// </summary>
        public string CRAStatusDescription
        {
            get { return Entity != null ? Entity.CRAStatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CRAStatusDescription, value))
                {
                    Entity.CRAStatusDescription = value;
                    RaisePropertyChanged(() => CRAStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewArchiveDocumentDetailsResponse.CrdArchivedOn"/>
        /// </summary>
        public DateTime? CrdArchivedOn
        {
            // The explicit form uses default(DateTime?), which is null, so with no entity this
            // returns null just as CrdExpiry and CrdIssued do.
            get { return Entity != null ? Entity.CrdArchivedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrdArchivedOn, value))
                {
                    Entity.CrdArchivedOn = value;
                    RaisePropertyChanged(() => CrdArchivedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the view model only. Nothing here derives it from CrewDocumentType, so it stays
        /// false until it is set from outside.
        /// </summary>
        private bool _isCovidVaccineTypeDocument;
        /// <summary>
        /// True when the document is of a covid vaccine type.
        /// </summary>
        public bool IsCovidVaccineTypeDocument
        {
            get { return _isCovidVaccineTypeDocument; }
            // Set updates the field and notifies; unlike the entity-backed properties, no
            // AddConditionalIsDirty call follows.
            set { Set(() => IsCovidVaccineTypeDocument, ref _isCovidVaccineTypeDocument, value); }
        }

        /// <summary>
        /// The user who archived the document (<see cref="CrewArchiveDocumentDetailsResponse.CrdArchivedBy"/>).
        /// </summary>
        public string ArchievedByUser
        {
            // Read-only and without a notification of its own, so a change to CrdArchivedBy on the
            // entity is not announced under this name by this code.
            get { return Entity?.CrdArchivedBy; }
        }

        /// <summary>
        /// Un-archives the crew document, returning it to the active list.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UnArchiveDocument(string crewDocumentId)
        {
            // The previous token is released before a new one is created, so each call works with
            // its own token.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The id comes from the argument, not from CrdId or DocId, so the caller chooses
                // which document is restored. The result is the service's own true or false.
                return await VMService.DataService.CrewingDataserviceAPI.UnArchiveCrewDocument(crewDocumentId, token);
            }
            catch (OperationCanceledException)
            {
                // A cancelled request is reported as false, the same as a refusal from the
                // service, so callers cannot tell the two apart. Other exceptions are not caught
                // and reach the caller.
                return false;
            }
        }
        #endregion
    }
}
