using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// A bookmark of a document (a shipboard emergency plan and the like) as a list shows and
    /// picks it.
    /// </summary>
    public class BookmarkDetailViewModel : BaseWrapper<BookmarkDetail>
    {
        private bool _isSEPVisible;

        public BookmarkDetailViewModel()
            : base(new BookmarkDetail())
        {
        }

        public BookmarkDetailViewModel(BookmarkDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string BklId
        {
            get { return Entity?.BklId; }
            set { if (Entity != null) { Entity.BklId = value; RaisePropertyChanged(() => BklId); } }
        }

        public string BklNumber
        {
            get { return Entity?.BklNumber; }
            set { if (Entity != null) { Entity.BklNumber = value; RaisePropertyChanged(() => BklNumber); } }
        }

        public string BklTitle
        {
            get { return Entity?.BklTitle; }
            set { if (Entity != null) { Entity.BklTitle = value; RaisePropertyChanged(() => BklTitle); } }
        }

        public string BklType => Entity?.BklType;

        public string BklDocumentUrl => Entity?.BklDocumentUrl;

        /// <summary>
        /// Whether the bookmark is shown in the list (not yet picked).
        /// </summary>
        public bool IsSEPVisible
        {
            get { return _isSEPVisible; }
            set { Set(() => IsSEPVisible, ref _isSEPVisible, value); }
        }

        private bool _isAvailableSEPChecked;

        /// <summary>
        /// An offered emergency plan ticked for adding.
        /// </summary>
        public bool IsAvailableSEPChecked
        {
            get { return _isAvailableSEPChecked; }
            set { Set(() => IsAvailableSEPChecked, ref _isAvailableSEPChecked, value); }
        }

        private bool _isSEPRemoveCheck;

        /// <summary>
        /// A picked emergency plan ticked for removal.
        /// </summary>
        public bool IsSEPRemoveCheck
        {
            get { return _isSEPRemoveCheck; }
            set { Set(() => IsSEPRemoveCheck, ref _isSEPRemoveCheck, value); }
        }

        private bool _isOperationalManualChecked;

        /// <summary>
        /// An operational manual ticked as linked to the hazard.
        /// </summary>
        public bool IsOperationalManualChecked
        {
            get { return _isOperationalManualChecked; }
            set { Set(() => IsOperationalManualChecked, ref _isOperationalManualChecked, value); }
        }

        private bool _isSafetyCardsChecked;

        /// <summary>
        /// A safety card ticked as linked to the hazard.
        /// </summary>
        public bool IsSafetyCardsChecked
        {
            get { return _isSafetyCardsChecked; }
            set { Set(() => IsSafetyCardsChecked, ref _isSafetyCardsChecked, value); }
        }
    }
}
