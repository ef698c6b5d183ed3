/*
 * Keeps an editable list of crew-detail rows for drill attendees, along with a live count and a
 * select-all flag, and reports every change through the ExternalChanges callback. Rows arrive
 * through AddAttendees or Create, and each row is wired back to this collection so that edits and
 * selections refresh the select-all flag and the availability of the remove command. Removal is
 * soft: after a confirmation dialog, the selected rows are flagged deleted and unselected but stay
 * in Items, which is why the counts and checks filter on IsDeleted. RefreshItems loads nothing, so
 * the owner must supply the rows.
 */
#region References
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillsOtherAttendeesCollectionViewModel : BaseEditableCollection<DrillCampaignCrewDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Owner-supplied callback, invoked after selection, collection and row changes; while it
        /// is null, those changes are not reported outward.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Only chooses the wording of the success message shown after a deletion.
        /// </summary>
        private bool _isOtherAttendee;
        private bool? _isSelectAll;
        /// <summary>
        /// Cached count of rows not marked deleted; it changes only when UpdateAttendeesCounts
        /// runs.
        /// </summary>
        private int _otherAttendeesCount;
        private RelayCommand _removeCommand;
        #endregion

        #region Properties
        public bool? IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // The value is stored and then pushed to every non-deleted row; null clears all
                // selections, because GetValueOrDefault gives false.
                Set(() => IsSelectAll, ref _isSelectAll, value);

                foreach (var item in Items.Where(x => !x.IsDeleted))
                {
                    item.SetIsSelectedInternally(value.GetValueOrDefault()); ;
                }

                // This recomputes _isSelectAll from the rows. For example, setting true when there
                // are no live rows resets the flag to false.
                RaiseExternalChanges();
            }
        }
        public int OtherAttendeesCount
        {
            get { return _otherAttendeesCount; }

        }
        public RelayCommand RemoveCommand
        {
            // The command is created lazily on first access, which is why RaiseCommandChanges
            // checks the backing field first.
            get { return _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove)); }
        }
        #endregion
        #region Constructor
        public DrillsOtherAttendeesCollectionViewModel(INavigationContext context, bool isOtherAttendee)
            : base(context)
        {
            _isOtherAttendee = isOtherAttendee;
        }
        /// <summary>
        /// Design-time constructor; _isOtherAttendee stays false.
        /// </summary>
        public DrillsOtherAttendeesCollectionViewModel() :
            base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            { }
        }
        #endregion

        #region Public
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        public override object Create()
        {
            // Create also subscribes to each new row's PropertyChanged, so any row property change
            // reaches ExternalChanges; rows added through AddAttendees get only the two callbacks.
            var item = new DrillCampaignCrewDetailViewModel(NavigationContext)
            {
                ExternalChanges = RaiseExternalChanges,
                OnSelected = RaiseCommandChanges,
                IsOtherAttendee = true
            };
            item.PropertyChanged += RaiseExternalChanged;
            return item;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The select-all state is refreshed before the base raises the collection change, so
            // listeners see the updated flag.
            RaiseExternalChanges();
            base.OnCollectionChanged(e);
        }

        public void RaiseCommandChanged()
        {
            UpdateAttendeesCounts();
            RaiseCommandChanges();

            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        /// <summary>
        /// Row PropertyChanged handler; it only forwards to the owner and does not recompute
        /// select-all or the counts.
        /// </summary>
        public void RaiseExternalChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        public void RaiseChanges()
        {
            RaiseCommandChanges();
        }

        protected override void RaiseCommandChanges()
        {
            if (_removeCommand != null)
            {
                RemoveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void UpdateItem(DrillCampaignCrewDetailViewModel item)
        {
            // The count is refreshed before the base update runs.
            UpdateAttendeesCounts();
            base.UpdateItem(item);
        }

        protected override bool ValidateItem(DrillCampaignCrewDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // Validity comes solely from the row's own Validate; the previous values are not
            // consulted.
            return item.Validate();
        }

        public void AddAttendees(List<DrillCampaignCrewDetail> items)
        {
            // A null or empty list adds nothing, but the count below is still refreshed.
            if (items != null && items.Any())
            {
                items.ForEach(item => Add(new DrillCampaignCrewDetailViewModel(item, NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges,
                    OnSelected = RaiseCommandChanges,
                    IsOtherAttendee = true
                }));
            }

            UpdateAttendeesCounts();
        }

        public void UpdateAttendeesCounts()
        {
            // Deleted rows are excluded: 5 rows with 2 marked deleted gives a count of 3.
            _otherAttendeesCount = Items != null ? Items.Count(attendee => !attendee.IsDeleted) : 0;
            RaisePropertyChanged(() => OtherAttendeesCount);
        }

        private bool CanRemove()
        {
            // Enabled only while at least one live row is selected and the collection is not in
            // edit mode.
            return Items != null && Items.Any(attendee => !attendee.IsDeleted && attendee.IsSelected) && !IsInEditMode;
        }
        private void Remove()
        {
            // Only opens the dialog; the actual deletion happens in OnRemoveConfirmationClosed
            // when the dialog closes.
            VMService.DialogService.Confirm(GetRemoveConfirmationParameters());
        }
        private DialogParameters GetRemoveConfirmationParameters()
        {
            return new DialogParameters
            {
                Content = "Are you sure you want to delete the selected item(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = OnRemoveConfirmationClosed
            };
        }

        private void OnRemoveConfirmationClosed(bool? shouldDelete)
        {
            // Only an explicit true (Yes) deletes; false or null leaves every row as it was.
            if (Equals(shouldDelete, true))
            {
                if (Items != null && Items.Any(attendee => attendee.IsSelected))
                {
                    // The selection is snapshotted with ToList before the flags change; rows are
                    // unselected and flagged deleted but are not taken out of Items.
                    Items.Where(attendee => attendee.IsSelected).ToList().ForEach(attendee =>
                    {
                        attendee.IsSelected = false;
                        attendee.IsDeleted = true;
                    });

                    UpdateAttendeesCounts();
                    RaiseExternalChanges();

                    // The message wording depends on whether this list was built for other
                    // attendees.
                    VMService.DialogService.AlertOnUI(
                        MessageType.Success,
                        _isOtherAttendee ? "Other meeting attendee deleted successfully." : "Crew attendee deleted successfully.");
                }
            }
        }
        #endregion
        public void RaiseExternalChanges()
        {
            UpdateIsSelectAllInternally();

            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        private void UpdateIsSelectAllInternally()
        {
            // Never null: false when there are no live rows, otherwise true only if every live row
            // is selected (3 live rows with 2 selected gives false).
            _isSelectAll = this.Any(detail => !detail.IsDeleted) ? this.Where(detail => !detail.IsDeleted).All(detail => detail.IsSelected) : false;
            RaisePropertyChanged(() => IsSelectAll);
        }
        #region Cleanup
        public override void Cleanup()
        {
            // The callback and command are released before the base cleanup runs.
            ExternalChanges = null;
            _removeCommand = null;

            base.Cleanup();

        }
        #endregion
    }
}
