using System;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased
{
    /// <summary>
    /// The side filter of an entity accounting company list: the same search and tree as the
    /// accounting company list's side filter.
    /// </summary>
    public class EntityAccountingCompanyStartItemsFilterViewModel : VesselAccountingCompanyStartItemsFilterViewModel
    {
        public EntityAccountingCompanyStartItemsFilterViewModel(INavigationContext navigationContext, EntityAccountingCompanyStartParameter filter,
            Action<EntityAccountingCompanyStartParameter> applyFilterAction)
            : base(navigationContext, filter, applyFilterAction)
        {
        }
    }
}
