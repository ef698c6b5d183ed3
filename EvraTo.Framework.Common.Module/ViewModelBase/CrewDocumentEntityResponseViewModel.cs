using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew document entity response, as its views show and edit it.
    /// </summary>
    public class CrewDocumentEntityResponseViewModel : BaseEntityWrapper<CrewDocumentEntityResponse>
    {
        #region Constructors

        public CrewDocumentEntityResponseViewModel(CrewDocumentEntityResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewDocumentEntityResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewDocumentEntityResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CrewDocumentEntityResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.DocId"/>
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
        /// <see cref="CrewDocumentEntityResponse.CrwId"/>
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
        /// <see cref="CrewDocumentEntityResponse.CrdId"/>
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
        /// <see cref="CrewDocumentEntityResponse.CrewDocumentType"/>
        /// </summary>
        public CrewDocumentTypeDetails CrewDocumentType
        {
            get { return Entity != null ? Entity.CrewDocumentType : default(CrewDocumentTypeDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentType, value))
                {
                    Entity.CrewDocumentType = value;
                    RaisePropertyChanged(() => CrewDocumentType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdCountry"/>
        /// </summary>
        public string CrdCountry
        {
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
        /// <see cref="CrewDocumentEntityResponse.CrdNumber"/>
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
        /// <see cref="CrewDocumentEntityResponse.FTCrdId"/>
        /// </summary>
        public string FTCrdId
        {
            get { return Entity?.FTCrdId; }
            set
            {
                if (Entity != null && !Equals(Entity.FTCrdId, value))
                {
                    Entity.FTCrdId = value;
                    RaisePropertyChanged(() => FTCrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdExpiry"/>
        /// </summary>
        public DateTime? CrdExpiry
        {
            get { return Entity?.CrdExpiry; }
            set
            {
                if (Entity != null && !Equals(Entity.CrdExpiry, value))
                {
                    Entity.CrdExpiry = value;
                    RaisePropertyChanged(() => CrdExpiry);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdIssued"/>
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
        /// <see cref="CrewDocumentEntityResponse.CrdIsPrimaryDocument"/>
        /// </summary>
        public bool CrdIsPrimaryDocument
        {
            get { return Entity != null ? Entity.CrdIsPrimaryDocument : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CrdIsPrimaryDocument, value))
                {
                    Entity.CrdIsPrimaryDocument = value;
                    RaisePropertyChanged(() => CrdIsPrimaryDocument);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.DstId"/>
        /// </summary>
        public string DstId
        {
            get { return Entity?.DstId; }
            set
            {
                if (Entity != null && !Equals(Entity.DstId, value))
                {
                    Entity.DstId = value;
                    RaisePropertyChanged(() => DstId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CrdApprovedBy"/>
        /// </summary>
        public string CrdApprovedBy
        {
            get { return Entity != null ? Entity.CrdApprovedBy : default(string); }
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
        /// <see cref="CrewDocumentEntityResponse.CrewDocumentStatu"/>
        /// </summary>
        public CrewDocumentStatusDetials CrewDocumentStatu
        {
            get { return Entity != null ? Entity.CrewDocumentStatu : default(CrewDocumentStatusDetials); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentStatu, value))
                {
                    Entity.CrewDocumentStatu = value;
                    RaisePropertyChanged(() => CrewDocumentStatu);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentEntityResponse.CRAStatusDescription"/>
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

        private bool _isCovidVaccineTypeDocument;
        /// <summary>
        /// Whether the document's type is one of the COVID vaccination document types.
        /// </summary>
        public bool IsCovidVaccineTypeDocument
        {
            get { return _isCovidVaccineTypeDocument; }
            set { Set(() => IsCovidVaccineTypeDocument, ref _isCovidVaccineTypeDocument, value); }
        }

        private bool _isPartiallyVaccinated;
        /// <summary>
        /// Whether a vaccination dose of the document is not completed.
        /// </summary>
        public bool IsPartiallyVaccinated
        {
            get { return _isPartiallyVaccinated; }
            set { Set(() => IsPartiallyVaccinated, ref _isPartiallyVaccinated, value); }
        }

        /// <summary>
        /// Swaps the entity (as reloaded from the server) and refreshes every binding of the row.
        /// </summary>
        public void UpdateEntity(CrewDocumentEntityResponse entity)
        {
            Entity = entity;
            RaisePropertyChanged(string.Empty);
        }

        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedCountry;
        /// <summary>
        /// The document's country; choosing one sets CrdCountry.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    CrdCountry = value?.Identifier;
                }
            }
        }

        private CrewDocumentStatus _selectedDocStatus;
        /// <summary>
        /// The document's status; choosing one sets DstId.
        /// </summary>
        public CrewDocumentStatus SelectedDocStatus
        {
            get { return _selectedDocStatus; }
            set
            {
                if (Set(() => SelectedDocStatus, ref _selectedDocStatus, value))
                {
                    DstId = value?.Identifier;
                }
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedDocCRAStatus;
        /// <summary>
        /// The document's CRA status; choosing one sets the entity's CrdCraStatus (its bit value).
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedDocCRAStatus
        {
            get { return _selectedDocCRAStatus; }
            set
            {
                if (Set(() => SelectedDocCRAStatus, ref _selectedDocCRAStatus, value) && Entity != null)
                {
                    Entity.CrdCraStatus = (int?)value?.BitValue;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>Whether the status must be chosen.</summary>
        public bool IsStatusMandatory { get; set; }

        /// <summary>Whether a change of document type or issue date recalculates the expiry date.</summary>
        public bool AllowAutoCalculateExpiryDate { get; set; }

        private bool _isPrimaryVisible;
        /// <summary>Whether the primary-document box is shown (types that may be primary).</summary>
        public bool IsPrimaryVisible
        {
            get { return _isPrimaryVisible; }
            set { Set(() => IsPrimaryVisible, ref _isPrimaryVisible, value); }
        }

        private bool _isNumberEntryChecked;
        /// <summary>Whether the document number is entered (always for a passport).</summary>
        public bool IsNumberEntryChecked
        {
            get { return _isNumberEntryChecked; }
            set { Set(() => IsNumberEntryChecked, ref _isNumberEntryChecked, value); }
        }

        /// <summary>Runs after a successful save (e.g. to upload the attachments under the new id).</summary>
        public Func<CrewDocumentEntityResponseViewModel, System.Threading.Tasks.Task> AfterSaveAction { get; set; }

        private CrewDocumentTypeLookup _selectedDocument;

        /// <summary>Keeps the chosen document type, whose expiry length UpdateDocumentExpiryDate uses.</summary>
        public void SetSelectedDocument(BaseScrollItem<CrewDocumentTypeLookup> selectedDocument)
        {
            _selectedDocument = selectedDocument?.Entity;
        }

        /// <summary>
        /// Sets the expiry to the issue date plus the type's expiry length, in its unit (days,
        /// weeks, years, else months), when auto calculation is allowed.
        /// </summary>
        public void UpdateDocumentExpiryDate()
        {
            if (!AllowAutoCalculateExpiryDate || _selectedDocument == null || _selectedDocument.DocExpiryLength <= 0 || !CrdIssued.HasValue)
            {
                return;
            }
            var length = _selectedDocument.DocExpiryLength;
            var unit = (_selectedDocument.DocExpiryLengthUnit ?? string.Empty).Trim().ToUpperInvariant();
            var issued = CrdIssued.Value;
            CrdExpiry = unit.StartsWith("D") ? issued.AddDays(length) : unit.StartsWith("W") ? issued.AddDays(7 * length) : unit.StartsWith("Y") ? issued.AddYears(length) : issued.AddMonths(length);
        }

        /// <summary>
        /// Saves the document through the crewing service (archiveDocument: whether expired
        /// documents of the type are archived); returns the saved document's id, or null.
        /// </summary>
        public async System.Threading.Tasks.Task<string> SaveDocumentDetail(CrewDocumentEntityResponse entity, bool? archiveDocument)
        {
            var result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewDocument(entity, archiveDocument, false, GetCurrentCancellationToken());
            if (result == null || !result.IsSuccessful)
            {
                return null;
            }
            entity.CrdId = result.CrewDocumentId;
            if (AfterSaveAction != null)
            {
                await AfterSaveAction(this);
            }
            return result.CrewDocumentId;
        }
    }
}
