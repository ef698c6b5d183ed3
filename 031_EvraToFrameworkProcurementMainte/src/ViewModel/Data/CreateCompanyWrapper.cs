/*
 * Wraps a DummyEntityForPrototype together with a navigation context through BaseWrapper, adding
 * no members of its own; the Obsolete attribute makes every use of the type raise a compiler
 * warning.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    #pragma warning disable S1133 // This is a prototype class and will be deleted in final.
    [System.Obsolete("Delete this class after development of company maintainer")]
    public class CreateCompanyWrapper : BaseWrapper<DummyEntityForPrototype>
    {
        public CreateCompanyWrapper(DummyEntityForPrototype entity, INavigationContext navigationContext) :
            base(entity, navigationContext)
        {
        }
    }
    #pragma warning restore S1133 // Delete this after development of company maintainer
}
