/*
 * Backs the company-details step of the create-company flow, editing the entity held in the
 * CreateCompanyWrapper. The runtime constructor starts loading the country lookup from the shared
 * API without waiting for it, and fills a fixed list of communication choices. The parameterless
 * constructor fills sample data only in design mode. Choosing a preferred communication sets the
 * email and fax required flags. GoNext copies the chosen country and communication descriptions
 * onto the entity. Back is disabled on this step, and Cleanup empties and drops the lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CreateCompany
{
    public class CreateCompanyDetailsViewModel : BaseCreateStepViewModel<CreateCompanyWrapper, DummyEntityForPrototype>
    {
        #region Private Fields

        private List<Lookup> _countryList;
        private Lookup _selectedCountry;

        private List<Lookup> _preferredCommunicationList;
        private Lookup _selectedPreferredCommunication;

        private bool _isEmailRequired;
        private bool _isFaxRequired;

        #endregion


        #region Public Properties

        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set { Set(() => SelectedCountry, ref _selectedCountry, value); }
        }

        public List<Lookup> PreferredCommunicationList
        {
            get { return _preferredCommunicationList; }
            set { Set(() => PreferredCommunicationList, ref _preferredCommunicationList, value); }
        }

        public Lookup SelectedPreferredCommunication
        {
            get { return _selectedPreferredCommunication; }
            // The handler runs on every assignment, even when Set finds the value unchanged, so
            // the required flags are always recomputed from the current selection.
            set { Set(() => SelectedPreferredCommunication, ref _selectedPreferredCommunication, value);
                OnSelectedPreferredCommunicationChanged();
            }
        }

        public bool IsEmailRequired
        {
            get { return _isEmailRequired; }
            set { Set(() => IsEmailRequired, ref _isEmailRequired, value); }
        }

        public bool IsFaxRequired
        {
            get { return _isFaxRequired; }
            set { Set(() => IsFaxRequired, ref _isFaxRequired, value); }
        }

        #endregion


        #region Constructor

        public CreateCompanyDetailsViewModel(INavigationContext navigationContext,CreateCompanyWrapper company)
            : base(navigationContext,company,"Company Details")
        { 
            // The task is not awaited. The constructor returns at once, and CountryList is set
            // later when the lookup call completes.
            var taskk = GetCountries();                            
            GetPreferredCommunicationData();           
        }

        /// <summary>
        /// Design-Time Constructor
        /// Do not implement any functionality here
        /// </summary>
        public CreateCompanyDetailsViewModel() : base((NavigationContext.DesignContext()), new CreateCompanyWrapper(new DummyEntityForPrototype(), NavigationContext.DesignContext()), "Company Details", false)
        {
            // Sample values for the designer. Outside design mode this constructor leaves the
            // lists and the entity untouched.
            if (IsInDesignMode)
            {

                CountryList = new List<Lookup>()
                {
                    new Lookup(){Description = "India",Identifier = "IND"}
                };

                PreferredCommunicationList = new List<Lookup>();
                PreferredCommunicationList.Add(new Lookup() { Identifier = "1", Description = "Email" });

                IsEmailRequired = true;

                Item.Entity.Name = "Example Supplier";
                Item.Entity.Title = "Example Marine Group Inc";
                Item.Entity.Address = "100 Example Road West\r\nAB1 2CD Example City";
                Item.Entity.Town = "Quebec";
                Item.Entity.State = "Nova Scotia";
                Item.Entity.CountryId = "IND";
              
                Item.Entity.CountryDescription = "India";
                Item.Entity.PostalCode = "AB1 2CD";
                Item.Entity.PreferredCommunicationId = "1";

                Item.Entity.PreferredCommunicationDescription = "Email";

                Item.Entity.Email = "info@supplier.example";
                Item.Entity.Fax = "+1 555 010 0100";
                Item.Entity.Telephone = "+1 555 010 0200";
                Item.Entity.Mobile = "+1 555 010 0300";
                Item.Entity.Website = "www.supplier.example";
                Item.Entity.LocationCode = "ABC12346";
                Item.Entity.ISOAccredited = true;
                Item.Entity.TaxReference = "123 456 78988";
        }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// A description equal to the key value of PreferredCommunication.Email requires email
        /// only, and one equal to the Fax key value requires fax only. Anything else, including no
        /// selection, clears both flags. For example, setting the selection to null in Cleanup
        /// leaves both flags false.
        /// </summary>
        private void OnSelectedPreferredCommunicationChanged()
        {
            if (SelectedPreferredCommunication != null &&
                SelectedPreferredCommunication.Description == EnumsHelper.GetKeyValue(PreferredCommunication.Email))
            {
                IsEmailRequired = true;
                IsFaxRequired = false;
            }
            else if (SelectedPreferredCommunication != null &&
                SelectedPreferredCommunication.Description == EnumsHelper.GetKeyValue(PreferredCommunication.Fax))
            {
                IsEmailRequired = false;
                IsFaxRequired = true;
            }
            else
            {
                IsEmailRequired = false;
                IsFaxRequired = false;
            }
        }

        /// <summary>
        /// Busy is added before the call and removed afterwards. A cancelled load keeps the
        /// previous CountryList, and busy is cleared whether the call succeeds, is cancelled or
        /// throws.
        /// </summary>
        private async Task GetCountries()
        {
            AddIsBusy();

            // The earlier token is released before a new one is created, so only this load holds a
            // live token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // The lookup is called with two empty strings and false. Whatever it returns,
                // including null, replaces CountryList; a cancelled call skips the assignment.
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("","",false,token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void GetPreferredCommunicationData()
        {

            // A new list is created on each call, holding three fixed choices with identifiers 1
            // to 3: Email, Fax and None.
            PreferredCommunicationList = new List<Lookup>();

            PreferredCommunicationList.Add(new Lookup() { Identifier = "1", Description = "Email" });
            PreferredCommunicationList.Add(new Lookup() { Identifier = "2", Description = "Fax" });
            PreferredCommunicationList.Add(new Lookup() { Identifier = "3", Description = "None" });

        }

        #endregion

        #region Command Actions

        #region Next

        public override bool CanGoNext()
        {
            // Always allows moving on, because this step applies no validation of its own before
            // GoNext.
            return true;
        }

        public override void GoNext()
        {
            // Each description is copied only when something is selected. With no selection, the
            // entity keeps whatever description it already had.
            if (SelectedPreferredCommunication != null)
            {
                Item.Entity.PreferredCommunicationDescription = SelectedPreferredCommunication.Description;
            }

            if (SelectedCountry != null)
            {
                Item.Entity.CountryDescription = SelectedCountry.Description;
            }
        }



        #endregion

        #region Back
        public override bool CanGoBack()
        {
            // Back is disabled on this step, and GoBack does nothing.
            return false;
        }

        public override void GoBack()
        {
        }

        #endregion

        #endregion


        #region Memory Management

        public override void Cleanup()
        {
            if (CountryList != null)
            {
                // The lists are emptied before their references are dropped. Clearing
                // SelectedPreferredCommunication below also runs the change handler, which resets
                // both required flags to false.
                CountryList.Clear();
                CountryList = null;
            }

            if (SelectedCountry != null)
            {
                SelectedCountry = null;
            }

            if (PreferredCommunicationList != null)
            {
                PreferredCommunicationList.Clear();
                PreferredCommunicationList = null;
            }
            if (SelectedPreferredCommunication != null)
            {
                SelectedPreferredCommunication = null;
            }
            base.Cleanup();
        }

        #endregion

    }

}
