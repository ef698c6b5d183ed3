/*
 * Lists a crew member's banking and allotment records for a vessel and lets the user add, edit or
 * delete allotments. Refresh first asks the vessel service whether allotment details are enabled
 * for the vessel. It stores the answer in a flag that CanAdd, CanEdit and CanDelete all require,
 * then loads the records and wraps each one in a row view model. Add and edit navigate to the
 * allotment screen with a fresh start parameter. Delete asks for confirmation, calls the delete
 * service, and broadcasts messages on success instead of changing the list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class BankingCollectionViewModel : BaseEntityCollection<OBCrewBankingDetailsViewModel>
    {
        private OnboardCrewingStartParameter _parameter;
        private bool _isAllotmentAccessible;
        /// <summary>
        /// Copied from the parameter once in the constructor, and only the delete request reads it.
        /// </summary>
        private string _vesselId;

        public BankingCollectionViewModel(INavigationContext context, OnboardCrewingStartParameter parameter) : base(context)
        {            
            _parameter = parameter;

            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
            }
        }
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            // Without a crew id nothing is loaded, and the accessibility flag keeps its previous
            // value.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.CrewId))
            {
                // This is awaited first, so the flag is settled before any rows are added.
                await GetAccessibilityDetails(token);

                List<OBCrewBankingDetails> data = null;

                AddIsBusy();
                try
                {
                    var request = new OBCrewBankingDetailRequest()
                    {
                        CrewId = _parameter.CrewId,
                        VesselId = _parameter.VesselId
                    };

                    data = await VMService.DataService.VesselOnboardCrewService.GetOBAllotmentDetailsByCrewId(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Runs on success, failure and cancellation, which keeps the busy marks
                    // balanced. A cancelled load leaves data null, so no rows are added.
                    RemoveIsBusy();
                }

                if (data != null)
                {
                    this.AddRange(data.Select(x => new OBCrewBankingDetailsViewModel(x, this.NavigationContext)));
                }
            }
        }
        protected override void ExecuteAdd()
        {
            VMService.ModuleNavigationService.OnboardCrewing.AddAllotmentNavigation(NavigationContext, new OnboardCrewingStartParameter() { VesselId = _parameter.VesselId, CrewId = _parameter.CrewId, SelectedCrew = _parameter.SelectedCrew });
        }

        protected override bool CanAdd()
        {
            return _isAllotmentAccessible;
        }

        protected override void ExecuteEdit(OBCrewBankingDetailsViewModel item)
        {
            // item.IsFixedAllotment feeds both IsFixedAllotment and IsEditFromAllotmentDetail, so
            // the two flags always match for an edit started here.
            VMService.ModuleNavigationService.OnboardCrewing.AddAllotmentNavigation(NavigationContext, new OnboardCrewingStartParameter()
            {
                VesselId = _parameter.VesselId,
                CrewId = _parameter.CrewId,
                IsInEditMode = true,
                IsFixedAllotment = item.IsFixedAllotment,
                IsEditFromAllotmentDetail = item.IsFixedAllotment,
                AllotmentId = item.AllotmentId,
                SelectedCrew = _parameter.SelectedCrew
            });
        }

        protected override bool CanEdit()
        {
            // Editing and deleting need the vessel setting, a selected row, and a row not already
            // marked deleted.
            return _isAllotmentAccessible && SelectedItem != null && !SelectedItem.IsAllotmentDeleted;
        }

        protected override bool CanDelete()
        {
            return _isAllotmentAccessible && SelectedItem != null && !SelectedItem.IsAllotmentDeleted;
        }

        protected override Task ExecuteDelete(OBCrewBankingDetailsViewModel item)
        {
            if (item != null)
            {
                // The answer arrives in a callback. Only an explicit true starts the deletion,
                // which runs without being awaited, while a null or false answer leaves the
                // allotment in place.
                VMService.DialogService.Confirm("Do you want to delete the allotment ?", (result) =>
                {
                    if (result.HasValue && result.Value)
                    {
                        Task _ = DeleteAllotment(item.AllotmentId);
                    }
                });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Delete allotment failed.");
            }

            // Returns a finished task at once, before the user has answered, and no row is removed
            // here.
            return Task.FromResult<OBCrewBankingDetailsViewModel>(null);
        }

        private async Task GetAccessibilityDetails(System.Threading.CancellationToken cancelToken)
        {
            // Reset first, so a missing vessel id, a cancelled call or a missing attribute all
            // leave add, edit and delete disabled.
            _isAllotmentAccessible = false;

            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId))
            {
                List<VesselSpecificAttribute> result = null;
                List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>();

                request.Add(VesselSpecificAttributeType.AllotmentDetails);
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest
                    {
                        VesselId = _parameter.VesselId,
                        AttributeType = request
                    }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AllotmentDetails.GetKeyValue()))
                    {
                        // Takes the first attribute with the allotment lookup code. Access is
                        // granted only when that attribute has an AttributeDetail whose boolean
                        // value is true.
                        var manageCrewCertificate = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.AllotmentDetails.GetKeyValue()).FirstOrDefault();
                        _isAllotmentAccessible = manageCrewCertificate != null && manageCrewCertificate.AttributeDetail != null && manageCrewCertificate.AttributeDetail.AttributeBoolValue;
                    }
                }

            }
        }

        private async Task DeleteAllotment(string calId)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> result = null;

            AddIsBusy();

            // Replaces the collection's current cancellation token with a fresh one, which this
            // delete call then uses.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                var request = new DeleteOBCrewAllotmentRequest()
                {
                    CalId = calId,
                    VesselId = _vesselId
                };

                result = await VMService.DataService.VesselOnboardCrewService.DeleteOBCrewAllotment(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a true result counts as success, and failure or cancellation shows nothing. The
            // list is not changed here: listeners of RefreshTransactions (sent true) and
            // AllotmentSaved (sent false) are left to react.
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Allotment deleted successfully.");
                Messenger.Default.Send<bool>(true, "RefreshTransactions");
                Messenger.Default.Send<bool>(false, "AllotmentSaved");
            }
        }
    }
}
