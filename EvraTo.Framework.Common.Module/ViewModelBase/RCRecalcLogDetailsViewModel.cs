/*
 * Wraps an RCRecalcLogDetails record in BaseEntityWrapper and adds nothing but two constructors,
 * both of which give the base a non-null entity.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="RCRecalcLogDetails"/> for the pages that list and show it.
    /// </summary>
    public class RCRecalcLogDetailsViewModel : BaseEntityWrapper<RCRecalcLogDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes a new empty record.
        /// </summary>
        public RCRecalcLogDetailsViewModel(RCRecalcLogDetails entity, INavigationContext context)
            : base(entity ?? new RCRecalcLogDetails(), context, false)
        {
        }

        /// <summary>
        /// No navigation context is passed here.
        /// </summary>
        public RCRecalcLogDetailsViewModel()
            : base(new RCRecalcLogDetails(), null, false)
        {
        }

        #endregion
    }
}
