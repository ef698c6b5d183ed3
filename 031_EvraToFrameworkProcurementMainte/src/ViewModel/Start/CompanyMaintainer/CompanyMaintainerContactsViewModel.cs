/*
 * Contacts tab for a company, titled "CONTACTS". Refresh creates the
 * CompanyContactCollectionViewModel only on its first call and afterwards reuses it, setting its
 * CompanyId to the parameter and refreshing it. The design-time constructor builds the collection
 * against a design navigation context so a designer has something to bind. Cleanup empties and
 * tears down the collection and drops it, so a later Refresh builds a new one.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerContactsViewModel : TabItemViewModel<string>
    {
        private CompanyContactCollectionViewModel _companyContactList;
        public CompanyContactCollectionViewModel CompanyContactList
        {
            get
            {
                return _companyContactList;
            }
            set
            {
                Set(() => CompanyContactList, ref _companyContactList, value);
            }
        }
        public CompanyMaintainerContactsViewModel(INavigationContext navigationContext) : base(navigationContext, "CONTACTS", false)
        {
        }
        public CompanyMaintainerContactsViewModel() : base(NavigationContext.DesignContext(), "CONTACTS", false)
        {
            if (IsInDesignMode)
            {
                CompanyContactList = new CompanyContactCollectionViewModel(NavigationContext);
            }
        }
        public override void Refresh(string parameter)
        {
            if (CompanyContactList == null)
            {
                CompanyContactList = new CompanyContactCollectionViewModel(NavigationContext);
            }
            CompanyContactList.CompanyId = parameter;
            CompanyContactList.Refresh();
        }
        public override void Cleanup()
        {
            if (CompanyContactList != null)
            {
                // Items are cleaned up before the collection itself, then cleared and the
                // reference dropped.
                CompanyContactList.CleanupItems();
                CompanyContactList.Cleanup();
                CompanyContactList.Clear();
                CompanyContactList = null;
            }
            base.Cleanup();
        }
    }
}
