/*
 * Wraps a Lookup entity as an existing one (isNew false) and adds no members of its own; the
 * parameterless constructor only runs the base's parameterless constructor.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class CbaWageAgreementLookupWrapperViewModel : BaseEntityWrapper<Lookup>
    {
        public CbaWageAgreementLookupWrapperViewModel(Lookup entity, INavigationContext navigationContext) : base(entity, navigationContext, isNew: false)
        {
        }

        public CbaWageAgreementLookupWrapperViewModel()
        {

        }
    }
}
