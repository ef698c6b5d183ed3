using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entry of the voyage reporting event menu (a port event or a group of them), with its
    /// sub-entries, as the voyage reporting pages offer it; an entry can be disabled when the event
    /// cannot be reported now.
    /// </summary>
    public class VoyageReportingMenuItemViewModel : BaseEntityWrapper<VoyageReportingMenuItem>
    {
        #region Constructors

        public VoyageReportingMenuItemViewModel(VoyageReportingMenuItem entity, INavigationContext context)
            : base(entity ?? new VoyageReportingMenuItem(), context, false)
        {
        }

        public VoyageReportingMenuItemViewModel(VoyageReportingMenuItem entity, INavigationContext context, bool isNew)
            : base(entity ?? new VoyageReportingMenuItem(), context, isNew)
        {
        }

        public VoyageReportingMenuItemViewModel()
            : base(new VoyageReportingMenuItem(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageReportingMenuItem.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity?.PpfId; }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportingMenuItem.MenuName"/>
        /// </summary>
        public string MenuName
        {
            get { return Entity?.MenuName; }
            set
            {
                if (Entity != null && !Equals(Entity.MenuName, value))
                {
                    Entity.MenuName = value;
                    RaisePropertyChanged(() => MenuName);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isExpandable;
        /// <summary>
        /// True when the menu item has sub items to expand.
        /// </summary>
        public bool IsExpandable
        {
            get { return _isExpandable; }
            set { Set(() => IsExpandable, ref _isExpandable, value); }
        }
        #endregion

        #region Menu

        private List<VoyageReportingMenuItemViewModel> _childMenuList;
        private bool _isEnabled = true;

        /// <summary>
        /// The sub-entries; read from the entry's own sub-entries unless set.
        /// </summary>
        public List<VoyageReportingMenuItemViewModel> ChildMenuList
        {
            get
            {
                if (_childMenuList == null && Entity != null && Entity.ChildMenuItems != null && Entity.ChildMenuItems.Any())
                {
                    _childMenuList = Entity.ChildMenuItems.Select(child => new VoyageReportingMenuItemViewModel(child, NavigationContext)).ToList();
                }
                return _childMenuList;
            }
            set { Set(() => ChildMenuList, ref _childMenuList, value); }
        }

        /// <summary>
        /// Whether the event can be reported now.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        #endregion

        #region Pairs

        /// <summary>
        /// <see cref="VoyageReportingMenuItem.ParentPpfId"/>: the event this entry closes.
        /// </summary>
        public string ParentPpfId
        {
            get { return Entity?.ParentPpfId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentPpfId, value))
                {
                    Entity.ParentPpfId = value;
                    RaisePropertyChanged(() => ParentPpfId);
                }
            }
        }

        #endregion
    }
}
