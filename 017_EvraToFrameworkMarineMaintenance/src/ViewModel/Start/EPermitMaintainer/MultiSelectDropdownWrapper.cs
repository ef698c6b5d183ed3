using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    /// <summary>
    /// An item of a multi-select drop-down (e.g. the other e-permits of a permit): ticking or
    /// unticking it calls OnSelected, so the owner can recount and mark itself dirty.
    /// </summary>
    public class MultiSelectDropdownWrapper<T> : BaseViewModel
    {
        private bool _isSelected;

        public MultiSelectDropdownWrapper(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public T Item { get; set; }

        public Action OnSelected { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelected?.Invoke();
                }
            }
        }
    }
}
