using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft
{
    /// <summary>
    /// One filter entry over the daughter craft certificates: "All", or one craft (vessel) with
    /// the number of its certificates in the list.
    /// </summary>
    public class DaughterCraftFilterViewModel : BaseViewModel
    {
        private string _identifier;
        private string _displayName;
        private int _count;
        private bool _isSelected;

        public DaughterCraftFilterViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// The craft's vessel id, or "All".
        /// </summary>
        public string Identifier
        {
            get { return _identifier; }
            set { Set(() => Identifier, ref _identifier, value); }
        }

        /// <summary>
        /// The name shown for the entry.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            set { Set(() => DisplayName, ref _displayName, value); }
        }

        /// <summary>
        /// The number of certificates the entry stands for.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { Set(() => Count, ref _count, value); }
        }

        /// <summary>
        /// Whether the entry is the applied filter.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }
    }
}
