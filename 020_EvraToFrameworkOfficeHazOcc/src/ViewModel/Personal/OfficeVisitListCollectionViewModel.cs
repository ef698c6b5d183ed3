/*
 * Keeps an editable list of incident visit view models for one report, each built from an
 * IncidentVisit with the shared navigation context. Deleting is soft: a row is flagged Deleted and
 * stays in Items. TotalRowCount counts only rows not flagged, and is recomputed after
 * construction, create, delete, update and cancel. Before a save snapshot is taken, rows that are
 * deleted and have no ImrId are dropped outright. RaiseCommandChanges first calls the owner
 * through ExternalChanges, so a parent view can re-check its own commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase.HazOcs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal
{
    public class OfficeVisitListCollectionViewModel : BaseEditableCollection<IncidentVisitViewModel>
    {
        private int _totalRowCount;
        public int TotalRowCount
        {
            get => _totalRowCount;
            set => Set(() => TotalRowCount, ref _totalRowCount, value);
        }

        /// <summary>
        /// Starts true, so CanDelete refuses deletion until an owner switches read-only off.
        /// </summary>
        private bool _isReadOnlyMode = true;

        public bool IsReadOnlyMode
        {
            get => _isReadOnlyMode;
            set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
        }

        /// <summary>
        /// Fixed at 4 and exposed read-only; nothing in this class changes it.
        /// </summary>
        private int _limitCount = 4;

        public int LimitCount => _limitCount;

        private string _id;

        public string Id
        {
            get => _id;
            set => Set(() => Id, ref _id, value);
        }

        private string _reportId;

        public string ReportId
        {
            get { return _reportId; }
            set { Set(() => ReportId, ref _reportId, value); }
        }

        /// <summary>
        /// Invoked by RaiseCommandChanges before the base raises its own notifications; cleared in
        /// Cleanup so the collection stops calling back into its owner.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Design-time constructor with no report id and an empty list.
        /// </summary>
        public OfficeVisitListCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        public OfficeVisitListCollectionViewModel(string reportId, INavigationContext context)
            : base(context)
        {
            _reportId = reportId;
        }

        /// <summary>
        /// A null or empty list leaves the collection empty, and the count is still computed,
        /// giving 0.
        /// </summary>
        public OfficeVisitListCollectionViewModel(List<IncidentVisit> visits, string reportId, INavigationContext context)
            : this(reportId, context)
        {
            if (visits != null && visits.Any())
                AddRange(visits.Select(visit => new IncidentVisitViewModel(visit, NavigationContext)));

            UpdateTotalRowCount();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
                       {
                           new MenuItem
                           {
                               // The single menu entry is bound to DeleteCommand, so its
                               // availability follows CanDelete.
                               Label = "Remove", Command = DeleteCommand, Icon = new Common.Model.Icons.ResourceIcon("DeleteGeometry"), EllipseSize = 16,
                           }
                       };
        }

        /// <summary>
        /// The busy counter is incremented here and always decremented in finally, even on
        /// cancellation, which is swallowed.
        /// </summary>
        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
            AddIsBusy();

            try
            {
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            RaiseCommandChanges();
        }

        public override object Create()
        {
            // The new view model is not yet in Items at this point, so the count does not include
            // it.
            UpdateTotalRowCount();
            // ImrId is seeded with the report id so the new visit belongs to this report.
            return new IncidentVisitViewModel(new IncidentVisit { ImrId = _reportId }, NavigationContext);
        }

        protected override bool ValidateItem(IncidentVisitViewModel visit, IDictionary<string, object> oldValues)
        {
            // A null visit fails validation.
            return visit != null && visit.Validate();
        }

        protected override bool CanDelete()
        {
            return !IsReadOnlyMode && SelectedItem != null;
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem == null)
                return;

            // The item stays in Items, only flagged. Selection then moves to the first item whose
            // Deleted is null or false: with A deleted, B and C, deleting B selects C; if all are
            // deleted, nothing is selected.
            SelectedItem.Deleted = true;
            SelectedItem = null;

            if (Items != null && Items.Any())
                SelectedItem = Items.FirstOrDefault(x => x.Deleted == null || x.Deleted == false);

            UpdateTotalRowCount();
            RaiseCommandChanges();
        }

        protected override void UpdateItem(IncidentVisitViewModel visit)
        {
            UpdateTotalRowCount();

            // Adding additional parameters
            if (visit == null)
                return;

            // The count is refreshed even for a null visit; only the ImrId assignment is skipped.
            visit.ImrId = ReportId;
        }

        protected override void Cancel(IncidentVisitViewModel item, IDictionary<string, object> oldValues)
        {
            UpdateTotalRowCount();
            // A null item is tolerated; only the dirty flag is cleared.
            item?.ClearIsDirty();
        }

        protected override void RaiseCommandChanges()
        {
            ExternalChanges?.Invoke();
            base.RaiseCommandChanges();
        }

        private void UpdateTotalRowCount()
        {
            // Deleted is a nullable bool and null counts as not deleted: items with null, false
            // and true give a count of 2.
            if (Items != null)
                TotalRowCount = Items.Count(x => !x.Deleted.GetValueOrDefault());
        }

        public async Task<bool> Save()
        {
            var result = false;

            // Pruning runs before the snapshot below, so removed rows never reach the visits list.
            SetSave();

            AddIsBusy();
            // The previous cancellation token is released before a fresh one is created for this
            // save.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            var visits = new List<IncidentVisit>();
            // Deleted rows that have an ImrId stay in the snapshot, carrying their Deleted flag.
            visits.AddRange(Items.Select(x => x.Entity));

            try
            {
            }
            catch (OperationCanceledException)
            {
                //ignore cancellations
            }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        private void SetSave()
        {
            // Remove new deleted items
            var incidentVisitsWithoutId = Items.Where(x => x.ImrId == null && x.Deleted == true).ToList();
            // ToList makes a separate copy, since removing from Items while enumerating a live
            // Where query would break the enumeration.
            foreach (var visit in incidentVisitsWithoutId)
                Items.Remove(visit);
        }

        public override void Cleanup()
        {
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
