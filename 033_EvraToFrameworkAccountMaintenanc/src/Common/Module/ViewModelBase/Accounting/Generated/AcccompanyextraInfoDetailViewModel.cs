using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting.Generated
{
    /// <summary>
    /// An accounting company's extra info (its authorisation limits for invoices, credit notes and
    /// journals), as the entity account master's authorisation tab edits it.
    /// </summary>
    public class AcccompanyextraInfoDetailViewModel : BaseEntityWrapper<AcccompanyextraInfoResponse>
    {
        #region Constructors

        public AcccompanyextraInfoDetailViewModel(AcccompanyextraInfoResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new AcccompanyextraInfoResponse(), context, false, isStartMarkingDirty)
        {
        }

        #endregion
    }
}
