/*
 * Holds the editable list of charter history rows for one charter (ChtId). Each PosCharterHistory
 * entity is wrapped in a row view model, and the collection tracks how many rows are not
 * soft-deleted. Rows built in the constructor or by Create are wired to three handlers: their
 * property changes are re-raised through this collection's PropertyChanged, their delivery-date
 * requests go to the GetCharterDeliveryDate event the owner supplies, and their duplicate-date
 * checks search the sibling rows. ValidateItem rejects an edit that repeats another row's PlkId
 * and order dates, and deletion only sets HchDeleted, so the row stays in the list.
 * GetCollectionToSave gathers changed or new entities, and Cleanup detaches outside subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using PosCharterHistoryViewModel = EvraTo.Contracts.DtoClasses.CharterCruiseDetailTypes.PosCharterHistoryViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PosCharterHistoryCollectionViewModel : BaseEditableCollection<PosCharterHistoryViewModel>
    {
        private bool _isPassengerVessel;
        /// <summary>
        /// Chooses the validation rule in ValidateItem: when true, a row only needs some value
        /// filled; when false, it must pass its full Validate.
        /// </summary>
        public bool IsPassengerVessel
        {
            get { return _isPassengerVessel; }
            set { Set(() => IsPassengerVessel, ref _isPassengerVessel, value); }
        }
        public string ChtId { get; set; }
        public User CurrentUserDetails { get; set; }
        /// <summary>
        /// Raised with this collection as sender whenever any wired row raises PropertyChanged, so
        /// listeners see row edits as collection changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null when no one has subscribed to GetCharterDeliveryDate; with several subscribers, the
        /// Func delegate returns the last one's result.
        /// </summary>
        private DateTime? CharterDeliveryDate => GetCharterDeliveryDate?.Invoke();
        public event Func<DateTime?> GetCharterDeliveryDate;


        private int _actualItemsCount;

        /// <summary>
        /// Counts only rows whose HchDeleted is false; it is recomputed after construction, updates
        /// and deletes.
        /// </summary>
        public int ActualItemsCount
        {
            get { return _actualItemsCount; }
            set { Set(() => ActualItemsCount, ref _actualItemsCount, value); }
        }

        public PosCharterHistoryCollectionViewModel(List<PosCharterHistory> posCharterHistories, string chtId,
            User currentUserDetails, INavigationContext context)
            : base(context)
        {
            ChtId = chtId;
            CurrentUserDetails = currentUserDetails;
            if (posCharterHistories != null && posCharterHistories.Any())
            {
                // Rows wrapped here are passed false, the same flag Create uses for new rows.
                AddRange(posCharterHistories.Select(obj => new PosCharterHistoryViewModel(obj, NavigationContext, false)));

                // Rows with a blank HchId have no stored id yet, so they are shown under the
                // current user's name; ToList runs the filter once before the names are set.
                this.Where(obj => string.IsNullOrWhiteSpace(obj.HchId))
                    .ToList()
                    .ForEach(obj => obj.UserDisplayName = CurrentUserDetails?.UserDisplayName);
                // Numbers the rows from 1 in list order, so three histories get Index 1, 2 and 3.
                int count = 0;
                this.ToList().ForEach(obj =>
                {
                    obj.Index = ++count;

                    obj.PropertyChanged += OnPropertyChanged;
                    obj.GetCharterDeliveryDate += OnGetCharterDeliveryDate;
                    obj.CheckHchOrderUpdatedDateForDuplicate += OnCheckHchOrderUpdatedDateForDuplicate;
                    obj.SetStartMarkDirty();
                });
            }

            // Runs even when the list is null or empty, leaving the count at 0.
            UpdateActualItemsCount();
        }

        /// <summary>
        /// Builds sample rows only when IsInDesignMode is true; otherwise the collection stays
        /// empty.
        /// </summary>
        public PosCharterHistoryCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Add(new PosCharterHistoryViewModel(new PosCharterHistory()
                {
                    HchId = "PLA00001",
                    ChtId = "POS00001",
                    PlkId = EnumsHelper.GetKeyValue(PosType.Noon),
                    HchFo = 20.0m,
                    HchOrderUpdatedDate = DateTime.Now

                }, NavigationContext));
                Add(new PosCharterHistoryViewModel(new PosCharterHistory()
                {
                    HchId = "PLA00001",
                    ChtId = "POS00001",
                    PlkId = EnumsHelper.GetKeyValue(PosType.Departure),
                    HchLng = 20.0m,
                    HchOrderUpdatedDate = DateTime.Now.AddHours(4)

                }, NavigationContext));
            }
        }


        /// <summary>
        /// Completes at once without reloading; the rows come only from the constructor and Create.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Rejects a row that fails the vessel-type check or that duplicates another non-deleted
        /// row with the same PlkId. A row without a to-date is compared only with rows that also
        /// lack one, on the from-date; a row with a to-date needs both dates equal. For example,
        /// two Noon rows from 08:00 with no to-date clash, but a Noon row from 08:00 to 12:00 does
        /// not clash with them.
        /// </summary>
        protected override bool ValidateItem(PosCharterHistoryViewModel item, IDictionary<string, object> oldValues)
        {
            bool isValid = true;

            if (!_isPassengerVessel)
            {
                isValid = item != null && item.Validate();
            }

            else
            {
                isValid = item.CheckAnyValueFilled();
            }
            var samedate = false;
            if (isValid)
            {
                samedate = !item.HchOrderUpdatedToDate.HasValue ?
                    this.Where(obj => !obj.Equals(item) && !obj.HchDeleted && !obj.HchOrderUpdatedToDate.HasValue)
                        .Any(obj =>
                            string.Equals(obj.PlkId, item.PlkId) &&
                            (obj.HchOrderUpdatedDate == item.HchOrderUpdatedDate)
                        ) :
                    this.Where(obj => !obj.Equals(item) && !obj.HchDeleted).Any(obj =>
                        string.Equals(obj.PlkId, item.PlkId) &&
                        (obj.HchOrderUpdatedDate == item.HchOrderUpdatedDate && obj.HchOrderUpdatedToDate == item.HchOrderUpdatedToDate)
                    );

                // The alert needs a from-date to format, so when both clashing from-dates are
                // null, the row is rejected without a message.
                if (samedate)
                {
                    if (!item.HchOrderUpdatedToDate.HasValue && item.HchOrderUpdatedDate.HasValue)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(
                            "Order for same dated {0} is already exist", item.HchOrderUpdatedDate.Value.ToString(Constants
                                .ApplicationLongDateTimeFormat)));
                    }

                    else if (item.HchOrderUpdatedToDate.HasValue && item.HchOrderUpdatedDate.HasValue)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(
                            "Order for same dated from {0} to {1} is already exist", item.HchOrderUpdatedDate.Value.ToString(Constants
                                .ApplicationLongDateTimeFormat), item.HchOrderUpdatedToDate.Value.ToString(Constants
                                    .ApplicationLongDateTimeFormat)));

                    }
                }
            }

            return (isValid && !(samedate));
        }

        /// <summary>
        /// The new row's Index is one past the count of non-deleted rows: four rows with one
        /// deleted give Index 4. It gets the same three handlers as rows built in the constructor.
        /// </summary>
        public override object Create()
        {
            PosCharterHistoryViewModel item = new PosCharterHistoryViewModel(NavigationContext, false)
            {
                Index = this.Where(obj => !obj.HchDeleted).Count() + 1,
                ChtId = ChtId,
                UserDisplayName = CurrentUserDetails?.UserDisplayName
            };
            item.PropertyChanged += OnPropertyChanged;
            item.GetCharterDeliveryDate += OnGetCharterDeliveryDate;
            item.CheckHchOrderUpdatedDateForDuplicate += OnCheckHchOrderUpdatedDateForDuplicate;
            item.SetStartMarkDirty();

            return item;

        }

        /// <summary>
        /// Cleans up only a row that never joined the collection, such as one from Create whose
        /// edit was cancelled; rows already in the list keep their handlers.
        /// </summary>
        protected override void Cancel(PosCharterHistoryViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && !Contains(item))
            {
                item.Cleanup();
            }
        }

        protected override void UpdateItem(PosCharterHistoryViewModel item)
        {
            UpdateActualItemsCount();
        }


        /// <summary>
        /// Deletes by flag: the row stays in the collection so its change can still be collected,
        /// while the count and ValidateItem's duplicate check skip it.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.HchDeleted = true;
                SelectedItem = null;
                UpdateActualItemsCount();
            }
        }

        private DateTime? OnGetCharterDeliveryDate()
        {
            return CharterDeliveryDate;
        }

        /// <summary>
        /// Unlike ValidateItem, this check also counts deleted rows and ignores the to-date,
        /// matching on PlkId and from-date alone.
        /// </summary>
        private bool OnCheckHchOrderUpdatedDateForDuplicate(PosCharterHistoryViewModel arg)
        {
            return this.Where(obj => !object.Equals(obj, arg)).Any(obj =>
                        string.Equals(obj.PlkId, arg.PlkId) &&
                        (obj.HchOrderUpdatedDate == arg.HchOrderUpdatedDate)
                    );
        }


        private bool OnCheckHchOrderUpdatedToDateForDuplicate(PosCharterHistoryViewModel arg)
        {
            return this.Where(obj => !object.Equals(obj, arg)).Any(obj =>
                    string.Equals(obj.PlkId, arg.PlkId) &&
                    (obj.HchOrderUpdatedToDate == arg.HchOrderUpdatedToDate)
                );
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Takes dirty rows plus unsaved (blank HchId) rows that are not deleted, and returns null
        /// instead of an empty list when there is nothing to save.
        /// </summary>
        public List<PosCharterHistory> GetCollectionToSave()
        {
            List<PosCharterHistory> posCharterHistories = this.Where(obj => obj.IsDirty ||
                 (string.IsNullOrWhiteSpace(obj.HchId) && !obj.HchDeleted))
                .Select(obj => obj.Entity)
                .ToList();
            return (posCharterHistories != null && posCharterHistories.Any()) ? posCharterHistories : null;
        }

        public void ClearAllIsDirty()
        {
            this.ToList().ForEach(obj => obj.ClearIsDirty());
        }

        private void UpdateActualItemsCount()
        {
            ActualItemsCount = this.Where(obj => !obj.HchDeleted).Count();
        }

        /// <summary>
        /// Detaches every subscriber from both outward events before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (PropertyChanged != null)
            {
                foreach (PropertyChangedEventHandler d in PropertyChanged.GetInvocationList())
                {
                    PropertyChanged -= d;
                }
                PropertyChanged = null;
            }
            if (GetCharterDeliveryDate != null)
            {
                foreach (Func<DateTime?> d in GetCharterDeliveryDate.GetInvocationList())
                {
                    GetCharterDeliveryDate -= d;
                }
                GetCharterDeliveryDate = null;
            }
            base.Cleanup();
        }
    }
}
