/*
 * Backs the dialog that adds, edits or views one crew contact. Refresh reads a parameter
 * dictionary, builds the sorted contact type list, loads country codes, then either wraps the
 * passed entity or creates an empty contact. Picking a contact type goes through the
 * SelectedContactType setter into OnContactTypeChanged, which decides whether an international
 * code is required and, for staff phone, staff fax and email, asks the service whether a primary
 * contact of that type already exists. The primary check box enable flag is written by Refresh,
 * OnContactTypeChanged and CheckPrimaryContactExists, and each of them can switch it off. Save
 * stores the contact, closes on success and broadcasts a crew change message.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.AddressAndContact
{
    public class ContactDialogViewModel : BaseNavigationViewModel
    {
        #region Private fields

        /// <summary>
        /// Crew the contact belongs to, taken from the Refresh parameter and sent with the primary
        /// check request and on save.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Id of the contact being edited; stays null when adding, so the primary check request
        /// carries no contact id.
        /// </summary>
        private string _crewContactId;
        /// <summary>
        /// Primary flag as loaded from the stored entity, so CheckPrimaryContactExists can keep the
        /// box disabled for a contact that was already primary.
        /// </summary>
        private bool _isStoredPrimary;
        /// <summary>
        /// Copy of the screen columns passed in; IsReadonly looks up field keys in it, and with no
        /// list no field is read only.
        /// </summary>
        private List<CrewScreenFieldColumnDetail> _crewFieldColumnList;
        private List<Lookup> _contactTypeList;
        private Lookup _selectedContactType;
        private bool _isRequiredInternationalCode;
        private List<CountryCodeWrapper> _internationalCodeList;
        private CrewContactDetailResponseViewModel _selectedCrewContact;
        private bool _isPrimaryContactExistsCheckBoxEnabled;
        private bool _isInViewMode;
        /// <summary>
        /// Created on first read of SaveCommand, so RaiseCommandChanges has nothing to refresh
        /// before the view binds it.
        /// </summary>
        private RelayCommand _saveCommand;
        #endregion Private fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ContactDialogViewModel class.
        /// </summary>
        public ContactDialogViewModel() : base("Add Contact", "Add Contact")
        {
            // Sample contact and one lookup entry so the designer has data to show; not run at
            // runtime.
            if (IsInDesignMode)
            {
                SelectedCrewContact = new CrewContactDetailResponseViewModel(NavigationContext);
                SelectedCrewContact.CcnNote = "Test note";
                SelectedCrewContact.CcnPrimary = true;
                SelectedCrewContact.CcnValue = "12345678";

                ContactTypeList = new List<Lookup>();
                ContactTypeList.Add(new Lookup { Description = "Phone", Identifier = "PH" });
                SelectedCrewContact.CctId = "PH";
            }

            // Lets the dialog broadcast a contact change when it is closed with unsaved edits.
            Closed += ContactDialogViewModel_Closed;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets Boolean value for ContactPrimaryCheckBox Readonly state .
        /// </summary>
        public bool IsContactPrimaryReadonly => IsReadonly(CrewScreenField.ContactPrimary);

        /// <summary>
        /// Gets Boolean value for ContactType Readonly state .
        /// </summary>
        public bool IsContactTypeReadonly => IsReadonly(CrewScreenField.ContactType);

        /// <summary>
        /// Gets Boolean value for ContactValue Readonly state .
        /// </summary>
        public bool IsContactValueReadonly => IsReadonly(CrewScreenField.ContactValue);

        /// <summary>
        /// Gets Boolean value for InternationalCode Readonly state .
        /// </summary>
        public bool IsInternationalCodeReadonly => IsReadonly(CrewScreenField.InternationalCode);

        /// <summary>
        /// Gets string value for ExternalSourceRecord .
        /// </summary>
        public string ExternalSourceRecord => "This data comes from an external source and cannot be changed.";

        /// <summary>
        /// Sets and gets the ContactTypeList .
        /// </summary>
        public List<Lookup> ContactTypeList
        {
            get
            {
                return _contactTypeList;
            }

            set
            {
                // Set raises PropertyChanged only when the reference differs.
                Set(() => ContactTypeList, ref _contactTypeList, value);
            }
        }

        /// <summary>
        /// Sets and gets the SelectedContactType.
        /// </summary>
        public Lookup SelectedContactType
        {
            get
            {
                return _selectedContactType;
            }
            set
            {
                // Keeps the contact's CctId in step with the picked lookup; a null pick writes an
                // empty string, which OnContactTypeChanged treats as a type that requires an
                // international code.
                Set(() => SelectedContactType, ref _selectedContactType, value);

                if (SelectedCrewContact != null)
                {
                    string previousCctId = SelectedCrewContact.CctId;

                    if (_selectedContactType != null)
                    {
                        SelectedCrewContact.CctId = _selectedContactType.Identifier;
                    }
                    else
                    {
                        SelectedCrewContact.CctId = string.Empty;
                    }

                    // OnContactTypeChanged sets IsRequiredInternationalCode before its first
                    // await, so the check just below already sees the value for the new type.
                    OnContactTypeChanged();

                    // A country already chosen is dropped only when the type really changed and
                    // the new type needs a code; re-selecting the same type keeps it.
                    if (IsRequiredInternationalCode && previousCctId != SelectedCrewContact.CctId)
                    {
                        SelectedCrewContact.CntId = null;
                    }
                }
            }
        }

        /// <summary>
        /// Sets and gets the Boolean value for IsRequiredInternationalCode.
        /// </summary>
        public bool IsRequiredInternationalCode
        {
            get
            {
                return _isRequiredInternationalCode;
            }

            set
            {
                Set(() => IsRequiredInternationalCode, ref _isRequiredInternationalCode, value);
            }
        }

        /// <summary>
        /// Sets and gets the InternationalCodeList .
        /// </summary>
        public List<CountryCodeWrapper> InternationalCodeList
        {
            get
            {
                return _internationalCodeList;
            }

            set
            {
                Set(() => InternationalCodeList, ref _internationalCodeList, value);
            }
        }

        /// <summary>
        /// Sets and gets SelectedCrewContact .
        /// </summary>
        public CrewContactDetailResponseViewModel SelectedCrewContact
        {
            get
            {
                return _selectedCrewContact;
            }

            set
            {
                Set(() => SelectedCrewContact, ref _selectedCrewContact, value);
            }
        }

        /// <summary>
        /// Sets and gets Boolean value for Primary Contact Exists CheckBox Enable state .
        /// </summary>
        public bool IsPrimaryContactExistsCheckBoxEnabled
        {
            get
            {
                return _isPrimaryContactExistsCheckBoxEnabled;
            }
            set
            {
                Set(() => IsPrimaryContactExistsCheckBoxEnabled, ref _isPrimaryContactExistsCheckBoxEnabled, value);
            }
        }

        /// <summary>
        /// Sets and gets  Boolean value for view mode.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }

            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        /// <summary>
        /// Gets the SaveCommand .
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Lazy creation; CanSave is re-queried when RaiseCommandChanges runs.
                return _saveCommand
                       ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        #region methods

        #region public methods
        protected override async void Refresh(object parameter)
        {
            // The dictionary must hold the keys CrewId, IsInViewMode, CrewScreenColumn and Entity;
            // the indexer throws on a missing key, and IsInViewMode must be a bool because .Value
            // is read without a check.
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                _crewId = parameterDictionary["CrewId"] as string;
                IsInViewMode = (parameterDictionary["IsInViewMode"] as bool?).Value;
                // Copies the caller's list so Cleanup can clear this one without emptying the
                // caller's.
                _crewFieldColumnList = parameterDictionary["CrewScreenColumn"] is List<CrewScreenFieldColumnDetail> ? new List<CrewScreenFieldColumnDetail>(parameterDictionary["CrewScreenColumn"] as List<CrewScreenFieldColumnDetail>) : new List<CrewScreenFieldColumnDetail>();

                CrewContactDetailResponse entity = parameterDictionary["Entity"] as CrewContactDetailResponse;

                // The type list is built and the country codes loaded before the entity is
                // wrapped, because selecting the type below looks it up in ContactTypeList.
                GetCommunicationTypes();
                await GetAllData();

                if (entity != null)
                {
                    SelectedCrewContact = new CrewContactDetailResponseViewModel(entity, NavigationContext);
                    _crewContactId = SelectedCrewContact.CcnId;
                    _isStoredPrimary = SelectedCrewContact.CcnPrimary;
                    Title = IsInViewMode ? "View Contact" : "Edit Contact";

                    // Only staff phone, staff fax and email contacts can be marked primary.
                    if ((SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.StaffPhone))
                        || (SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.StaffFax))
                        || (SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email)))
                    {
                        IsPrimaryContactExistsCheckBoxEnabled = true;
                    }
                    else
                    {
                        IsPrimaryContactExistsCheckBoxEnabled = false;
                    }

                    // A contact that is already primary keeps its box disabled.
                    if (SelectedCrewContact.CcnPrimary)
                    {
                        IsPrimaryContactExistsCheckBoxEnabled = false;
                    }

                    if ((SelectedCrewContact != null) && (SelectedCrewContact.CrewCommunicationType != null) && (SelectedCrewContact.CrewCommunicationType.CctId != null) && (ContactTypeList != null) && ContactTypeList.Any())
                    {
                        // Assigning through the setter also runs OnContactTypeChanged, which
                        // starts the primary check without waiting for it.
                        SelectedContactType = ContactTypeList.Find(X => X.Identifier.Equals(SelectedCrewContact.CrewCommunicationType.CctId));
                    }

                    // The read only flags depend on IsInViewMode, the contact and the column list,
                    // which were all just set, so bindings are told to read them again.
                    RaisePropertyChanged(() => IsContactPrimaryReadonly);
                    RaisePropertyChanged(() => IsContactTypeReadonly);
                    RaisePropertyChanged(() => IsContactValueReadonly);
                    RaisePropertyChanged(() => IsInternationalCodeReadonly);

                    // A read only primary field overrides any earlier enable decision.
                    if (IsContactPrimaryReadonly)
                    {
                        IsPrimaryContactExistsCheckBoxEnabled = false;
                    }
                }
                else
                {
                    SelectedCrewContact = new CrewContactDetailResponseViewModel(NavigationContext);
                    Title = "Add Contact";
                }

                // Every edit to the contact refreshes the save command, so Save is enabled as soon
                // as the contact becomes dirty.
                SelectedCrewContact.PropertyChanged += SelectedCrewContact_PropertyChanged;
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // Null until SaveCommand has been read once.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        #endregion public methods

        #region private methods
        /// <summary>
        /// Async method to call the service methods asynchronously
        /// </summary>
        /// <returns></returns>
        private async Task GetAllData()
        {
            // Drops the previous token before taking the current one for the country code request.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            await GetCountryCode(token);
        }

        /// <summary>
        /// Gets boolean value for control read only state.
        /// </summary>
        /// <param name="field">CrewScreenField</param>
        /// <returns></returns>
        private bool IsReadonly(CrewScreenField field)
        {
            // True only when not in view mode, the user lacks the Crew permission read here, the
            // contact has a non-blank SourceAppId, and the field's cached key is among the screen
            // columns; failing any one of these leaves the field editable.
            bool isReadonly = !IsInViewMode
                && !VMService.ModuleService.GetSecurityKey("Crew", "D3F337C4-0046-4960-93D4-A6814A6AE806").Permission
                && SelectedCrewContact != null
                && !string.IsNullOrWhiteSpace(SelectedCrewContact.SourceAppId)
                && _crewFieldColumnList != null
                && _crewFieldColumnList.Any(x => x.ColumnName == field.GetCachedKey());

            return isReadonly;
        }

        /// <summary>
        /// Refresh command state on contact change
        /// </summary>
        private void SelectedCrewContact_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private bool CanSave()
        {
            // A new, untouched contact cannot be saved; any change that sets IsDirty enables the
            // command.
            return SelectedCrewContact != null && SelectedCrewContact.IsDirty;
        }

        /// <summary>
        /// Save Data
        /// </summary>
        protected async void Save()
        {
            AddIsBusy();

            // CcnActive is forced to true so every saved contact is stored as active.
            SelectedCrewContact.CrwId = _crewId;
            SelectedCrewContact.CcnActive = true;
            // A handler is added on each Save call; the dialog closes only when the save result
            // data is true.
            SelectedCrewContact.SaveExecuted += (sender, e) =>
            {
                if (e.Data)
                {
                    CloseAfterSave();
                }
            };
            await SelectedCrewContact.Save();
            RemoveIsBusy();

            // Sent after the save finishes, whatever its result, addressed to the parent
            // navigation context when there is one, else to this dialog's own context.
            Messenger.Default.Send<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(
                new EntityChangedMessage<CrewPersonalDetailsEntityResponse>(
                    new CrewPersonalDetailsEntityResponse { CrwId = _crewId },
                    ChangeTypes.Update,
                    NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : NavigationContext.ID));
        }
        /// <summary>
        /// On ContactType Changed
        /// </summary>
        private async void OnContactTypeChanged()
        {
            // Email and staff fax need no international code; every other type, an empty CctId
            // included, requires one.
            if ((SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email))
                        || (SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.StaffFax)))
            {
                IsRequiredInternationalCode = false;
            }
            else
            {
                IsRequiredInternationalCode = true;
            }

            if ((SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.StaffPhone))
                       || (SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.StaffFax))
                       || (SelectedCrewContact.CctId == EnumsHelper.GetKeyValue(CrewContactCommunicationType.Email)))
            {
                // Dropping the previous token and creating a new one lets a fast change of type
                // supersede an earlier check still in flight.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // The primary check and the country code load run side by side on the same
                    // token; cancellation is swallowed so the busy counter is still released.
                    await Task.WhenAll(
                                          CheckPrimaryContactExists(token, SelectedCrewContact.CctId),
                                          GetCountryCode(token)
                                          );
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
            }
            else
            {
                // Types that cannot be primary lose the flag and disable the box.
                IsPrimaryContactExistsCheckBoxEnabled = false;

                if (SelectedCrewContact != null)
                {
                    SelectedCrewContact.CcnPrimary = false;
                }
            }
        }

        /// <summary>
        /// get communication types
        /// </summary>
        private void GetCommunicationTypes()
        {
            ContactTypeList = new List<Lookup>();

            int insertHere = 0;

            // Inserting at a growing index appends in enum order; the OrderBy below then sorts the
            // list by description.
            foreach (var x in EnumsHelper.GetValues<CrewContactCommunicationType>())
            {
                ContactTypeList.Insert(insertHere++, new Lookup { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) });
            }

            if (ContactTypeList != null && ContactTypeList.Any())
                ContactTypeList = ContactTypeList.OrderBy(X => X.Description).ToList();
        }

        /// <summary>
        /// get country code details
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <returns>Task</returns>
        private async Task GetCountryCode(CancellationToken token)
        {
            // Country codes are loaded once; after a failed or cancelled call countryList stays
            // null, the list is set to null, and the next call tries again.
            if (InternationalCodeList == null || !InternationalCodeList.Any())
            {
                List<CountryDetails> countryList = null;

                AddIsBusy();
                try
                {
                    countryList = await VMService.DataService.SSSharedAPI.GetCountries(null, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                int count = 0;
                foreach (var x in EnumsHelper.GetValues<PreferredNationalities>())
                {
                    // ToList runs the filter before inserting, so the list is not changed while it
                    // is being read. Each preferred country is copied to the front in enum order
                    // and also stays in its old place: with preferred A, B and countries X, A, B,
                    // the list becomes A, X, A, B, then A, B, X, A, B.
                    countryList?.Where(n => n.CntId == EnumsHelper.GetKeyValue<PreferredNationalities>(x)).ToList().ForEach(X => countryList.Insert(count, X));

                    count++;
                }

                // Each country is wrapped for binding; a null country list gives a null
                // InternationalCodeList.
                InternationalCodeList = countryList?.Select(x => new CountryCodeWrapper(x)).ToList();
            }
        }

        /// <summary>
        /// Check PrimaryContact exists
        /// </summary>
        /// <param name="token">CancellationToken</param>
        /// <param name="contactType">contactType</param>
        /// <returns>Task</returns>
        private async Task CheckPrimaryContactExists(CancellationToken token, string contactType)
        {
            bool PrimaryContactExist = false;

            AddIsBusy();
            try
            {
                // A null contact id on a new contact leaves the service to check all contacts of
                // this type for the crew.
                PrimaryContactExist = await VMService.DataService.CrewingDataserviceAPI.ChkPrimaryCrwContExistByTypeId(new ChkPrimaryCrwContExistByTypeIdRequest { CrewId = _crewId, CrewContactId = _crewContactId, CommunicationTypeId = contactType }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Another primary of this type already exists, so this contact cannot become primary.
            if (PrimaryContactExist)
            {
                IsPrimaryContactExistsCheckBoxEnabled = false;

                if (SelectedCrewContact != null)
                {
                    SelectedCrewContact.CcnPrimary = false;
                }
            }
            else
            {
                // A contact stored as primary, and still primary, keeps the box disabled, as in
                // Refresh.
                IsPrimaryContactExistsCheckBoxEnabled = !(_isStoredPrimary && SelectedCrewContact != null && SelectedCrewContact.CcnPrimary);
            }

            // A read only primary field wins over the result above.
            if (IsContactPrimaryReadonly)
            {
                IsPrimaryContactExistsCheckBoxEnabled = false;
            }
        }

        /// <summary>
        /// Model closed refresh the crew communicationlist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContactDialogViewModel_Closed(object sender, EventArgs e)
        {
            // Only unsaved edits trigger the message; it carries an empty response, so receivers
            // learn only that the list for this context should be refreshed.
            if (SelectedCrewContact != null && SelectedCrewContact.IsDirty)
            {
                Messenger.Default.Send<EntityChangedMessage<CrewContactDetailResponse>>(new EntityChangedMessage<CrewContactDetailResponse>(
                                     new CrewContactDetailResponse(),
                                     ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
        }

        #endregion private methods
        /// <summary>
        /// Clears and releases the lists, cleans up the wrapped contact and drops the command
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_contactTypeList != null)
            {
                // Only the lists this dialog built or copied are cleared, never one a caller still
                // holds.
                _contactTypeList.Clear();
                _contactTypeList = null;
            }
            if (_selectedCrewContact != null)
            {
                _selectedCrewContact.Cleanup();
                _selectedCrewContact = null;
            }
            if (_internationalCodeList != null)
            {
                _internationalCodeList.Clear();
                _internationalCodeList = null;
            }
            if (_crewFieldColumnList != null)
            {
                _crewFieldColumnList.Clear();
                _crewFieldColumnList = null;
            }
            _selectedContactType = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion methods
    }
}
