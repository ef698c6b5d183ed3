/*
 * Holds the editable rows of vessel pay allowance details and ties each row to rank and berth
 * lookups. InitDetails wraps each PayAllowanceDetailPreview in a row view model through CreateVm.
 * CreateVm gives the row the current RankTypes, CanEditRanks, the parent and a berth lookup
 * function, and subscribes to the row's events. Rows call back to ask whether their selected ranks
 * or berths overlap another row's. Any row property change runs the callback given to the
 * constructor so the owner can refresh its commands. Set RankTypes and CanEditRanks before
 * InitDetails, because each row takes their values when it is created.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.GrossPayroll;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Statements

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data
{
    public class VesselAllowancesRankBerthMappingCollection : BaseEditableCollection<PayAllowanceDetailPreviewViewModel>
    {
        /// <summary>
        /// Parent handed to every row built in CreateVm; released in Cleanup.
        /// </summary>
        private PayAllowanceVesselDetailViewModel _parent;
        /// <summary>
        /// List of rank types (lookup table data).
        /// </summary>
        private List<Lookup> _rankTypes;

        /// <summary>
        /// List of berth types (lookup table data).
        /// </summary>
        private List<Lookup> _berthTypes;

        private bool _canEditRanks;

        /// <summary>
        /// Gets or sets the rank type list.
        /// </summary>
        public List<Lookup> RankTypes
        {
            get => _rankTypes;
            set => Set(() => RankTypes, ref _rankTypes, value);
        }

        /// <summary>
        /// Gets or sets the berth type list.
        /// </summary>
        public List<Lookup> BerthTypes
        {
            get => _berthTypes;
            set => Set(() => BerthTypes, ref _berthTypes, value);
        }

        /// <summary>
        /// Gets or sets the flag indicating whether ranks data can be edited by user or not.
        /// </summary>
        public bool CanEditRanks
        {
            get => _canEditRanks;
            set
            {
                // The rows are updated only when Set reports a real change. Rows added later get
                // the current value in CreateVm instead.
                if (Set(() => CanEditRanks, ref _canEditRanks, value))
                {
                    foreach (PayAllowanceDetailPreviewViewModel vm in this)
                    {
                        vm.CanEditRanks = value;
                    }
                }
            }
        }

        /// <summary>
        /// Run on every property change of any row; may be null, so it is invoked with a null
        /// check.
        /// </summary>
        private Action _raiseCommandChanges = null;

        /// <summary>
        /// Creates new instance of <see cref="VesselAllowancesRankBerthMappingCollection"/> class.
        /// </summary>
        /// <param name="navigationContext">Navigation context instance.</param>
        public VesselAllowancesRankBerthMappingCollection(INavigationContext navigationContext, PayAllowanceVesselDetailViewModel parent, Action raiseCommandChanges)
            : base(navigationContext)
        {
            _parent = parent;
            _raiseCommandChanges = raiseCommandChanges;
        }

        public override Task RefreshItems(CancellationToken token)
        {
            // Rows come only from InitDetails, so a refresh has nothing to load and returns an
            // already completed task.
            return Task.FromResult((object)null);
        }

        protected override bool ValidateItem(PayAllowanceDetailPreviewViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item is treated as invalid rather than throwing.
            return item != null && item.Validate();
        }

        public void InitDetails(List<PayAllowanceDetailPreview> details, bool isEditMode)
        {
            // A null or empty list adds nothing and leaves existing rows in place. Nothing here
            // clears the collection first, so calling this again adds further rows.
            if (details != null && details.Any())
            {
                AddRange(details.Select(detail => CreateVm(detail, isEditMode)));
            }
        }
        private PayAllowanceDetailPreviewViewModel CreateVm(PayAllowanceDetailPreview payAllowanceVesselDetails, bool isEditMode)
        {
            var vm = new PayAllowanceDetailPreviewViewModel(payAllowanceVesselDetails, NavigationContext, false)
            {
                CanEditRanks = CanEditRanks,
                Parent = _parent
            };
            // The row receives the RankTypes list as it is now; replacing RankTypes later is not
            // pushed to rows already created.
            vm.SetRankTypes(RankTypes);
            vm.InitRanks(isEditMode);
            // The row gets a function rather than the list, so BerthTypes is read each time the
            // row resolves a berth id.
            vm.InitBerths(GetBerthLookupById);
            vm.SetStartMarkDirty();
            vm.CheckDuplicateRankIdCombinationRequested += OnCheckDuplicateRankIdCombinationRequested;
            vm.CheckDuplicateBerthIdCombinationRequested += OnCheckDuplicateBerthIdCombinationRequested;
            vm.PropertyChanged += OnItemPropertyChanged;
            return vm;
        }

        private bool OnCheckDuplicateBerthIdCombinationRequested(PayAllowanceDetailPreviewViewModel item)
        {
            // True when another row shares at least one berth identifier with the item. For
            // example, berths {A,B} against another row's {B,C} gives true. A row with no berths
            // selected never counts as a duplicate, and the item is never compared with itself.
            return item != null && this.Any(
                entity => !Equals(entity, item)
                && entity.SelectedBerths != null && item.SelectedBerths != null && entity.SelectedBerths.Count != 0 && item.SelectedBerths.Count != 0
                    && entity.SelectedBerths.Any(
                        selectedBerth => item.SelectedBerths.Select(lookup => lookup.Identifier).Contains(selectedBerth.Identifier)));
        }

        /// <summary>
        /// Same overlap rule as the berth check, applied to SelectedRanks identifiers.
        /// </summary>
        private bool OnCheckDuplicateRankIdCombinationRequested(PayAllowanceDetailPreviewViewModel item)
        {
            return item != null && this.Any(
                entity => !Equals(entity, item)
                && entity.SelectedRanks != null && item.SelectedRanks != null && entity.SelectedRanks.Count != 0 && item.SelectedRanks.Count != 0
                    && entity.SelectedRanks.Any(
                        selectedRank => item.SelectedRanks.Select(lookup => lookup.Identifier).Contains(selectedRank.Identifier)));
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _raiseCommandChanges?.Invoke();
        }

        public bool IsAllDetailsValid()
        {
            bool isValid = true;
            if (isValid)
            {
                foreach (var detail in this)
                {
                    // Uses &= rather than a short-circuit, so Validate runs on every row even
                    // after one fails and each row gets its own validation state. An empty
                    // collection returns true.
                    isValid &= detail.Validate();
                }
            }
            return isValid;
        }

        private Lookup GetBerthLookupById(string svlId)
        {
            // Returns null when BerthTypes is null or no entry has that identifier; a null id
            // matches only a null Identifier.
            return BerthTypes?.FirstOrDefault(x => Equals(svlId, x.Identifier));
        }

        public override void Cleanup()
        {
            _parent = null;
            _raiseCommandChanges = null;
            // Clear empties the list object itself, so any other holder of the same list sees it
            // emptied. Assigning null goes through the setter and raises a change notification.
            if (RankTypes != null)
            {
                RankTypes.Clear();
                RankTypes = null;
            }

            if (BerthTypes != null)
            {
                BerthTypes.Clear();
                BerthTypes = null;
            }

            base.Cleanup();
        }
    }
}
