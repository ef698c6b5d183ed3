/*
 * Loads the audit trail of an office HazOcc report into Items for its tab. Refresh starts
 * GetAuditLogs without awaiting it. GetAuditLogs marks the view busy, cancels any load still
 * running, fetches the entries by report identifier and wraps each one in a view model. Cleanup
 * cleans up and drops the items before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AuditLog
{
    public class OfficeAuditLogViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        private SpecialisedObservableCollection<OfficeHazOccAuditLogViewModel> _items;
        public SpecialisedObservableCollection<OfficeHazOccAuditLogViewModel> Items { get => _items; set => Set(() => Items, ref _items, value); }

        /// <summary>
        /// The Office Audit Log Viewmodel, used to record activities
        /// </summary>
        /// <param name="context"></param>
        public OfficeAuditLogViewModel(INavigationContext context)
            : base(context, "AUDIT LOG", false, false)
        {                    
        }

        public OfficeAuditLogViewModel()
            : base(Default.NavigationContext.DesignContext(), "AUDIT LOG", false, false)
        {
            if (IsInDesignMode)
            {                 
            }
        }

        /// <summary>
        /// Refreshes the Audit Log viewmodel
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // The task is kept in a local but not awaited, so Refresh returns before loading ends.
            // The report comes from the Parameter property, not the argument.
            var t = GetAuditLogs(this.Parameter);
        }
        
        /// <summary>
        /// Gets the Audit Logs and adds it to the Audit Items
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async Task GetAuditLogs(OfficeHazOccPreviewResponseViewModel parameter)
        {
            AddIsBusy();
            // Releasing the previous token first means that when two loads overlap, the older
            // request is cancelled and the catch below swallows its cancellation.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<Common.Model.Marine.OfficeHazOcc.OfficeHazOccAuditLog> items = null;
            try
            {
                // A null report or blank identifier skips the call. Items stays null here, so
                // Items becomes an empty collection.
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Identifier))
                {
                    items = await VMService.DataService.VesselHazoccService.GetOfficeHazOccLogs(parameter.Identifier, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                // Busy state is cleared even when the call fails. Errors other than cancellation
                // then surface through the returned task.
                RemoveIsBusy();
            }

            // Items is replaced, not appended to, so each load shows only its own result. No
            // entries yields an empty collection rather than null.
            if (items != null && items.Any())
            {
                Items = new SpecialisedObservableCollection<OfficeHazOccAuditLogViewModel>(NavigationContext, items.Select(x => new OfficeHazOccAuditLogViewModel(x, NavigationContext)));
            }
            else
            {
                Items = new SpecialisedObservableCollection<OfficeHazOccAuditLogViewModel>(NavigationContext);
            }
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.CleanupItems();
                Items = null;
            }

            base.Cleanup();
        }
    }
}
