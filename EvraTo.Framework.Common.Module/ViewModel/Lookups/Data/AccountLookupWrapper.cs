using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// An account code as the account code lookup lists and selects it.
    /// </summary>
    public class AccountLookupWrapper : BaseWrapper<Lookup>
    {
        public AccountLookupWrapper(Lookup entity)
            : base(entity)
        {
        }

        public string Identifier => Entity?.Identifier;

        public string Description => Entity?.Description;
    }
}
