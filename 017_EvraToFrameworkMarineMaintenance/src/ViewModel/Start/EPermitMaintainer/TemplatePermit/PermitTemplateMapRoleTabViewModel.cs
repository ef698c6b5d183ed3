/*
 * Backs the section and role tab of the permit template maintainer detail screen. It follows the
 * parent detail's view mode and offers a command that opens the security control list in this
 * tab's navigation context.
 */
using GalaSoft.MvvmLight.Command;
using System;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.TemplatePermit {
    public class PermitTemplateMapRoleTabViewModel : TabItemViewModel<EPermitMaintainerDetailViewModel> {
        #region Constructor

        /// <summary>
        /// Passes the tab header text and a flag to the base tab item; no other state is set here.
        /// </summary>
        public PermitTemplateMapRoleTabViewModel(INavigationContext context) : base(context, "SECTION & ROLE",true) { }

        #endregion Constructor

        #region Data Variables

        public Action ExternalChanges;

        private bool _isInViewMode;
        private bool _isEnablePermitWithCOWSections;
        private RelayCommand _navigateToManageControlCommand;

        public bool IsInViewMode {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        /// <summary>
        /// To check if COW sections of the permit are enabled or not.
        /// </summary>
        public bool IsEnablePermitWithCOWSections {
            get => _isEnablePermitWithCOWSections;
            set => Set(() => IsEnablePermitWithCOWSections, ref _isEnablePermitWithCOWSections, value);
        }

        /// <summary>
        /// Built on first read and cached. Cleanup clears the cache, so a read after Cleanup builds
        /// a new command.
        /// </summary>
        public RelayCommand NavigateToManageControlCommand => _navigateToManageControlCommand ?? 
            (_navigateToManageControlCommand = new RelayCommand(() => VMService.ModuleNavigationService
            .Security.SecurityNavigateControlList(NavigationContext)));

        #endregion Data Variables

        #region Methods

        /// <summary>
        /// View mode is copied only when the parent is in view mode. A parent in edit mode or a
        /// null parameter leaves the value as it is, so once true it stays true across refreshes.
        /// </summary>
        public override void Refresh(EPermitMaintainerDetailViewModel parameter) {
            if (parameter != null && parameter.IsInViewMode) {
                IsInViewMode = parameter.IsInViewMode;
            }
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup() {
            // Drops every subscriber to ExternalChanges, then the cached command, before base
            // cleanup runs.
            if(ExternalChanges != null) {
                ExternalChanges = null;
            }
            
             _navigateToManageControlCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
