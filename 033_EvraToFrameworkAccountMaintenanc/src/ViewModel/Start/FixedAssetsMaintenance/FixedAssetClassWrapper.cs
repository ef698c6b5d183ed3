using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// One fixed asset class (identifier and description) of the edit dialog's class list.
    /// </summary>
    public class FixedAssetClassWrapper : BaseScrollItem<Lookup>
    {
        public FixedAssetClassWrapper(Lookup entity, INavigationContext context)
            : base(entity, context) { }

        public string Identifier => Entity?.Identifier;

        public string Description => Entity?.Description;
    }
}
