/*
 * Loads the joiner and leaver list for one vessel and shows it as a selectable collection. Refresh
 * passes SearchRequest to the onboard crew data service and wraps each record in an
 * OBJoinerLeaverViewModel stamped with the vessel id. A bool message sent under this collection's
 * ID token triggers a reload. When crew change is not accessible, a "Sign On" context menu is
 * built, and selecting a row that has an on-signer crew id forwards that row to the parent under
 * the _parentId token. The sign-on command opens the crew edit screen, passing this collection's
 * ID as ParentId.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class JoinerAndLeaverCollectionViewModel : BaseEntityCollection<OBJoinerLeaverViewModel>
    {
        #region Fields
        /// <summary>
        /// Copied onto every row view model and into the navigation parameters; an empty value
        /// stops message-driven reloads.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Used as the messenger token when a selected row is sent to the owner.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// When true, the context menu is never built and both selection forwarding and sign-on are
        /// disabled.
        /// </summary>
        private bool _isCrewChangeAccessible;
        /// <summary>
        /// Refresh passes this request to the data service as it stands.
        /// </summary>
        private OBCrewListRequest _searchRequest;
        private SpecialisedObservableCollection<MenuItem> _contextMenuItems;
        private RelayCommand _navigateSignOnUnsyncCrewCommand;

        #endregion

        #region Properties
        public OBCrewListRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        public SpecialisedObservableCollection<MenuItem> ContextMenuItems
        {
            get { return _contextMenuItems; }
            set { Set(() => ContextMenuItems, ref _contextMenuItems, value); }
        }

        public RelayCommand NavigateSignOnUnsyncCrewCommand
        {
            // Created on first access, so RaiseCommandChanges does nothing until the menu or a
            // binding has read this property.
            get { return _navigateSignOnUnsyncCrewCommand ?? (_navigateSignOnUnsyncCrewCommand = new RelayCommand(NavigateToSignOnCrew, CanNavigateSignOnCrew)); }
        }

        #endregion

        #region Constructor
        public JoinerAndLeaverCollectionViewModel(INavigationContext navigationContext, string vesselId, string parentId,
            bool isCrewChangeAccessible)
            : base(navigationContext)
        {
            _vesselId = vesselId;
            _parentId = parentId;

            // Only bool messages sent with this instance's ID as token reach RefreshDetail;
            // Cleanup removes the same registration.
            Messenger.Default.Register<bool>(this, ID, RefreshDetail);

            _isCrewChangeAccessible = isCrewChangeAccessible;

            // If crew change is accessible, ContextMenuItems stays null.
            if (!isCrewChangeAccessible)
            {
                InitialiseContextMenuItem();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// A cancelled load leaves result null, so nothing is added; the busy flag is released in
        /// either case.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<OBJoinerLeaver> result = null;
            AddIsBusy();

            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetOnboardJoinerLeaverList(SearchRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result adds no rows.
            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new OBJoinerLeaverViewModel(x, NavigationContext, false)
                {
                    VesselId = _vesselId,
                }).ToList());
            }
        }
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            // Rows are forwarded only when they carry an on-signer crew id and crew change is not
            // accessible, matching the command's own conditions.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.OnSignerCrewId) && !_isCrewChangeAccessible)
            {
                Messenger.Default.Send(SelectedItem, _parentId);
            }
        }

        protected override void RaiseCommandChanges()
        {
            if (_navigateSignOnUnsyncCrewCommand != null)
            {
                _navigateSignOnUnsyncCrewCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A false message, or a missing vessel id, is ignored.
        /// </summary>
        private void RefreshDetail(bool isValid)
        {
            if (isValid && !string.IsNullOrWhiteSpace(_vesselId))
            {
                // Calls the base class's parameterless Refresh overload, which runs the
                // token-based override above.
                Refresh();
            }
        }

        private bool CanNavigateSignOnCrew()
        {
            // The user needs the permission from the fixed OnboardCrewing security key, and a row
            // with an on-signer crew id must be selected.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "CAE437B0-D381-4DD4-ADA4-ED722351D0B3").Permission
                && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.OnSignerCrewId) && !_isCrewChangeAccessible;
        }


        private void NavigateToSignOnCrew()
        {
            // Checked again because the command may run without a fresh CanExecute query.
            if (CanNavigateSignOnCrew())
            {
                VMService.ModuleNavigationService.OnboardCrewing.EditCrewNavigation(NavigationContext,
                            new OnboardCrewingStartParameter
                            {
                                VesselId = _vesselId,
                                CrewIdTp = SelectedItem.CrewIdTp,
                                IsInEditMode = string.IsNullOrWhiteSpace(SelectedItem.CrewIdTp) ? false : true,
                                IsUnsyncCrew = true,
                                SetId = SelectedItem.OnSignerSetId,
                                CrewId = SelectedItem.OnSignerCrewId,
                                IsFromUnsyncCrewSignOn = true,
                                ParentId = ID
                            });
            }
        }
        private void InitialiseContextMenuItem()
        {
            SpecialisedObservableCollection<MenuItem> menuItems = new SpecialisedObservableCollection<MenuItem>();

            menuItems.Add(new MenuItem()
            {
                Label = "Sign On",
                Command = NavigateSignOnUnsyncCrewCommand,
                Icon = new ResourceIcon("CrewChangeGeometry")
            });
            ContextMenuItems = menuItems;
        }

        /// <summary>
        /// Unregisters first so that a late message cannot start a reload after the fields are
        /// cleared; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshDetail);
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            if (_contextMenuItems != null)
            {
                _contextMenuItems.Cleanup();
                _contextMenuItems = null;
            }
            _navigateSignOnUnsyncCrewCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
