using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Lists the injured-party statements of one incident. Add, edit and delete are only offered
    /// while the vessel is in management.
    /// </summary>
    public class OfficeInjuredPartyStatementCollectionViewModel : BaseEntityCollection<OfficeHazOccIncidentWitnessViewModel>
    {
        private string _vesselId;
        private string _incidentId;
        private DateTime? _incidentDate;
        private bool _isVesselInManagement = true;

        /// <summary>
        /// The Collection of Office Incident Statement Of Injured Parties
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="incidentId"></param>
        /// <param name="incidentDate"></param>
        /// <param name="isVesselInManagement"></param>
        public OfficeInjuredPartyStatementCollectionViewModel(INavigationContext context, string vesselId, string incidentId, DateTime? incidentDate, bool isVesselInManagement)
            : base(context)
        {
            // Messages sent to this instance's ID token reload the list. Cleanup unregisters a
            // different token, so this registration is not matched there.
            Messenger.Default.Register<bool>(this, ID, RefreshPage);
            _vesselId = vesselId;
            _incidentId = incidentId;
            _incidentDate = incidentDate;
            _isVesselInManagement = isVesselInManagement;
        }

        public OfficeInjuredPartyStatementCollectionViewModel()
            : base(Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// Initializing context menu (Edit and Delete Function)
        /// </summary>
        /// <returns></returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("EditGeometry")
                },
                new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("DeleteGeometry")
                }
            };
            return items;
        }

        /// <summary>
        /// Executes the Add function
        /// </summary>
        protected override void ExecuteAdd()
        {
            var parameter = new OfficeHazOccNavigationParameter
            {
                VesselId = _vesselId,
                ReportId = _incidentId,
                ParentId = ID,
                IncidentDate = _incidentDate.HasValue ? _incidentDate.Value.Date : DateTime.MinValue
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeStatementDetails(NavigationContext, parameter);
            return;
        }

        /// <summary>
        /// Checks if user is able to Add
        /// </summary>
        /// <returns></returns>
        protected override bool CanAdd()
        {
            // If the vessel is in management
            if(_isVesselInManagement == true)
            {
                // Adding needs an incident to attach the statement to. A null, empty or whitespace
                // incident id disables Add.
                return !string.IsNullOrWhiteSpace(_incidentId);
            }
            return false;
        }

        /// <summary>
        /// Executes the Edit function
        /// </summary>
        protected override void ExecuteEdit(OfficeHazOccIncidentWitnessViewModel item)
        {
            var parameter = new OfficeHazOccNavigationParameter
            {
                VesselId = _vesselId,
                ReportId = _incidentId,
                ParentId = ID,
                StatementId = item?.IcwId, // Used when just editing instead of just adding
                IncidentDate = _incidentDate.HasValue ? _incidentDate.Value.Date : DateTime.MinValue
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeStatementDetails(NavigationContext, parameter);
            return;
        }

        /// <summary>
        /// Checks if user is able to Edit
        /// </summary>
        /// <returns></returns>
        protected override bool CanEdit()
        {
            // If the vessel is in management
            if(_isVesselInManagement == true)
            {
                return SelectedItem != null;
            }
            return false;
        }

        /// <summary>
        /// Executes the Delete function
        /// </summary>
        protected override async Task ExecuteDelete(OfficeHazOccIncidentWitnessViewModel item)
        {
            // The handler is attached before Delete runs so a successful delete triggers a reload.
            // Each delete adds another subscription to the same item.
            item.DeleteExecuted += Item_DeleteExecuted;
            AddIsBusy();
            try
            {
                await item.Delete();
            }
            finally
            {
                RemoveIsBusy();
            }

            return;
        }

        /// <summary>
        /// Checks if user is able to Delete
        /// </summary>
        /// <returns></returns>
        protected override bool CanDelete()
        {
            // If the vessel is in management
            if(_isVesselInManagement == true)
            {
                return SelectedItem != null;
            }
            return false;
        }

        protected override void OnSelectedItemChanged()
        {
            // Re-evaluates Edit and Delete, whose availability depends on SelectedItem.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the Collection of Statement of Injured Party
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task Refresh(CancellationToken token)
        {
            // The list is cleared before loading, so a cancelled or empty load leaves it empty
            // rather than stale.
            Reset();
            List<OfficeHazOccWitness> it = null;
            AddIsBusy();
            try
            {
                // Without an incident id nothing is fetched and the list stays empty.
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    it = await VMService.DataService.VesselHazoccService.GetOfficeHazOccInjuredPartyStatements(_incidentId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (it != null && it.Any())
            {
                AddRange(it.Select(x => new OfficeHazOccIncidentWitnessViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Clears the dirty state and refreshes the collection
        /// </summary>
        /// <param name="flag"></param>
        private void RefreshPage(bool flag)
        {
            // Dirty flags are cleared before reloading so the reload does not leave unsaved-change
            // state behind. The flag value itself is ignored.
            base.ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            Refresh();
        }

        /// <summary>
        /// Refreshes the page if Delete is a success
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void Item_DeleteExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            // Only a successful delete, where Data is true, reloads the list. A null argument or
            // false is ignored.
            if (eventArgs != null && eventArgs.Data)
            {
                RefreshPage(eventArgs.Data);
            }
        }

        /// <summary>
        /// Used ot Cleanup the Resources
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshOfficeInjuryStatementListing", RefreshPage);
            base.Cleanup();
        }
    }
}
