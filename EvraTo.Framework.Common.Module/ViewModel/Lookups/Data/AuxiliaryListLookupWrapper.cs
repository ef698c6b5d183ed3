using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// An auxiliary (vessel, rank, nationality, claim, general ...) as an auxiliary lookup lists
    /// and selects it, with the kind of auxiliary it is.
    /// </summary>
    public class AuxiliaryListLookupWrapper : BaseScrollItem<AuxiliaryResponse>
    {
        private readonly Auxiliary _auxType;

        public AuxiliaryListLookupWrapper()
        {
        }

        public AuxiliaryListLookupWrapper(AuxiliaryResponse entity, Auxiliary auxType)
            : base(entity)
        {
            _auxType = auxType;
        }

        public Auxiliary AuxType => _auxType;
    }
}
