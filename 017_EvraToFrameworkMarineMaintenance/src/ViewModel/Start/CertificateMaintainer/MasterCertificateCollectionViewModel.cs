/*
 * Shows a filterable list of master certificates, with one row for each parent certificate and one
 * column for each vessel type. Refresh builds the columns once from the vessel type list, then
 * turns the side-panel filter choices into a query and loads the matching certificates. It wraps
 * each parent in an entity view model and restores the last selection. Edit and delete open the
 * add/edit screen or confirm and delete through the certificate manager API, and then reload. The
 * list also reloads whenever an entity-changed message for a master certificate entity is sent.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CertificateMaintainer
{
    public class MasterCertificateCollectionViewModel : BaseEntityCollection<MasterCertificateEntityViewModel>
    {
        /// <summary>
        /// Number of parent rows plus all their child certificates, not just the visible parent
        /// rows; only Refresh and the design-time constructor set it, so the property has no
        /// setter.
        /// </summary>
        private int _totalCount;
        private List<CertificateMasterGenericColumn> _columnsList;
        private List<MenuItem> _masterContextMenu;
        private SideListFilter _filters;
        /// <summary>
        /// Holds the certificate id of the last non-null selection so that Refresh can select the
        /// same certificate again after the list is rebuilt.
        /// </summary>
        private string _selectedCertificateId;

        public int TotalCount
        {
            get { return _totalCount; }
        }

        /// <summary>
        /// Gets or sets the header columns of table containing vessel type as headers for vessels
        /// </summary>
        public List<CertificateMasterGenericColumn> ColumnsList
        {
            get { return _columnsList; }
            set => Set(() => ColumnsList, ref _columnsList, value);
        }

        public MasterCertificatePreviewFilter Filter { get; set; }

        /// <summary>
        /// Gets or sets the context menu.
        /// </summary>
        /// <value>The context menu.</value>
        public List<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set => Set(() => MasterContextMenu, ref _masterContextMenu, value);
        }

        public SideListFilter Filters
        {
            get { return _filters; }
            set => Set(() => Filters, ref _filters, value);
        }

        /// <summary>
        /// The initial refresh and the menu are set up before the messenger subscription, so the
        /// first load does not depend on any message.
        /// </summary>
        public MasterCertificateCollectionViewModel(INavigationContext context) : base(context)
        {
            this.Refresh();

            MasterContextMenu = InitialiseContextMenu();

            Messenger.Default.Register<EntityChangedMessage<VescertmasterEntity>>(this, RefreshCertificateList);
        }

        /// <summary>
        /// Constructor used by the designer: no data is loaded, and a fixed count of 2 is shown
        /// only in design mode.
        /// </summary>
        public MasterCertificateCollectionViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                _totalCount = 2;
                RaisePropertyChanged(() => TotalCount);
            }
        }

        #region Methods

        /// <summary>
        /// Edit and Delete are added only when the matching security key grants permission; Print
        /// is always added but has no command attached here.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menus = new List<MenuItem>();

            var _ssEdit = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "4A1FAFE3-5EDA-4D27-BF70-AEDE6EC7CD86");
            if (_ssEdit.Permission)
            {
                menus.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            var _ssDelete = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A3278B6B-2AA6-4C06-8229-B45A0DBD105B");
            if (_ssDelete.Permission)
            {
                menus.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            menus.Add(new MenuItem()
            {
                Label = "Print",
                Icon = new ResourceIcon("PrintGeometry"),
                EllipseSize = 18
            });

            return menus;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // The side filter is created lazily on the first refresh, and any change in it calls
            // Refresh again.
            if (Filters == null)
            {
                Filters = new SideListFilter(new MasterCertificatePreviewFilter(), x => Refresh(), NavigationContext);
            }

            List<VesselGeneralTypeDetails> vesselGroupTypes = new List<VesselGeneralTypeDetails>();
            // A cancelled request is swallowed, so the list stays empty and no columns are built
            // on that pass.
            try
            {
                vesselGroupTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException)
            { }

            // Columns are built only while ColumnsList is null, so later refreshes reuse the first
            // set of headers until Cleanup clears them.
            if (vesselGroupTypes != null && vesselGroupTypes.Any() && ColumnsList == null)
            {
                ColumnsList = new List<CertificateMasterGenericColumn>(vesselGroupTypes.Select(x =>
                        new CertificateMasterGenericColumn(NavigationContext)
                        {
                            Identifier = x.VgtId,
                            Header = x.VgtDesc.ToUpper(),
                            ContentTemplate = "GenericCertificateMasterTemplate",
                            HeaderStyle = "RotatedTextStyle"
                        }
                   ));
            }

            // The query and the list rebuild run only when Filter, Filters and its vessel type
            // menu are all set; otherwise the current items and count stay as they are.
            if (Filter != null && Filters != null && Filters.VesselTypes != null)
            {
                MasterCertificatePreviewFilter filter = new MasterCertificatePreviewFilter();

                if (Filters.CertificateLookup != null && Filters.CertificateLookup.SelectedItem != null && Filters.CertificateLookup.SelectedItem.Entity != null)
                {
                    filter.CertificateId = Filters.CertificateLookup.SelectedItem.Entity.Identifier;
                }

                // The vessel type ids are sent only when at least one box is checked; with none
                // checked, CertificateGeneralTypeId stays unset.
                if (Filters.VesselTypes != null && Filters.VesselTypes.Items != null && Filters.VesselTypes.Items.Any(x => x.IsChecked))
                {
                    filter.CertificateGeneralTypeId = new List<string>();
                    foreach (MenuItemCheckbox<VesselGeneralTypeDetails> item in Filters.VesselTypes.Items
                        .Where(x => x.IsChecked))
                    {
                        filter.CertificateGeneralTypeId.Add(item.Entity.VgtId);
                    }
                }

                if (Filters.Types != null)
                {
                    // When some type boxes are unchecked, each checked item overwrites
                    // CertificateType, so the last checked item in list order wins; when every box
                    // is checked, None is sent; with none checked, the filter keeps its default.
                    if (Filters.Types.Items.Where(x => !x.IsChecked).Count() > 0)
                    {
                        foreach (MenuItemCheckbox<CertificateType> item in Filters.Types.Items
                            .Where(x => x.IsChecked))
                        {
                            filter.CertificateType = item.Entity;
                        }
                    }
                    else
                    {
                        filter.CertificateType = CertificateType.None;
                    }
                }

                filter.CertificateImpactId = Filters.SelectedImpact;


                List<MasterCertificatePreview> items = null;
                try
                {
                    items = await VMService.DataService.VesselServiceCoreAPI.GetMasterCertificates(filter, token);
                }
                catch (OperationCanceledException)
                { }

                // The count and items are cleared even when the fetch was cancelled and items is
                // null, so a cancelled load shows an empty list with a count of 0.
                _totalCount = 0;
                Items.Clear();

                if (items != null)
                {
                    // Only parent previews become rows; the full result list is passed to each row
                    // so that it can find its own children.
                    AddRange(items.Where(x => x.IsParent == true)
                            .Select(x => new MasterCertificateEntityViewModel(x, NavigationContext, items, ColumnsList))
                            .ToList());

                    if (Items != null)
                    {
                        // Reselects the previously chosen certificate by id, or falls back to the
                        // first row; with no rows, SelectedItem becomes null.
                        SelectedItem = Items.FirstOrDefault(x => x.CertificateId == _selectedCertificateId);
                        if (SelectedItem == null)
                        {
                            SelectedItem = Items.FirstOrDefault();
                        }
                    }

                    if (Items.Any())
                    {
                        // Example: three parents with 2, 0 and 4 children give 3 + 6 = 9.
                        _totalCount = Items.Count;
                        foreach (MasterCertificateEntityViewModel certificate in Items)
                        {
                            _totalCount += certificate != null && certificate.ChildCertificates != null ? certificate.ChildCertificates.Count : 0;
                        }
                    }
                }
                RaisePropertyChanged(() => TotalCount);
            }
        }

        protected override void OnSelectedItemChanged()
        {
            // A null selection leaves the stored id unchanged, so the next refresh still tries to
            // restore the earlier choice.
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                _selectedCertificateId = SelectedItem.Entity.CertificateId;
            }
            // Command state is refreshed here so that Edit and Delete follow CanEdit as the
            // selection changes.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// The message payload is ignored; any change to a master certificate reloads the whole
        /// list.
        /// </summary>
        private void RefreshCertificateList(EntityChangedMessage<VescertmasterEntity> selectedEntity)
        {
            Refresh();
        }

        #endregion

        #region CRUD Methods

        protected override void ExecuteAdd()
        {
            // A null certificate id and a false read-only flag open the add/edit screen in create
            // mode.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditMasterCertificate(NavigationContext, ID, null, false);
        }

        protected override void ExecuteEdit(MasterCertificateEntityViewModel item)
        {
            var sk = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "4A1FAFE3-5EDA-4D27-BF70-AEDE6EC7CD86");
            // Without the edit permission, the same screen still opens, but in read-only mode.
            bool isReadOnlyMode = !sk.Permission;
            // A child row opens its parent certificate, because the screen is keyed by the parent
            // id.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditMasterCertificate(NavigationContext, ID, SelectedItem.IsParent == true ? SelectedItem.CertificateId : SelectedItem.ParentCertificateId, isReadOnlyMode);
        }

        protected override bool CanEdit()
        {
            return (SelectedItem != null && SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedItem.Entity.CertificateId));
        }

        protected override async Task ExecuteDelete(MasterCertificateEntityViewModel item)
        {
            // When a parent with children is selected, the prompt warns that the children are
            // deleted as well; the dialog then calls DeleteParentCertificate with the user's
            // answer.
            VMService.DialogService.Confirm(((SelectedItem.IsParent == true && SelectedItem.ChildCertificates != null && SelectedItem.ChildCertificates.Any()) ? "All child certificate will also get delete. Do you want to continue?" : "Are you sure to delete selected certificate?"), DeleteParentCertificate);
        }

        private void DeleteParentCertificate(bool? obj)
        {
            // Only an explicit yes proceeds; a no or a null (dismissed) answer does nothing.
            if (obj == true)
            {
                DeleteMasterParentCertificate();
            }
        }

        private async Task DeleteMasterParentCertificate()
        {
            AddIsBusy();

            // Any earlier pending operation's token is released before a new token is created for
            // this delete.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // The request uses the selected row's own CertificateId, whether that row is a parent
            // or a child.
            VescertmasterDeleteRequest request = new VescertmasterDeleteRequest()
            {
                CertificateId = SelectedItem.CertificateId
            };

            UpdateResponse<VescertmasterDetails> vesselCertificateMaster = null;
            try
            {
                vesselCertificateMaster = await VMService.DataService.SSCertificateManagerAPI.DeleteMasterCertificate(request, cancelToken);
            }
            catch (OperationCanceledException)
            { }

            // The busy indicator is removed whether the call finished or was cancelled.
            RemoveIsBusy();

            // Success is reported only when the response shows at least one affected record; a
            // cancelled or empty response shows no message.
            if (vesselCertificateMaster != null && vesselCertificateMaster.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Certificate deleted successfully.");
            }

            // The list is reloaded in every case, so the view reflects the server state after the
            // attempt.
            this.Refresh();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Lists are emptied before their references are dropped, and Filters is given its own
            // Cleanup first; base.Cleanup runs last, after this class's state is released.
            if (ColumnsList != null)
            {
                ColumnsList.Clear();
                ColumnsList = null;
            }

            if (Filter != null)
            {
                Filter = null;
            }

            if (MasterContextMenu != null)
            {
                MasterContextMenu.Clear();
                MasterContextMenu = null;
            }

            if (Filters != null)
            {
                Filters.Cleanup();
                Filters = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
