/*
 * Backs the summary step of the create-company flow, showing the CreateCompanyWrapper entity it is
 * given. The runtime constructor only passes the navigation context, the wrapper and the step
 * title to the base step. The parameterless constructor fills sample company details plus mapped
 * currency and service collections, and it does so only in design mode. Both forward and back
 * navigation are allowed, and neither GoNext nor GoBack does any work of its own.
 */
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CreateCompany
{
    public class CreateCompanySummaryViewModel : BaseCreateStepViewModel<CreateCompanyWrapper, DummyEntityForPrototype>
    {
        public CreateCompanySummaryViewModel(INavigationContext navigationContext, CreateCompanyWrapper company)
            : base(navigationContext, company, "Summary")
        { }

        /// <summary>
        /// Design-Time Constructor
        /// Do not implement any functionality here
        /// </summary>
        public CreateCompanySummaryViewModel() : base((NavigationContext.DesignContext()), new CreateCompanyWrapper(new DummyEntityForPrototype(), NavigationContext.DesignContext()), "Summary", false)
        {
            // Outside design mode, the entity is left exactly as the new wrapper built it.
            if (IsInDesignMode)
            {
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

                // Fresh collections are assigned before items are added, so the sample does not
                // depend on the entity creating them.
                Item.Entity.MappedCurrencies = new SpecialisedObservableCollection<Lookup>();
                Item.Entity.MappedCurrencies.Add(new Lookup(){Identifier = "AFG",Description = "Afganistan"});
                Item.Entity.MappedCurrencies.Add(new Lookup(){Identifier = "IND",Description = "Rupee"});

                Item.Entity.MappedServices = new SpecialisedObservableCollection<Lookup>();
                Item.Entity.MappedServices.Add(new Lookup(){Identifier = "1",Description = "Service 1"});
                Item.Entity.MappedServices.Add(new Lookup(){Identifier = "2",Description = "Service 2"});
            }
        }

        #region Next

        /// <summary>
        /// Always true; as with Back, moving on needs no checks on this step.
        /// </summary>
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Left empty, so this step copies nothing onto the entity before moving on.
        /// </summary>
        public override void GoNext()
        {     
        }

        #endregion

        #region Back
        public override bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Also empty, so going back from here changes nothing on the entity.
        /// </summary>
        public override void GoBack()
        {
          
        }

        #endregion


    }
}
