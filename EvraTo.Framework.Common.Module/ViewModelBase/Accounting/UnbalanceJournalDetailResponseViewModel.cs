using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An unbalance journal detail response, as its views show and edit it.
    /// </summary>
    public class UnbalanceJournalDetailResponseViewModel : BaseEntityWrapper<UnbalanceJournalDetailResponse>
    {
        #region Constructors

        public UnbalanceJournalDetailResponseViewModel(UnbalanceJournalDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A company row of the unbalanced journals: items are the company's journals, shown as
        /// its children.
        /// </summary>
        public UnbalanceJournalDetailResponseViewModel(UnbalanceJournalDetailResponse entity, INavigationContext navigationContext, List<UnbalanceJournalDetailResponse> items, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            Items = new SpecialisedObservableCollection<UnbalanceJournalDetailResponseViewModel>((items ?? new List<UnbalanceJournalDetailResponse>()).Select(x => new UnbalanceJournalDetailResponseViewModel(x, navigationContext, isStartMarkingDirty)));
        }

        #endregion

        #region Properties

        private int _unbalanceJournalCoyCount;

        /// <summary>
        /// The company's unbalanced journals.
        /// </summary>
        public SpecialisedObservableCollection<UnbalanceJournalDetailResponseViewModel> Items { get; }

        /// <summary>
        /// The number of the company's unbalanced journals.
        /// </summary>
        public int UnbalanceJournalCoyCount
        {
            get { return _unbalanceJournalCoyCount; }
            set { Set(() => UnbalanceJournalCoyCount, ref _unbalanceJournalCoyCount, value); }
        }

        #endregion
    }
}
