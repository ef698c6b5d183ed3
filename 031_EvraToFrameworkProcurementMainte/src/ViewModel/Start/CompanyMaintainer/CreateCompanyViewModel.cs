/*
 * Runs a company creation wizard made of three steps that share one wrapper item. CreateItem
 * builds the item, and CreateItems builds the steps with the same navigation context. Finish
 * completes with true without doing other work. OnSuccess and OnFailure handle the two outcomes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CreateCompanyViewModel : BaseCreateViewModel<CreateCompanyWrapper, DummyEntityForPrototype>
    {
        public CreateCompanyViewModel()
            : base("Create Company", "Create Company", new ResourceIcon("RightGeometry"))
        {
            if (IsInDesignMode)
            {
                // Design mode navigates straight to a design-time navigation context.
                NavigateTo(new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false), null);
            }
        }

        protected override CreateCompanyWrapper CreateItem(INavigationContext navigationContext)
        {
            return new CreateCompanyWrapper(new DummyEntityForPrototype(), navigationContext);
        }

        protected override IEnumerable<BaseCreateStepViewModel<CreateCompanyWrapper, DummyEntityForPrototype>> CreateItems(INavigationContext navigationContext, CreateCompanyWrapper item)
        {
            // The steps follow array order: details, then currency and service, then summary, and
            // every step gets the same item.
            return new BaseCreateStepViewModel<CreateCompanyWrapper, DummyEntityForPrototype>[] { new Start.CreateCompany.CreateCompanyDetailsViewModel(navigationContext, item), new Start.CreateCompany.CreateCompanyCurrencyAndServiceViewModel(navigationContext, item), new Start.CreateCompany.CreateCompanySummaryViewModel(navigationContext, item) };
        }

        protected override async System.Threading.Tasks.Task<bool> Finish()
        {
            // Always completes with true and does nothing else.
            return await Task.Run(() => true);
        }

        protected override void OnSuccess()
        {
            // Dirty state is cleared before the view closes, and the success message is shown
            // after.
            NavigationContext.ClearIsDirty();
            Close();
            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Company created successfully.");
        }

        protected override void OnFailure()
        {
            // On failure the alert comes first and the view closes after it.
            VMService.DialogService.Alert("A problem occur while creating the company.");
            Close();
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
    }
}
