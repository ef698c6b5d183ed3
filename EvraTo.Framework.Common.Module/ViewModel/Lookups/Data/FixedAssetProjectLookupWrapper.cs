using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A fixed asset project as the fixed asset project lookup lists and selects it.
    /// </summary>
    public class FixedAssetProjectLookupWrapper : BaseScrollItem<FixedAssetProjectLookupSearchResponse>
    {
        public FixedAssetProjectLookupWrapper()
        {
        }

        public FixedAssetProjectLookupWrapper(FixedAssetProjectLookupSearchResponse entity)
            : base(entity)
        {
        }
    }
}
