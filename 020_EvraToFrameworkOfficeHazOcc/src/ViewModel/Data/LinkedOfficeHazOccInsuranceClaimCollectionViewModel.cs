/*
 * Shows the insurance claims linked to one vessel's hazardous-occurrence report and lets the user
 * unlink them. Refresh fetches the links through the hazocc service and wraps each in a row view
 * model. Delete asks for confirmation, removes the vessel module association for the chosen row
 * and refreshes after a response. A bool message sent with this instance's ID as token also
 * triggers a refresh, and Cleanup removes that registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Insurance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class LinkedOfficeHazOccInsuranceClaimCollectionViewModel : BaseEntityCollection<LinkedInsuranceClaimResponseViewModel>
    {
        private string _hazOccId;

        private string _vesselId;

        public LinkedOfficeHazOccInsuranceClaimCollectionViewModel(INavigationContext context, string hazOccId, string vesselId) : base(context)
        {
            _hazOccId = hazOccId;
            _vesselId = vesselId;

            // Only messages sent with this collection's ID as token reach OnClaimLinked, and their
            // bool payload is ignored. Cleanup unregisters with the same type, token and handler.
            Messenger.Default.Register<bool>(this, ID, OnClaimLinked);
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // The result stays null when either id is blank or the call is cancelled, and in that
            // case nothing is added.
            List<LinkedInsuranceClaimResponse> result = null;
            // The busy counter is released in finally, so it is cleared on cancellation and on
            // other exceptions. Errors other than cancellation still propagate after the release.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_hazOccId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    var request = new LinkedInsuranceClaimRequest() { HazOccId = _hazOccId, VesselId = _vesselId };
                    result = await VMService.DataService.VesselHazoccService.GetHazOccLinkedInsuranceClaims(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Each response is wrapped in its own row view model, and all rows share this
                // collection's navigation context.
                AddRange(result.Select(x => new LinkedInsuranceClaimResponseViewModel(x, NavigationContext)));
            }
        }

        protected override void ExecuteAdd()
        {
            // ClaimIds carries the ids of the rows already loaded, or an empty list when Items is
            // null.
            var parameter = new Common.ModuleNavigation.OfficeHazOcc.OfficeHazOccNavigationParameter()
            {
                ParentId = ID,
                VesselId = _vesselId,
                ReportId = _hazOccId,
                ClaimIds = Items != null ? Items.Select(x => x.ClaimId).ToList() : new List<string>()
            };
        }
        protected override async Task ExecuteDelete(LinkedInsuranceClaimResponseViewModel selectedItem)
        {
            var dialogUnlinkClaim = new DialogParameters()
            {
                Content = "Are you sure to you want to unlink selected insurance claim ?",
                CancelButtonContent = "No",
                Header = "Unlink Insurance Claim",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    if (value == true)
                    {
                        _ = UnLinkClaimAsync(selectedItem);
                    }
                },

            };

            VMService.DialogService.Confirm(dialogUnlinkClaim);
        }
        /// <summary>
        /// There is a single menu entry, and it is bound to the base DeleteCommand.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu() => new()
        {
            new Common.ViewModel.Menu.MenuItem()
                {
                    Label = "Unlink Insurance Claim",
                    Command = DeleteCommand,
                    Icon = new Common.Model.Icons.ResourceIcon("UnMapGeometry")
            }
        };

        private async Task UnLinkClaimAsync(LinkedInsuranceClaimResponseViewModel selectedItem)
        {
            UpdateResponse<bool> response = null;

            // A null selection does nothing and shows no alert.
            if (selectedItem != null)
            {
                this.ReleaseCurrentCancelationToken();

                var token = this.GetCurrentCancellationToken();

                this.AddIsBusy();

                try
                {
                    // The vessel id and association id come from the selected row, not from this
                    // collection's fields. The link kind is the key of the
                    // OfficeHazOccAssociationLink enum value.
                    response = await VMService.DataService.VesselServiceCoreAPI.DeleteVesModuleAssociationLink(
                        new DeleteVesModuleAssociationLinkRequest { VesId = selectedItem.VesselId, VmaId = selectedItem.VmaId, VlkId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.OfficeHazOccAssociationLink) }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // Success is judged only by a non-null response, and its bool payload is not
                // inspected. A cancelled call leaves response null, so it shows the failure alert.
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, $"Insurance claim unlinked successfully.");
                    // Refresh is started without awaiting it.
                    Refresh();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"Failed to unlink Insurance claim.");
                }
            }
        }

        private void OnClaimLinked(bool obj)
        {
            Refresh();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, OnClaimLinked);

            base.Cleanup();
        }
    }
}
