/*
 * Wraps a maker component detail record for display and keeps the wrapped entity from being null.
 * A null argument, or the parameterless form, gets a fresh empty instance, and the parameterless
 * form also passes no navigation context.
 */
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MappedMakerComponentDetail"/> for the pages that list and show it.
    /// </summary>
    public class MappedMakerComponentDetailViewModel : BaseEntityWrapper<MappedMakerComponentDetail>
    {
        #region Constructors

        public MappedMakerComponentDetailViewModel(MappedMakerComponentDetail entity, INavigationContext context)
            : base(entity ?? new MappedMakerComponentDetail(), context, false)
        {
        }

        public MappedMakerComponentDetailViewModel()
            : base(new MappedMakerComponentDetail(), null, false)
        {
        }

        #endregion
    }
}
