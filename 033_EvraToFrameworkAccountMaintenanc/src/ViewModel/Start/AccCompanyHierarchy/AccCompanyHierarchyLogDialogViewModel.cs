/*
 * Shows the audit log for one parent company in a dialog. RefreshAsync prepares the list, then
 * fetches the logs for the company passed in and puts its id in the title. Cleanup tears the list
 * down and nulls it, so a later refresh creates a new one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy
{
    public class AccCompanyHierarchyLogDialogViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<AccCompanyHierarchyAuditLogsResponse> _auditLogDetailsList;

        public SpecialisedObservableCollection<AccCompanyHierarchyAuditLogsResponse> AuditLogDetailsList
        {
            get { return _auditLogDetailsList; }
            set { Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value); }
        }

        public AccCompanyHierarchyLogDialogViewModel() : base("Logs", "Logs", null)
        {

        }


        /// <summary>
        /// Reuses the existing list by calling CleanupItems on it, or creates one if there is none.
        /// Only an AccCompanyResponseViewModel parameter triggers a fetch; anything else leaves the
        /// title unchanged.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {

            if (_auditLogDetailsList != null)
            {
                AuditLogDetailsList.CleanupItems();
            }
            else
            {
                AuditLogDetailsList = new SpecialisedObservableCollection<AccCompanyHierarchyAuditLogsResponse>();
            }


            if(parameter != null 
                && parameter is AccCompanyResponseViewModel)
            {
                AccCompanyResponseViewModel selectedCoyItem = (AccCompanyResponseViewModel)parameter;
                await AsyncGetLogDetials(selectedCoyItem.CoyId);

                // The title is set only after the fetch completes; for example, CoyId "C1" gives
                // "Logs - C1".
                Title = $"{"Logs"} - {selectedCoyItem.CoyId}";
            }


        }


        /// <summary>
        /// A cancelled call keeps the empty list, and a null or empty result adds nothing; the busy
        /// counter is always released in finally.
        /// </summary>
        private async Task AsyncGetLogDetials(string parentCoy)
        {
            var result = new System.Collections.Generic.List<AccCompanyHierarchyAuditLogsResponse>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetAccCompanyHierarchyAuditLogs(parentCoy, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }


            if (result != null && result.Any())
            {
                AuditLogDetailsList.AddRange(result);
            }
        }

        public override void Cleanup()
        {

            // Checks the backing field so that a list that was never created is skipped.
            if (_auditLogDetailsList != null)
            {
                AuditLogDetailsList.Cleanup();
                AuditLogDetailsList = null;
            }


            base.Cleanup();
        }
    }
}
