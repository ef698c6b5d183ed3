/*
 * Holds the variance entries of one drydock as DrydockVarianceDetailViewModel items loaded from
 * the drydock service by drydock ID. Add and edit open the add/edit variance view, passing this
 * collection's ID as ParentId. The constructor registers for bool messages under that same ID, and
 * a true message reloads the list. Delete marks the selected item, awaits its Delete, and reloads
 * when the item reports success through DeleteExecuted. Cleanup unregisters the message handler
 * before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ModuleNavigation.Drydock.DrydockNavigationParameter;

namespace EvraTo.Framework.Drydock.ViewModel.ManageDrydock
{
    public class DrydockVarianceEntityCollection : BaseEntityCollection<DrydockVarianceDetailViewModel>
    {
        /// <summary>
        /// Comes from the navigation parameter and stays null when that parameter is null or in
        /// design mode. A null value disables Add and makes Refresh load nothing.
        /// </summary>
        private string _dryDockId;
        private string _vesselId;
        
        public DrydockVarianceEntityCollection(INavigationContext navigationContext, Common.ModuleNavigation.Drydock.DrydockNavigationParameter navigationParameter) : base(navigationContext)
        {
            // Registered under this collection's ID, so only messages sent with that token reach
            // RefreshListing.
            Messenger.Default.Register<bool>(this, ID, new Action<bool>(RefreshListing));

            if (navigationParameter != null)
            {
                _dryDockId = navigationParameter.DrydockId;
                _vesselId = navigationParameter.VesselId;
            }
        }

        public DrydockVarianceEntityCollection() : base(NavigationContext.DesignContext())
        { if (IsInDesignMode) { } }

        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Calls the service only when a drydock ID is present, and a cancelled call leaves result
        /// null. A null or empty result adds no items; otherwise each record is wrapped in a view
        /// model that shares this navigation context.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            AddIsBusy();
            System.Collections.Generic.List<DrydockVarianceDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_dryDockId))
                {
                    result = await VMService.DataService.DrydockServiceAPI.GetDrydockVarianceDetails(_dryDockId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                AddRange(result.Select(variance => new DrydockVarianceDetailViewModel(variance, NavigationContext)));
            }
        }

        protected override bool CanAdd()
        {
            return !string.IsNullOrWhiteSpace(_dryDockId);
        }

        protected override void ExecuteAdd()
        {
            // ParentId carries the same ID used as the messenger token, which is what lets the
            // opened view address RefreshListing.
            Common.ModuleNavigation.Drydock.DrydockNavigationParameter navParameter = new Common.ModuleNavigation.Drydock.DrydockNavigationParameter()
            {
                DrydockId = _dryDockId,
                ParentId = ID,
                VesselId = _vesselId
            };
            VMService.ModuleNavigationService.DrydockNavigation.NavigateToAddEditDrydockVariance(NavigationContext, navParameter);
        }

        protected override bool CanEdit()
        {
            // Only items with a DvdId can be edited or deleted, so entries without one never reach
            // ExecuteEdit or ExecuteDelete.
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.DvdId);
        }

        protected override void ExecuteEdit(DrydockVarianceDetailViewModel item)
        {
            // Takes the variance ID from SelectedItem, which CanEdit has checked; no VesselId is
            // passed for an edit.
            Common.ModuleNavigation.Drydock.DrydockNavigationParameter varianceViewNavigationParameter = new Common.ModuleNavigation.Drydock.DrydockNavigationParameter()
            {
                DrydockId = _dryDockId,
                VarianceOrderId = SelectedItem.DvdId,
                ParentId = ID
            };
            VMService.ModuleNavigationService.DrydockNavigation.NavigateToAddEditDrydockVariance(NavigationContext, varianceViewNavigationParameter);
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.DvdId);
        }

        /// <summary>
        /// Subscribes to DeleteExecuted on each delete, and the list reloads only if the item
        /// raises it with true. The busy counter is released in finally even when Delete throws.
        /// </summary>
        protected override async Task ExecuteDelete(DrydockVarianceDetailViewModel item)
        {
            AddIsBusy();
            try
            {
                SelectedItem.IsDeleted = true;
                SelectedItem.DeleteExecuted += SelectedItem_DeleteExecuted;
                await SelectedItem.Delete();
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void SelectedItem_DeleteExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Handler for messages sent under ID; a false message is ignored.
        /// </summary>
        private void RefreshListing(bool refresh)
        {
            if (refresh)
            {
                Refresh();
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, new Action<bool>(RefreshListing));
            base.Cleanup();
        }        
    }
}
