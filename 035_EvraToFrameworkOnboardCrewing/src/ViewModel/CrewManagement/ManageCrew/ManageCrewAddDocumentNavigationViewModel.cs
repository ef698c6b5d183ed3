/*
 * Lets the user edit two unsynced crew documents, a passport and a second document of SRB or EU
 * type, and hands the result back to whoever opened the view. RefreshAsync reads the start
 * parameter for the incoming document list and the vessel and crew ids. It loads countries and
 * document-type attributes in parallel, then builds the two detail view models and resolves their
 * country and type selections. Any property change on either detail re-evaluates SaveCommand,
 * which is enabled only while the navigation context is dirty. Saving validates, stamps ids and
 * delete flags, sends the documents through the Messenger keyed by the parent id, and closes the
 * view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.ManageCrew
{
    public class ManageCrewAddDocumentNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Incoming documents taken from the start parameter's SharedObject through an `as` cast;
        /// when it is not this list type, SetDocumentDetails falls back to two blank details.
        /// </summary>
        private List<UnsyncCrewDocumentDetail> documentDetails;
        /// <summary>
        /// Kept after refresh because SetDocumentsData uses its ParentId as the Messenger token.
        /// </summary>
        private OnboardCrewingStartParameter startParam;
        /// <summary>
        /// Ids copied onto each detail at save time, so they come from the latest RefreshAsync.
        /// </summary>
        string _vesselId = null, _crewId = null, _crewIdTemp = null;

        private List<Lookup> _countryList;
        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        private List<Lookup> _sribCountryList;
        public List<Lookup> SribCountryList
        {
            get { return _sribCountryList; }
            set { Set(() => SribCountryList, ref _sribCountryList, value); }
        }

        private Lookup _passportCountry;
        public Lookup PassportCountry
        {
            get { return _passportCountry; }
            set { Set(() => PassportCountry, ref _passportCountry, value); }
        }

        private Lookup _sribCountry;
        public Lookup SribCountry
        {
            get { return _sribCountry; }
            set { Set(() => SribCountry, ref _sribCountry, value); }
        }

        private List<Lookup> _departmentList;
        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set { Set(() => DepartmentList, ref _departmentList, value); }
        }

        private List<Lookup> _supplierList;
        public List<Lookup> SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        private List<Lookup> _documentTypeList;
        public List<Lookup> DocumentTypeList
        {
            get { return _documentTypeList; }
            set { Set(() => DocumentTypeList, ref _documentTypeList, value); }
        }

        private Lookup _selectedDoc;
        public Lookup SelectedDoc
        {
            get { return _selectedDoc; }
            set { Set(() => SelectedDoc, ref _selectedDoc, value); }
        }

        private UnsyncCrewDocumentDetailViewModel _passportDetail;
        public UnsyncCrewDocumentDetailViewModel PassportDetail
        {
            get { return _passportDetail; }
            set { Set(() => PassportDetail, ref _passportDetail, value); }
        }

        private UnsyncCrewDocumentDetailViewModel _sribDetail;
        public UnsyncCrewDocumentDetailViewModel SribDetail
        {
            get { return _sribDetail; }
            set { Set(() => SribDetail, ref _sribDetail, value); }
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Created lazily with CanSaveExec as its guard; RaiseCommandChanges makes the view query
        /// that guard again.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveExec, CanSaveExec));

        #endregion

        #region Constructor
        public ManageCrewAddDocumentNavigationViewModel()
             : base("Required Document", "Required Document")
        {
        }
        #endregion

        #region Base Methods

        /// <summary>
        /// DocumentTypeList is reset before GetAttributesAsync appends to it, so entries from an
        /// earlier refresh are not repeated. A fresh token is created for this load. Both loads are
        /// awaited before SetDocumentDetails because SetLookupsForCrewDetails reads CountryList and
        /// DocumentTypeList.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            startParam = parameter as OnboardCrewingStartParameter;

            documentDetails = startParam.SharedObject as List<UnsyncCrewDocumentDetail>;

            _vesselId = startParam.VesselId;
            _crewId = startParam.CrewId;
            _crewIdTemp = startParam.CrewIdTp;

            DocumentTypeList = new List<Lookup>();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetCountryList(token), GetAttributesAsync(token));

            SetDocumentDetails();
        }

        /// <summary>
        /// Uses `&amp;=` rather than `&amp;&amp;`, so the second detail is still validated when the
        /// first fails. A detail that counts as empty is skipped, so two blank details pass.
        /// </summary>
        public override bool Validate()
        {
            bool validate = true;

            if (CheckDocumentDetailExists(PassportDetail))
                if (!PassportDetail.IsSycnCrewDocument)
                    validate &= PassportDetail.Validate();

            if (CheckDocumentDetailExists(SribDetail))
                if (!SribDetail.IsSycnCrewDocument)
                    validate &= SribDetail.Validate();

            return validate;
        }
        public override void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The detail must be non-null and not synced, plus at least one of the following: a type
        /// of SRB or EU, a document number, an issued date, an expiry date or a country id. A
        /// Passport type alone does not count. For example, a passport detail holding only its
        /// preset Passport type returns false, and the same detail with a document number returns
        /// true.
        /// </summary>
        public bool CheckDocumentDetailExists(UnsyncCrewDocumentDetailViewModel docDetail)
        {
            return docDetail != null && !docDetail.IsSycnCrewDocument &&
                                   (!string.IsNullOrWhiteSpace(docDetail.OblIdDocumentType) && (docDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SRB) || docDetail.OblIdDocumentType ==
                                    EnumsHelper.GetKeyValue(COBDocumentTypeEnum.EU)) ||
                                    !string.IsNullOrWhiteSpace(docDetail.DocumentNumber) ||
                                    docDetail.IssuedDate != null
                                    || docDetail.ExpiryDate != null ||
                                    !string.IsNullOrWhiteSpace(docDetail.CntId));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// With no navigation context the command stays disabled.
        /// </summary>
        private bool CanSaveExec()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// On failed validation nothing is sent and the view stays open.
        /// </summary>
        private void SaveExec()
        {
            if (Validate())
            {
                SetDocumentsData();
            }
        }

        /// <summary>
        /// A detail is sent when it has content or already has a DocumentId. For example, a
        /// passport with a DocumentId whose fields were all cleared fails
        /// CheckDocumentDetailExists, so it is flagged IsDeleted and still sent, letting the
        /// receiver remove it. Both details are flagged IsPrimaryDocument.
        /// </summary>
        private void SetDocumentsData()
        {
            var listDocumentInfo = new List<UnsyncCrewDocumentDetail>();

            if (PassportDetail != null && (CheckDocumentDetailExists(PassportDetail) || !string.IsNullOrWhiteSpace(PassportDetail.DocumentId)) && !PassportDetail.IsSycnCrewDocument)
            {
                if (!string.IsNullOrWhiteSpace(PassportDetail.DocumentId) && !CheckDocumentDetailExists(PassportDetail))
                {
                    PassportDetail.IsDeleted = true;
                }
                PassportDetail.CrwIdTp = _crewIdTemp;
                PassportDetail.CrwId = _crewId;
                PassportDetail.VesId = _vesselId;
                PassportDetail.IsPrimaryDocument = true;
                // The underlying Entity goes into the list, not the view model.
                listDocumentInfo.Add(PassportDetail.Entity);
            }

            if (SribDetail != null && (CheckDocumentDetailExists(SribDetail) || !string.IsNullOrWhiteSpace(SribDetail.DocumentId)) && !SribDetail.IsSycnCrewDocument)
            {
                if (!string.IsNullOrWhiteSpace(SribDetail.DocumentId) && !CheckDocumentDetailExists(SribDetail))
                {
                    SribDetail.IsDeleted = true;
                }
                SribDetail.CrwIdTp = _crewIdTemp;
                SribDetail.CrwId = _crewId;
                SribDetail.VesId = _vesselId;
                SribDetail.IsPrimaryDocument = true;
                listDocumentInfo.Add(SribDetail.Entity);
            }

            // Sent even when the list is empty. Only recipients registered with the ParentId token
            // receive it.
            Messenger.Default.Send(listDocumentInfo, startParam.ParentId);
            CloseAfterSave();
        }

        /// <summary>
        /// Busy markers are added and removed in a finally block, so they stay paired on
        /// cancellation. A cancellation is swallowed and leaves the empty list, so nothing is
        /// added. Entries are kept only when their lookup code matches the onboarding document type
        /// and they are not Passport, so DocumentTypeList offers the choices for the second
        /// document.
        /// </summary>
        private async Task GetAttributesAsync(CancellationToken token)
        {
            List<OnboardAttributeDetail> result = new List<OnboardAttributeDetail>();
            AddIsBusy();

            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(new List<OnboardAttributeLookupCode> { OnboardAttributeLookupCode.OnboardCrewingOnboardingDocumentType }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                result.ForEach(type =>
                {
                    if (type.LookupCode == EnumsHelper.GetKeyValue(OnboardAttributeLookupCode.OnboardCrewingOnboardingDocumentType) && type.OblId != EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport))
                    {
                        DocumentTypeList.Add(new Lookup() { Identifier = type.OblId, Description = type.OblName });
                    }
                });
                // Assigning a new list instance lets Set raise a change notification, which adding
                // to the existing list would not do.
                DocumentTypeList = new List<Lookup>(DocumentTypeList);
            }
        }

        /// <summary>
        /// On cancellation CountryList keeps its previous value. SribCountryList is then pointed at
        /// that same list instance.
        /// </summary>
        private async Task GetCountryList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            SribCountryList = CountryList;
        }

        /// <summary>
        /// With documents supplied, the passport is the first Passport-typed entry or a new one
        /// preset to Passport. The second detail is the first SRB entry, else the first EU entry,
        /// else blank. For example, the list [EU, SRB] yields the SRB entry. Lookup selections are
        /// resolved only in this branch.
        /// </summary>
        private void SetDocumentDetails()
        {
            if (documentDetails != null && documentDetails.Any())
            {
                UnsyncCrewDocumentDetail passportDetail;
                UnsyncCrewDocumentDetail sribDetail;
                if(!documentDetails.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport)))
                {
                    passportDetail = new UnsyncCrewDocumentDetail();
                    passportDetail.OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport);
                }
                else
                    passportDetail = documentDetails.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport));
                sribDetail = documentDetails.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SRB))
                               ? documentDetails.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SRB))
                               : documentDetails.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.EU)) ? documentDetails.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.EU)) : new UnsyncCrewDocumentDetail();                
                PassportDetail = new UnsyncCrewDocumentDetailViewModel(passportDetail, NavigationContext);
                SribDetail = new UnsyncCrewDocumentDetailViewModel(sribDetail, NavigationContext);
                SetLookupsForCrewDetails();
            }
            else
            {
                PassportDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail() { OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport) }, NavigationContext);
                SribDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail(), NavigationContext);
            }


            // Both details are forced to unsynced before IsReadOnly copies that flag, so both end
            // up editable.
            PassportDetail.IsSycnCrewDocument = SribDetail.IsSycnCrewDocument = false;

            PassportDetail.IsReadOnly = PassportDetail.IsSycnCrewDocument;
            SribDetail.IsReadOnly = SribDetail.IsSycnCrewDocument;


            // The passport handler is reused for both details. Only the second detail reacts to
            // type changes.
            PassportDetail.PropertyChanged += PassportDetail_PropertyChanged;
            SribDetail.PropertyChanged += PassportDetail_PropertyChanged;
            SribDetail.OnDocumentTypeIdChanged += SribDetailsChanged;

            // Called after the handlers are attached, as the last setup step.
            PassportDetail.SetStartMarkDirty();
            SribDetail.SetStartMarkDirty();
        }
        /// <summary>
        /// The second document's country selection is cleared whenever its type changes.
        /// </summary>
        private void SribDetailsChanged()
        {
            SribDetail.DocumentTypeChange();
            SribCountry = null;
        }

        /// <summary>
        /// Any property change on a detail re-queries whether Save can execute.
        /// </summary>
        private void PassportDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Maps stored ids to entries of the loaded lists. An id with no match sets the selection
        /// to null, while an empty or null list leaves the selection unchanged. Both countries
        /// resolve against CountryList, which is the same instance as SribCountryList.
        /// </summary>
        private void SetLookupsForCrewDetails()
        {
            if (CountryList != null && CountryList.Any())
            {
                if (PassportDetail != null && !string.IsNullOrWhiteSpace(PassportDetail.CntId))
                    PassportCountry = CountryList.Any(x => x.Identifier == PassportDetail.CntId)
                        ? CountryList.FirstOrDefault(x => x.Identifier == PassportDetail.CntId)
                        : null;

                if (SribDetail != null && !string.IsNullOrWhiteSpace(SribDetail.CntId))
                    SribCountry = CountryList.Any(x => x.Identifier == SribDetail.CntId)
                        ? CountryList.FirstOrDefault(x => x.Identifier == SribDetail.CntId)
                        : null;
            }

            if (DocumentTypeList != null && DocumentTypeList.Any())
            {
                if (SribDetail != null && !string.IsNullOrWhiteSpace(SribDetail.OblIdDocumentType))
                    SelectedDoc = DocumentTypeList.Any(x => x.Identifier == SribDetail.OblIdDocumentType)
                        ? DocumentTypeList.FirstOrDefault(x => x.Identifier == SribDetail.OblIdDocumentType)
                        : null;
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Both details are cleaned up and dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (PassportDetail != null)
            {
                PassportDetail.Cleanup();
                PassportDetail = null;
            }

            if (SribDetail != null)
            {
                SribDetail.Cleanup();
                SribDetail = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
