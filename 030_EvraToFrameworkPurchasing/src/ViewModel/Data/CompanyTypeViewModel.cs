/*
 * Wraps a CompanyTypeEnum value for binding; CompanyTypeDescription returns its readable text by
 * asking EnumsHelper.GetDescription for the wrapped value on each read.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class CompanyTypeViewModel : BaseWrapper<CompanyTypeEnum>
    {
        public CompanyTypeViewModel(CompanyTypeEnum entity, INavigationContext context) : base(entity, context)
        {

        }


        public string CompanyTypeDescription
        {
            get
            {
                return EnumsHelper.GetDescription(Entity);
            }
        }
    }
}
