/*
 * Crew list for a drill or campaign with select-all and soft delete. Deleting never removes rows;
 * it flags them IsDeleted, and both the count and the select-all state skip flagged rows.
 * Collection changes, select-all changes and deletions recompute IsSelectAll and then invoke the
 * RaiseExternalCommandChanges callback, so the owner can refresh its own commands. ActualCount
 * changes only when UpdateCounts runs, after a deletion or through RaiseCommandChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillsCrewCollectionViewModel : BaseEntityCollection<DrillCampaignCrewDetailViewModel>
    {
        private string _vesselId;
        private int _actualCount;
        private bool? _isSelectAll;

        /// <summary>
        /// Supplied by the owner through the full constructor; the other constructors leave it
        /// null, which is why every call uses the null-conditional invoke.
        /// </summary>
        public Action RaiseExternalCommandChanges;

        public int ActualCount
        {
            get => _actualCount;
            set => Set(() => ActualCount, ref _actualCount, value);
        }

        public bool? IsSelectAll
        {
            get => _isSelectAll;
            // A null value deselects every live row, as GetValueOrDefault gives false, and
            // RaiseExternalChange then rewrites the field from the rows: setting true with three
            // live rows ends true, but setting true with no live rows ends false.
            set
            {
                Set(() => IsSelectAll, ref _isSelectAll, value);
                  
               
                foreach (var item in Items.Where(x => !x.IsDeleted))
                {
                    item.SetIsSelectedInternally(value.GetValueOrDefault());
                }

                RaiseExternalChange();
            }
        }

        public DrillsCrewCollectionViewModel(INavigationContext navigationContext, string vesselId, string jobId, Action raiseExternalChange) : base(navigationContext)
        {
            _vesselId = vesselId;

            RaiseExternalCommandChanges = raiseExternalChange;
        }

        public DrillsCrewCollectionViewModel(INavigationContext NavigationContext) { }

        public DrillsCrewCollectionViewModel()
        {
        }

        #region Base Overrides

        protected override void ExecuteAdd()
        {
            

        }

        /// <summary>
        /// The removal happens inside the Confirm callback and only for a true answer, and it acts
        /// on every selected row rather than on the SelectedItem argument; the awaited completed
        /// task only gives the method something to await.
        /// </summary>
        protected override async Task ExecuteDelete(DrillCampaignCrewDetailViewModel SelectedItem)
        {
            VMService.DialogService.Confirm("Are you sure to remove the selected crew ?", obj =>
            {
                if (obj != null && obj.Value)
                {
                    if (Items != null && Items.Any(x => x.IsSelected))
                    {
                        foreach (var item in Items.Where(x => x.IsSelected))
                        {
                            // Clearing the selection before flagging the row keeps deleted rows
                            // from counting as selected.
                            item.IsSelected = false;
                            item.IsDeleted = true;

                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Crew deleted successfully.");
                        }
                    }

                    // Flagging rows raises no collection change, so the count and the select-all
                    // state are refreshed here explicitly.
                    UpdateCounts();

                    RaiseCommandChanges();
                    RaiseExternalChange();
                }
            });
            await Task.FromResult<object>(null);
        }

       

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<DrillCampaignCrewDetailViewModel> items)
        {
            RaiseExternalChange();
            base.OnCollectionRangeChanged(action, items);
        }

        public void RaiseExternalChange()
        {
            UpdateIsSelectAllInternally();
            RaiseExternalCommandChanges?.Invoke();
        }
        /// <summary>
        /// Its signature matches a property-changed handler so it can be attached to row events;
        /// unlike RaiseExternalChange, it does not recompute the select-all state.
        /// </summary>
        public void RaiseExternalChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            RaiseExternalCommandChanges?.Invoke();
        }

        public void UpdateCounts()
        {
            // Five rows with two flagged as deleted give an ActualCount of three; a null Items
            // gives zero.
            ActualCount = Items == null ? 0 : Items.Count(attendee => !attendee.IsDeleted);
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>() {
                new MenuItem()
                    {
                        Label = "Remove Crew",
                        Command = DeleteCommand,
                        Icon = new ResourceIcon("RemoveGeometry"),
                    }
            };
        }

        public void RaiseCommandChanged()
        {
            UpdateCounts();
            RaiseCommandChanges();
            RaiseExternalChange();
        }

        private void UpdateIsSelectAllInternally()
        {
            // Writes the field directly so the IsSelectAll setter does not reselect every row.
            // Deleted rows are skipped, so they do not count here.
            var liveRows = this.Where((detail) => !detail.IsDeleted).ToList();
            // Three live rows with two selected give false; with no live rows the result is false
            // rather than true.
            _isSelectAll = liveRows.Count > 0 ? liveRows.All((detail) => detail.IsSelected) : false;
            RaisePropertyChanged(() => IsSelectAll);
        }


        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            RaiseExternalChange();
            base.OnCollectionChanged(e);
        }
        #endregion
        #region Base Overrides
        /// <summary>
        /// Dropping the callback stops further change notifications from reaching the owner after
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
