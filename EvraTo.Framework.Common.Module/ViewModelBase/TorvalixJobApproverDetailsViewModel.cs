/*
 * Wraps a job approver details entity and adds no properties over BaseEntityWrapper. Both
 * constructors give the base a non-null entity, substituting an empty one for null, and the
 * parameterless one passes no navigation context.
 */
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TorvalixJobApproverDetails"/> for the pages that list and show it.
    /// </summary>
    public class TorvalixJobApproverDetailsViewModel : BaseEntityWrapper<TorvalixJobApproverDetails>
    {
        #region Constructors

        public TorvalixJobApproverDetailsViewModel(TorvalixJobApproverDetails entity, INavigationContext context)
            : base(entity ?? new TorvalixJobApproverDetails(), context, false)
        {
        }

        public TorvalixJobApproverDetailsViewModel()
            : base(new TorvalixJobApproverDetails(), null, false)
        {
        }

        #endregion
    }
}
