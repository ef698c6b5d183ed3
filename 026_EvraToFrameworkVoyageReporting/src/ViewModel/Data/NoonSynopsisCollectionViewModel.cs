/*
 * Holds the editable sea-passage noon synopsis rows, each carrying a NoonIdentifier sequence
 * number, the previous report date and the current noon date. The main constructor builds rows
 * from stored records and resolves their type and significant-current descriptions from the lookup
 * list it is given. Create builds a new row numbered after the highest non-deleted row and dated
 * from PreviousReportDate and GetCurrentDate. Every row's PropertyChanged is passed on through
 * this collection's own event. Deletion goes through a context-menu command that asks for
 * confirmation, flags the row IsDeleted and moves the selection, and GetCollectionToSave then
 * picks the dirty rows to send.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class NoonSynopsisCollectionViewModel : BaseEditableCollection<SeapassageNoonSynopsisViewModel>
    {
        #region Private Fields
        private int _actualItemsCount;
        private RelayCommand _removeCommand;
        #endregion
        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Becomes FromDate and PrevReportDate on rows made by Create; rows built in the
        /// constructor receive the value it had at construction.
        /// </summary>
        public DateTime? PreviousReportDate { get; set; }
        /// <summary>
        /// Set by the owner to supply CurrentNoonDate for rows made by Create; when it is null,
        /// that date is null.
        /// </summary>
        public Func<DateTime?> GetCurrentDate;
        /// <summary>
        /// PosId and SpaId are copied onto new rows.
        /// </summary>
        public string PosId { get; set; }
        public string SpaId { get; set; }
        public string VesId { get; set; }
        public int ActualItemsCount
        {
            get { return _actualItemsCount; }
            set { Set(() => ActualItemsCount, ref _actualItemsCount, value); }
        }

        /// <summary>
        /// Created on first use; it can run only while a row is selected, and RaiseCommandChanges
        /// refreshes that state.
        /// </summary>
        public RelayCommand RemoveCommand
        {
            get { return _removeCommand ?? (_removeCommand = new RelayCommand(RemoveBreak, CanRemoveBreak)); }
        }

        #endregion
        /// <summary>
        /// Only the Description of each new Lookup is filled, found by matching Identifier to
        /// TypeId or PlkIdSignificantCurrent; no match or a null list gives a null Description. A
        /// null or empty record list leaves the collection empty.
        /// </summary>
        public NoonSynopsisCollectionViewModel(List<SeapassageNoonSynopsis> seaPassageSynopsis, List<Lookup> synopsisTypes, DateTime? previousReportDate, DateTime? currentNoonDate, INavigationContext context)
            : base(context)
        {
            PreviousReportDate = previousReportDate;
            if (seaPassageSynopsis != null && seaPassageSynopsis.Any())
            {
                int sqNo = 0;
                // Rows are numbered in list order; three records get NoonIdentifier 1, 2 and 3.
                AddRange(seaPassageSynopsis.Select(obj => new SeapassageNoonSynopsisViewModel(obj, NavigationContext, false)
                {
                    SelectedSynopsisType = new Lookup { Description = synopsisTypes != null && synopsisTypes.Any(lookup => Equals(lookup.Identifier, obj.TypeId)) ? synopsisTypes.First(lookup => Equals(lookup.Identifier, obj.TypeId)).Description : null },
                    SelectedCurrentType = new Lookup { Description = synopsisTypes != null && synopsisTypes.Any(lookup => Equals(lookup.Identifier, obj.PlkIdSignificantCurrent)) ? synopsisTypes.First(lookup => Equals(lookup.Identifier, obj.PlkIdSignificantCurrent)).Description : null },
                    NoonIdentifier = ++sqNo,
                    PrevReportDate = PreviousReportDate,
                    CurrentNoonDate = currentNoonDate
                }));
                // Handlers are connected and dirty tracking is started only after all rows have
                // been added.
                this.ToList().ForEach(obj => { obj.PropertyChanged += OnPropertyChanged; obj.SetStartMarkDirty(); });
                UpdateActualItemsCount();
            }
        }

        /// <summary>
        /// Adds one sample row, and only in design mode.
        /// </summary>
        public NoonSynopsisCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            int dummyDesignData = 422;
            if (IsInDesignMode)
            {
                Add(new SeapassageNoonSynopsisViewModel(new SeapassageNoonSynopsis() { PosId = "POS00001", Comment = "Comments", FromDate = DateTime.Now, ToDate = DateTime.Now.AddHours(5), DistanceByEngine = dummyDesignData }, NavigationContext));
            }
        }
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        protected override bool ValidateItem(SeapassageNoonSynopsisViewModel item, IDictionary<string, object> oldValues)
        {
            // A null row passes validation.
            return item != null ? item.Validate() : true;
        }

        public override object Create()
        {
            // NoonIdentifier is the highest number among non-deleted rows plus one, or 1 when
            // there are none. Example: non-deleted rows 1, 2 and 4 and a deleted row 5 give 5,
            // reusing the deleted row's number. UpdatedBy is the current user's display name.
            var entity = (new SeapassageNoonSynopsisViewModel(NavigationContext, isCollectionItem: false)
            {
                PosId = PosId,
                SpaId = SpaId,
                FromDate = PreviousReportDate,
                PrevReportDate = PreviousReportDate,
                CurrentNoonDate = GetCurrentDate?.Invoke(),
                NoonIdentifier = Items == null || !Items.Any(x=>x.IsDeleted==false) ? 1 : Items.Where(x=>x.IsDeleted==false).Max(x => x.NoonIdentifier) + 1,
                UpdatedBy = VMService.ModuleService.VesselUserDetail.UserDisplayName
            });
            entity.PropertyChanged += OnPropertyChanged;
            entity.SetStartMarkDirty();
            return entity;
        }

        protected override void UpdateItem(SeapassageNoonSynopsisViewModel item)
        {
            // Stamps the current user on every committed edit, then recomputes the count.
            item.UpdatedBy = VMService.ModuleService.VesselUserDetail.UserDisplayName;
            UpdateActualItemsCount();
        }

        protected override void Cancel(SeapassageNoonSynopsisViewModel item, IDictionary<string, object> oldValues)
        {
            // Cleans up only a row that is not in the collection, so cancelling an edit of an
            // existing row leaves that row usable.
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            // The context menu has a single Delete entry bound to RemoveCommand.
            return new List<MenuItem>() { new MenuItem() { Label = "Delete", Command = RemoveCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 } };
        }

        protected override void RaiseCommandChanges()
        {
            // Refreshes RemoveCommand so the Delete entry is enabled or disabled as the selection
            // changes.
            if (_removeCommand != null) _removeCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #region Private Methods
        private bool CanRemoveBreak()
        {
            return SelectedItem != null;
        }
        private void RemoveBreak()
        {
            if (CanRemoveBreak())
            {
                VMService.DialogService.Confirm("Are you sure you want to delete the selected item ?", (obj) =>
                {
                    // The dialog result is a nullable bool; only true deletes, and false or null
                    // does nothing.
                    if ((obj.HasValue ? obj.Value : false))
                    {
                        DeleteRecord();
                    }
                });
            }
        }

        /// <summary>
        /// Flags the row instead of removing it, then moves the selection to the first non-deleted
        /// row, or to null if none is left.
        /// </summary>
        private void DeleteRecord()
        {
            SelectedItem.IsDeleted = true;
            SelectedItem = this.FirstOrDefault(obj => !obj.IsDeleted);
            UpdateActualItemsCount();
        }

        private void UpdateActualItemsCount()
        {
            ActualItemsCount = this.Count(obj => !obj.IsDeleted);
        }

        #endregion

        #region Public Methods

        public List<SeapassageNoonSynopsis> GetCollectionToSave()
        {
            // Picks dirty rows, except deleted rows with a blank SpnId, and returns null rather
            // than an empty list when nothing is picked.
            var items = this.Where(obj => obj.IsDirty && (!string.IsNullOrWhiteSpace(obj.SpnId) || !obj.IsDeleted)).Select(obj => obj.Entity).ToList();
            return items != null && items.Any() ? items : null;
        }

        public void ClearAllIsDirty()
        {
            // Clears the dirty flag on every row, deleted ones included.
            this.ToList().ForEach(obj => obj.ClearIsDirty());
        }
        #endregion
        /// <summary>
        /// Forwards with null event args, so listeners cannot tell which property changed.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, null);
            }

        }
        public override void Cleanup()
        {
            _removeCommand = null;
            // Removes each delegate from GetCurrentDate before nulling it, and detaches the row
            // handlers before the base cleanup runs.
            if (GetCurrentDate != null)
            {
                foreach (var item in GetCurrentDate.GetInvocationList())
                {
                    GetCurrentDate -= (Func<DateTime?>)item;
                }
                GetCurrentDate = null;
            }
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged -= OnPropertyChanged;
            });
            base.Cleanup();
        }
    }
}
