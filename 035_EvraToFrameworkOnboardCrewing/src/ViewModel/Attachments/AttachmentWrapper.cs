/*
 * Represents one file being attached in the add-attachment dialog. It extends the document detail
 * view model with the file name, a description, the chosen attachment type and, for one type, a
 * currency. The constructor derives the name and description from the file path and fills the type
 * list according to the account type. Selecting a type recomputes EtxId, SsmId, FkMatchId and the
 * currency selection, and selecting a currency overwrites FkMatchId. AttachmentValidationRules
 * registers the checks the dialog runs before uploading, and Cleanup releases the parameters,
 * lists and selections.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    public class AttachmentWrapper : DocumentDetailViewModel, IDocumentUpload
    {
        private CrewScannedDocDetailsViewModel _scannedDetails;

        /// <summary>
        /// Supplied by the constructor. It becomes FkMatchId when the category the constructor
        /// labels Cash Advance Summary is selected.
        /// </summary>
        private string _ophId;

        private string _linkDescription;
        public string LinkDescription
        {
            get { return this._linkDescription; }
            set { Set(() => LinkDescription, ref _linkDescription, value); }
        }

        private string _documentFilename;
        public string DocumentFilename
        {
            get { return _documentFilename; }
            set { Set(() => DocumentFilename, ref _documentFilename, value); }
        }

        private string _documentDescription;
        public string DocumentDescription
        {
            get { return _documentDescription; }
            set { Set(() => DocumentDescription, ref _documentDescription, value); }
        }

        private string _documentCateogoryId;
        public string DocumentCateogoryId
        {
            get { return _documentCateogoryId; }
            set { Set(() => DocumentCateogoryId, ref _documentCateogoryId, value); }
        }

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
            set { Set(() => CrewId, ref _crewId, value); }
        }

        private string _fkMatchId;
        public string FkMatchId
        {
            get { return _fkMatchId; }
            set { Set(() => FkMatchId, ref _fkMatchId, value); }
        }

        private AttachmentParameters _attachmentParam;
        public AttachmentParameters AttachmentParam
        {
            get { return _attachmentParam; }
            set { Set(() => AttachmentParam, ref _attachmentParam, value); }
        }

        private string _attachmentFileName;
        public string AttchmentFileName
        {
            get { return _attachmentFileName; }
            set { Set(() => FileName, ref _attachmentFileName, value); }
        }

        private List<CrewScannedGroup> _documentCategoryList;
        public List<CrewScannedGroup> DocumentCategoryList
        {
            get { return _documentCategoryList; }
            set { Set(() => DocumentCategoryList, ref _documentCategoryList, value); }
        }

        /// <summary>
        /// Currency identifier to preselect when the ADM 10 category is chosen. The dialog sets it
        /// after construction.
        /// </summary>
        public string SelectedOahId { get; set; }

        private CrewScannedGroup _selectedDocumentCategoryList;
        public CrewScannedGroup SelectedDocumentCategoryList
        {
            get { return _selectedDocumentCategoryList; }
            set
            {
                // Set returns false when the value is unchanged, so reselecting the same type does
                // not reset the currency or the derived IDs.
                if (Set(() => SelectedDocumentCategoryList, ref _selectedDocumentCategoryList, value))
                {
                    // Flags the ADM 10 type so that the currency validation rule applies.
                    this.IsAdmAttachmentTypeSelected = value != null ? value.DocumentCategoryId == "GLAS00000214" : false;
                    // Clearing the currency runs its setter, which sets FkMatchId to null before
                    // it is recomputed on the next lines.
                    SelectedCurrencyList = null;
                    EtxId = SelectedDocumentCategoryList != null ? SelectedDocumentCategoryList.DocumentCategoryId : null;
                    // Trace: choosing GLAS00000213 gives FkMatchId = _ophId. Choosing GLAS00000214
                    // leaves FkMatchId null here. A null selection clears EtxId and FkMatchId.
                    FkMatchId = !string.IsNullOrWhiteSpace(EtxId) && EtxId.Equals("GLAS00000213") ? this._ophId : null;
                    // GLAS00000214 maps to the PettyCashAccount key and GLAS00000213 to the
                    // CashAccount key. Any other value, or none, gives null.
                    SsmId = !string.IsNullOrWhiteSpace(EtxId) && EtxId.Equals("GLAS00000214") ? EnumsHelper.GetKeyValue(SubModule.PettyCashAccount) : !string.IsNullOrWhiteSpace(EtxId) && EtxId.Equals("GLAS00000213") ? EnumsHelper.GetKeyValue(SubModule.CashAccount) : null;
                    // For ADM 10 with a preset SelectedOahId, the matching currency is selected,
                    // and its setter then sets FkMatchId to that identifier. If no currency
                    // matches, the selection stays null.
                    if (CashAccountCurrencyList != null && CashAccountCurrencyList.Any() && SelectedDocumentCategoryList != null && !string.IsNullOrWhiteSpace(SelectedDocumentCategoryList.DocumentCategoryId)
                        && SelectedDocumentCategoryList.DocumentCategoryId.Equals("GLAS00000214") && !string.IsNullOrWhiteSpace(SelectedOahId))
                    {
                        SelectedCurrencyList = CashAccountCurrencyList.FirstOrDefault(x => x.Identifier == SelectedOahId);
                    }
                }
            }
        }

        private List<Lookup> _cashAccountCurrencyList;
        public List<Lookup> CashAccountCurrencyList
        {
            get { return _cashAccountCurrencyList; }
            set { Set(() => CashAccountCurrencyList, ref _cashAccountCurrencyList, value); }
        }

        private Lookup _selectedCurrencyList;
        public Lookup SelectedCurrencyList
        {
            get { return _selectedCurrencyList; }
            set
            {
                if (Set(() => SelectedCurrencyList, ref _selectedCurrencyList, value))
                {
                    // A currency with a blank Identifier leaves FkMatchId null.
                    FkMatchId = SelectedCurrencyList != null && !string.IsNullOrWhiteSpace(SelectedCurrencyList.Identifier) ? SelectedCurrencyList.Identifier : null;
                }
            }
        }

        private bool _isAdmAttachmentTypeSelected;
        public bool IsAdmAttachmentTypeSelected
        {
            get { return _isAdmAttachmentTypeSelected; }
            set { Set(() => IsAdmAttachmentTypeSelected, ref _isAdmAttachmentTypeSelected, value); }
        }

        /// <summary>
        /// Entity gets a fresh DocumentDetail keyed by this view model's ID, which new Guid
        /// requires to be in GUID format, and flagged for syncing. For a path like
        /// folder\receipt.pdf, DocumentFilename becomes receipt.pdf and DocumentDescription becomes
        /// receipt. Non-cash accounts get only the ADM 10 type, so their list has a single entry.
        /// </summary>
        public AttachmentWrapper(INavigationContext context, string fileName, AttachmentParameters attachmentParam, string ophId, List<Lookup> currencyList, OBAccountType accountType) : base(context, false)
        {
            this.Entity = new DocumentDetail();
            this.Entity.UniqueIdentifier = new Guid(this.ID);
            this.Entity.RequiredToSync = true;            
            this._ophId = ophId;
            this.AttachmentParam = attachmentParam;
            this.AttchmentFileName = fileName; 
            this.DocumentFilename = System.IO.Path.GetFileName(fileName);
            this.DocumentDescription = System.IO.Path.GetFileNameWithoutExtension(fileName);
            DocumentCategoryList = new List<CrewScannedGroup>();
            if (accountType == OBAccountType.CashAccount)
            {
                DocumentCategoryList.Add(new CrewScannedGroup() { DocumentCategoryId = "GLAS00000213", DocumentCategoryType = "Cash Advance Summary" });
            }
            DocumentCategoryList.Add(new CrewScannedGroup() { DocumentCategoryId = "GLAS00000214", DocumentCategoryType = "ADM 10" });
            CashAccountCurrencyList = currencyList;
        }

        /// <summary>
        /// Leaves every field at its default and adds no categories.
        /// </summary>
        public AttachmentWrapper()
        {
        }

        /// <summary>
        /// Each rule is added only if none is yet keyed by that property name, so the dialog can
        /// call this on every save without duplicating rules. A rule returns an error message, or
        /// null when the value passes.
        /// </summary>
        public void AttachmentValidationRules()
        {
            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => DocumentDescription)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => DocumentDescription),
                    () =>
                    {
                        if (string.IsNullOrWhiteSpace(DocumentDescription))
                        {
                            return "Description cannot be blank.";
                        }

                        return null;
                    });
            }

            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedDocumentCategoryList)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedDocumentCategoryList),
                    () =>
                    {
                        if (SelectedDocumentCategoryList == null)
                        {
                            return "Attachment type cannot be blank";
                        }

                        return null;
                    });
            }

            if (!this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedCurrencyList)))
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedCurrencyList),
                    () =>
                    {
                        // Currency is required only while the ADM 10 type is selected.
                        if (this.IsAdmAttachmentTypeSelected && SelectedCurrencyList == null)
                        {
                            return "Currency cannot be blank";
                        }

                        return null;
                    });
            }
        }

        /// <summary>
        /// The lists are cleared before being dropped. Nulling SelectedDocumentCategoryList runs
        /// its setter, which clears the currency, EtxId, SsmId and FkMatchId. The currency list is
        /// already null by then, so no currency is reselected.
        /// </summary>
        public override void Cleanup()
        {
            if(_scannedDetails != null)
            {
                _scannedDetails.Cleanup();
                _scannedDetails = null;
            }

            if(AttachmentParam != null)
            {
                AttachmentParam.Cleanup();
                AttachmentParam = null;
            }

            if(DocumentCategoryList != null)
            {
                DocumentCategoryList.Clear();
                DocumentCategoryList = null;
            }

            if(CashAccountCurrencyList != null)
            {
                CashAccountCurrencyList.Clear();
                CashAccountCurrencyList = null;
            }

            if(SelectedDocumentCategoryList != null)
            {
                SelectedDocumentCategoryList = null;
            }
            if (SelectedCurrencyList != null)
            {
                SelectedCurrencyList = null;
            }

            base.Cleanup();
        }
    }
}
