/*
 * Lists the witness statements for one incident and routes add, edit and delete actions for them.
 * The incident id, vessel id and date are copied from the preview view model handed to the
 * constructor, and Refresh clears the list before fetching witnesses for that id. Add and edit
 * navigate to the witness details page with this collection's ID as ParentId, the same token it
 * listens on through the messenger. A delete reports back through the item's DeleteExecuted event.
 * Messenger messages and successful deletes both lead to RefreshWitnessPage. All three actions
 * require the vessel to be in management.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class OfficeHazOccWitnessStatementCollectionViewModel : BaseEntityCollection<OfficeHazOccIncidentWitnessViewModel>
    {
        #region properties
        private string _vesselId;
        private string _incidentId;
        /// <summary>
        /// Kept whole so IncidentCommon can be forwarded as IncidentVisibilities on navigation; may
        /// be null.
        /// </summary>
        private OfficeHazOccPreviewResponseViewModel _parameter;
        private DateTime? _incidentDate;
        private bool _isVesselInManagement;
        #endregion

        #region Constructor
        /// <summary>
        /// Registers for bool messages under this collection's ID token, and Cleanup removes that
        /// registration. A null parameter leaves the ids unset, so CanAdd is false and Refresh
        /// fetches nothing.
        /// </summary>
        public OfficeHazOccWitnessStatementCollectionViewModel(INavigationContext context, OfficeHazOccPreviewResponseViewModel parameter, bool isVesselInManagement)
            : base(context)
        {
            Messenger.Default.Register<bool>(this, ID, RefreshWitnessPage);
            ExtractParameters(parameter);
            _isVesselInManagement = isVesselInManagement;
        }

        /// <summary>
        /// Design-time constructor: no messenger registration and no incident, so the list stays
        /// empty.
        /// </summary>
        public OfficeHazOccWitnessStatementCollectionViewModel() : base(NavigationContext.DesignContext())
        {
        }
        #endregion

        #region InitialiseContextMenu

        /// <summary>
        /// The menu entries reuse the collection's EditCommand and DeleteCommand rather than
        /// separate actions.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>() {
                new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry") },
                new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry") },
            };

            return contextMenu;
        }
        #endregion

        /// <summary>
        /// A missing incident date is sent as DateTime.MinValue. A present date is cut to its date
        /// part, so a time of 14:30 becomes midnight of the same day.
        /// </summary>
        protected override void ExecuteAdd()
        {
            OfficeHazOccNavigationParameter parameter = new OfficeHazOccNavigationParameter
            {
                VesselId = _vesselId,
                ReportId = _incidentId,
                ParentId = ID,
                IncidentVisibilities = _parameter?.IncidentCommon,
                IncidentDate = _incidentDate.HasValue ? _incidentDate.Value.Date : DateTime.MinValue
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccWitnessDetails(NavigationContext, parameter);
        }

        protected override bool CanAdd()
        {
            return _isVesselInManagement && !string.IsNullOrWhiteSpace(_incidentId);
        }

        /// <summary>
        /// Sends the same values as add, plus StatementId from the selected witness to identify the
        /// statement to open.
        /// </summary>
        protected override void ExecuteEdit(OfficeHazOccIncidentWitnessViewModel item)
        {
            OfficeHazOccNavigationParameter parameter = new OfficeHazOccNavigationParameter
            {
                VesselId = _vesselId,
                ReportId = _incidentId,
                StatementId = item?.IcwId,
                IncidentVisibilities = _parameter?.IncidentCommon,
                ParentId = ID,
                IncidentDate = _incidentDate.HasValue ? _incidentDate.Value.Date : DateTime.MinValue
            };
            VMService.ModuleNavigationService.OfficeHazOcc.NavigateToOfficeHazOccWitnessDetails(NavigationContext, parameter);
        }

        protected override bool CanEdit()
        {
            return _isVesselInManagement && SelectedItem != null;
        }

        /// <summary>
        /// Subscribes to DeleteExecuted before calling Delete, so the item's completion report
        /// reaches Item_DeleteExecuted. The item performs the delete itself. The busy counter is
        /// released in finally, and exceptions are not caught here.
        /// </summary>
        protected async override Task ExecuteDelete(OfficeHazOccIncidentWitnessViewModel item)
        {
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
        }

        protected override bool CanDelete()
        {
            return _isVesselInManagement && SelectedItem != null;
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reset runs first, so a reload replaces the rows instead of appending to them. A blank
        /// incident id or a cancelled fetch leaves result null and the list empty.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            Reset();
            List<OfficeHazOccWitness> result = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                {
                    result = await VMService.DataService.VesselHazoccService.GetOfficeHazOccWitnesses(_incidentId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new OfficeHazOccIncidentWitnessViewModel(x, NavigationContext)));
            }
        }

        private void ExtractParameters(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _parameter = parameter;
            if (_parameter != null)
            {
                _incidentId = _parameter.Identifier;
                _vesselId = _parameter.VesselId;
                _incidentDate = _parameter.IncidentDate;
            }
        }

        /// <summary>
        /// The bool is not inspected. Any message under this ID clears the dirty state of both the
        /// collection and its navigation context, and then reloads.
        /// </summary>
        private void RefreshWitnessPage(bool flag)
        {
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();
            Refresh();
        }

        /// <summary>
        /// Refreshes only when the event reports true; null args or false leave the list as it is.
        /// </summary>
        private void Item_DeleteExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                RefreshWitnessPage(eventArgs.Data);
            }
        }

        /// <summary>
        /// Uses the same ID token as the constructor registration.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshWitnessPage);
            base.Cleanup();
        }
    }
}
