using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel
{
    /// <summary>
    /// One entry of a multi-select drop-down: the item and whether it is ticked.
    /// </summary>
    public class MultiSelectDropdownItemViewModel<T> : BaseViewModel
    {
        private T _entity;
        private bool _isSelected;

        public T Entity
        {
            get { return _entity; }
            set { Set(() => Entity, ref _entity, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        public override void Cleanup()
        {
            _entity = default(T);
            base.Cleanup();
        }
    }
}
