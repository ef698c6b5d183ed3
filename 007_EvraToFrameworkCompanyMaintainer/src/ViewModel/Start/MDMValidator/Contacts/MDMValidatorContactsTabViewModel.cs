/*
 * Lists the contact details of the vetting request held in the given wrapper. Initialise creates
 * the list, and Refresh clears it and refills it from the data service. Cleanup releases the list,
 * and Refresh relies on Initialise having run first.
 */
using System.Linq;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Contacts
{
    public class
        MDMValidatorContactsTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        private SpecialisedObservableCollection<CompanyContactDetails> _companyContactList;

        public SpecialisedObservableCollection<CompanyContactDetails> CompanyContactList
        {
            get { return _companyContactList; }
            set { Set(() => CompanyContactList, ref _companyContactList, value); }
        }

        public MDMValidatorContactsTabViewModel(INavigationContext context) : base(context,
           "CONTACTS")
        {
        }

        public MDMValidatorContactsTabViewModel()
        {

        }

        public override void Initialise()
        {

            CompanyContactList = new SpecialisedObservableCollection<CompanyContactDetails>();
            base.Initialise();
        }

        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            // The busy marker is removed in finally, so it is released after success, cancellation
            // or any other exception; only cancellation is caught, so other exceptions still leave
            // this async void method.
            AddIsBusy();
            try
            {
                // Cleared before the entity check, so a null parameter or entity leaves the tab
                // empty rather than showing earlier contacts.
                CompanyContactList.Clear();

                if (parameter != null && parameter.Entity != null)
                {
                    var contactList = await VMService.DataService.ShipsureMaintainerService.GetContactDetailsForMDM(parameter.Entity.VettingRequestId);
                    // A null or empty result leaves the list empty.
                    if (contactList != null && contactList.Any())
                    {
                        CompanyContactList.AddRange(contactList);
                    }
                }
            }
            catch (System.OperationCanceledException)
            {
                // this happens when the user has closed the associated
                // view, so just ignore it.	
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            if (CompanyContactList != null)
            {
                CompanyContactList.Cleanup();
                CompanyContactList = null;
            }
            base.Cleanup();
        }
    }
}
