using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// Wraps <see cref="SchPayDetail"/> for the pages that list and show it.
    /// </summary>
    public class SchPayDetailViewModel : BaseEntityWrapper<SchPayDetail>
    {
        #region Constructors

        public SchPayDetailViewModel(SchPayDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new SchPayDetail(), context, isNew)
        {
        }

        public SchPayDetailViewModel()
            : base(new SchPayDetail(), null, false)
        {
        }

        #endregion
    }
}
