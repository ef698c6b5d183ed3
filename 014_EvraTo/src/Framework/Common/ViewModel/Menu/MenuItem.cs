/*
 * Menu and ribbon entries as observable view-model objects. Each item holds display state (label,
 * tooltip, icon, size, visibility, count), check state and a RelayCommand, plus a collection of
 * child items that forms a tree. Most setters go through the MvvmLight Set helper, which stores
 * the value and raises PropertyChanged only when the value differs. RaiseCommandChanges and
 * Cleanup walk that tree from any node downward. MenuItem<T> adds a typed Entity payload to the
 * same behaviour.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItem : BaseViewModel, IMenuItem, ICleanup
    {
        private bool _isShowHideDetailsMenuItem;
        private int _count;
        private bool _showCount;
        private string _label;
        private string _controlId;
        private string _tooltip;
        private object _icon;
        private bool _isCheckable;
        private bool _isChecked;
        private bool _canUnCheck;
        private DisplaySize _displaySize;
        /// <summary>
        /// No constructor assigns this field, so a new item starts disabled until a caller sets
        /// IsEnabled; IsVisible and CanUnCheck, by contrast, start true.
        /// </summary>
        private bool _isEnabled;
        private bool _isVisible;
        private ModuleControlPermission _controlPermission;
        private SpecialisedObservableCollection<MenuItem> _items;
        /// <summary>
        /// Internal and exposed only through the read-only IsSeperator; nothing in this class
        /// assigns it, so it stays false unless other code in the assembly writes it.
        /// </summary>
        internal bool _isSeperator;
        /// <summary>
        /// Starts at 18 in every constructor and becomes 20 when DisplaySize is switched to Large.
        /// </summary>
        private double _ellipseSize;
        private bool _collapseRibbonOnClick;

        private RelayCommand _command;

        public bool IsShowHideDetailsMenuItem
        {
            get
            {
                return _isShowHideDetailsMenuItem;
            }
            set
            {
                Set(() => IsShowHideDetailsMenuItem, ref _isShowHideDetailsMenuItem, value);
            }
        }
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                Set(() => Count, ref _count, value);
            }
        }
        public bool ShowCount
        {
            get
            {
                return _showCount;
            }
            set
            {
                Set(() => ShowCount, ref _showCount, value);
            }
        }
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                Set(() => Label, ref _label, value);
            }
        }

        public string ControlId
        {
            get
            {
                return _controlId;
            }
            set
            {
                Set(() => ControlId, ref _controlId, value);
            }
        }

        public string ToolTip
        {
            get
            {
                return _tooltip;
            }
            set
            {
                Set(() => ToolTip, ref _tooltip, value);
            }
        }

        public object Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                Set(() => Icon, ref _icon, value);
            }
        }

        public bool IsCheckable
        {
            get
            {
                return _isCheckable;
            }
            set
            {
                Set(() => IsCheckable, ref _isCheckable, value);
            }
        }

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Checking always takes effect, but clearing only takes effect while CanUnCheck is
                // true, and OnIsCheckedChanged runs only when the field really changes.
                // PropertyChanged is raised either way, so a bound toggle re-reads the kept value.
                // Example: CanUnCheck false, IsChecked true, set to false: the field stays true,
                // the hook is skipped, the event still fires and the view snaps back to checked.
                if (!Equals(value, _isChecked))
                {
                    if (value == false)
                    {
                        if (CanUnCheck == true)
                        {
                            _isChecked = false;
                            OnIsCheckedChanged();
                        }
                    }
                    else
                    {
                        _isChecked = true;
                        OnIsCheckedChanged();
                    }
                    RaisePropertyChanged(() => IsChecked);
                }
            }
        }

        public bool CanUnCheck
        {
            get
            {
                return _canUnCheck;
            }
            set
            {
                Set(() => CanUnCheck, ref _canUnCheck, value);
            }
        }

        public DisplaySize DisplaySize
        {
            get
            {
                return _displaySize;
            }
            set
            {
                // Set returns true only on a real change. The first such change stores the new
                // value as the original; constructors write _displaySize directly, so the default
                // Medium is never recorded. Example: a new item (Medium) set to Small gives
                // OriginalDisplaySize Small, and later changes leave it as Small. Switching to
                // Large writes the ellipse field directly rather than through EllipseSize, so no
                // EllipseSize change is announced, and leaving Large does not put 18 back.
                if (Set(() => DisplaySize, ref _displaySize, value))
                {
                    if (!_originalDisplaySize.HasValue) _originalDisplaySize = _displaySize;
                    if (DisplaySize == DisplaySize.Large)
                    {
                        _ellipseSize = 20;
                    }
                }
            }
        }

        private DisplaySize? _originalDisplaySize;
        /// <summary>
        /// Null until DisplaySize has been changed once through its setter.
        /// </summary>
        public DisplaySize? OriginalDisplaySize
        {
            get
            {
                return _originalDisplaySize;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                Set(() => IsEnabled, ref _isEnabled, value);
            }
        }

        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        public ModuleControlPermission ControlPermission
        {
            get
            {
                return _controlPermission;
            }
            set
            {
                Set(() => ControlPermission, ref _controlPermission, value);
            }
        }

        public SpecialisedObservableCollection<MenuItem> Items { get { return _items; } }

        public bool IsSeperator { get { return _isSeperator; } }

        public double EllipseSize
        {
            get
            {
                return _ellipseSize;
            }
            set
            {
                Set(() => EllipseSize, ref _ellipseSize, value);
            }
        }

        public bool CollapseRibbonOnClick
        {
            get
            {
                return _collapseRibbonOnClick;
            }
            set
            {
                Set(() => CollapseRibbonOnClick, ref _collapseRibbonOnClick, value);
            }
        }


        public RelayCommand Command
        {
            get
            {
                return _command;
            }
            set
            {
                Set(() => Command, ref _command, value);
            }
        }

        public MenuItem()
        {
            _canUnCheck = true;
            _displaySize = DisplaySize.Medium;
            _items = new SpecialisedObservableCollection<MenuItem>();
            _isVisible = true;
            _ellipseSize = 18;
        }
        /// <summary>
        /// Chains to the full constructor with a null navigation context; the two assignments in
        /// this body repeat values that constructor already set.
        /// </summary>
        public MenuItem(string label, string tooltip, object icon = null, RelayCommand command = null, params MenuItem[] items) : this(null, label, tooltip, icon, command, items)
        {
            _isVisible = true;
            _ellipseSize = 18;
        }
        public MenuItem(INavigationContext context, string label, string tooltip, object icon, RelayCommand command, params MenuItem[] items)
            : base(context)
        {
            _canUnCheck = true;
            _displaySize = DisplaySize.Medium;
            _isVisible = true;
            _label = label;
            // A null, empty or whitespace tooltip falls back to the label, so hover text is never
            // blank when a label exists.
            _tooltip = !string.IsNullOrWhiteSpace(tooltip) ? tooltip : label;
            _icon = icon;
            _command = command;
            _ellipseSize = 18;
            // A null items array gives an empty collection, so Items is non-null until Cleanup.
            _items = items != null ? new SpecialisedObservableCollection<MenuItem>(items) : new SpecialisedObservableCollection<MenuItem>();
        }

        /// <summary>
        /// Hook for subclasses, called by the IsChecked setter after the field changes and before
        /// PropertyChanged is raised; Check and UnCheck do not call it.
        /// </summary>
        protected virtual void OnIsCheckedChanged()
        {
        }

        /// <summary>
        /// Refreshes CanExecute on this item's command and then, recursively and depth-first, on
        /// every descendant's. Call it after any state that feeds a can-execute predicate changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (Command != null)
            {
                Command.RaiseCanExecuteChanged();
            }
            if (Items != null)
            {
                foreach (MenuItem subItem in Items)
                {
                    subItem.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Unlike the IsChecked setter, this ignores CanUnCheck, skips OnIsCheckedChanged and
        /// raises PropertyChanged even when the value was already false; Check below mirrors it for
        /// true.
        /// </summary>
        public void UnCheck()
        {
            _isChecked = false;
            RaisePropertyChanged(() => IsChecked);
        }

        public void Check()
        {
            _isChecked = true;
            RaisePropertyChanged(() => IsChecked);
        }



        /// <summary>
        /// Children are cleaned up before _items is cleared, because CleanupItems reads Items.
        /// Afterwards Items is null, which RaiseCommandChanges and CleanupItems both tolerate.
        /// </summary>
        public override void Cleanup()
        {
            CleanupItems();
            _items = null;

            _command = null;
            _icon = null;
        }

        private void CleanupItems()
        {
            if (Items != null)
            {
                Items.CleanupItems();
            }
        }
    }

    /// <summary>
    /// Same item with a typed Entity payload whose setter raises change notification; the
    /// parameterless constructor uses the base defaults.
    /// </summary>
    public class MenuItem<T> : MenuItem
    {
        private T _entity;
        public T Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                Set(() => Entity, ref _entity, value);
            }
        }

        public MenuItem() { }
        public MenuItem(string label, string tooltip, object icon, RelayCommand command, params MenuItem[] items) : this(null, label, tooltip, icon, command, items) { }
        public MenuItem(INavigationContext context, string label, string tooltip, object icon, RelayCommand command, params MenuItem[] items)
            : base(context, label, tooltip, icon, command, items) { }
    }
}
