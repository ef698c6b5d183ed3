using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="UTAdditionalData"/> for the pages that list and show it.
    /// </summary>
    public class UTAdditionalDataViewModel : BaseEntityWrapper<UTAdditionalData>
    {
        #region Constructors

        public UTAdditionalDataViewModel(UTAdditionalData entity, INavigationContext context)
            : base(entity ?? new UTAdditionalData(), context, false)
        {
        }

        public UTAdditionalDataViewModel(UTAdditionalData entity, INavigationContext context, bool isNew)
            : base(entity ?? new UTAdditionalData(), context, isNew)
        {
        }

        public UTAdditionalDataViewModel()
            : base(new UTAdditionalData(), null, false)
        {
        }

        #endregion
    }
}
