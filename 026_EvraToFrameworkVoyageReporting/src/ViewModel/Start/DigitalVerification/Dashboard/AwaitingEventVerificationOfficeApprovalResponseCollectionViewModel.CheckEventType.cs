/*
 * Sends the selected awaiting-approval event to a verification dialog, chosen from flags on
 * SelectedItem. Fuel-consumption events get one shared VoyageListParameter that carries
 * _onEventVerified as OnSaveAction. SelectedItem must be set before CheckEventType runs, because
 * every branch reads it.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public partial class AwaitingEventVerificationOfficeApprovalResponseCollectionViewModel
    {
        /// <summary>
        /// Opens the event for verification: an event with fuel consumption verification opens the port
        /// call or EOSP fuel consumption dialog for review, any other event the office verification dialogs.
        /// </summary>
        private void CheckEventType()
        {
            // Events without fuel consumption verification return here, so the parameter below is
            // never built for them.
            if (!SelectedItem.IsFuelConsumptionVerificationApplicable)
            {
                NavigateToOfficeDialogs();
                return;
            }
            // The status sent is always Review, whichever fuel dialog is chosen.
            var parameter = new VoyageListParameter
            {
                PosId = SelectedItem.PosId,
                VesselId = SelectedItem.VesId,
                PsfId = SelectedItem.PsfId,
                SpaId = SelectedItem.SpaId,
                DvrId = SelectedItem.DvrId,
                StatusId = EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.Review),
                IsFuelConsumptionVerificationApplicable = true,
                OnSaveAction = _onEventVerified,
                EventViewName = SelectedItem.EventViewName,
                PpfId = SelectedItem.PpfId,
                EventName = SelectedItem.EventName
            };
            // Sea-passage events open the EOSP dialog and all others open the port dialog. Both
            // get the same parameter and the item's ViewName.
            if (!SelectedItem.IsSeaPassage)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToPortFuelConsumptionVerificationDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToEospFuelConsumptionVerificationDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
        }
    }
}
