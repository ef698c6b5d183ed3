/*
 * Keeps the editable victualling cost rows of one budget option and sums their SummaryTotal into
 * VictuallingTotalCost. It also rebuilds a footer with one entry per account code and broadcasts
 * it through the MVVM Light default messenger. The owner calls SetData once rows are present: it
 * builds the footer, subscribes to every row's PropertyChanged, computes the total and then runs
 * the parent callback. Later range changes and row updates recompute the total, and once
 * IsInitialLoad is false each total assignment fires RefreshCompleted and rebuilds the footer.
 * Create seeds a new row from the row with the highest serial number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    public class
        VictuallingDetailsEditableCollectionViewModel : BaseEditableCollection<BudgetVictuallingCostViewModel>
    {

        /// <summary>
        /// Invoked from the VictuallingTotalCost setter only when the view model is past its
        /// initial load.
        /// </summary>
        public Action RefreshCompleted;
        /// <summary>
        /// Runs from SetData, on any property change of a subscribed row, and is handed to each row
        /// made by Create.
        /// </summary>
        public Action _parentRaiseCommandChanges;
        private List<Lookup> _accountCodeList;
        private string _budgetOptionId;
        private BudgetVictuallingCostViewModel _newRecord;
        private bool _otherTypeExists;

        /// <summary>
        /// Sum of SummaryTotal over Items, skipping rows whose total is null.
        /// </summary>
        private decimal _victuallingTotalCost;

        private SpecialisedObservableCollection<FooterDataTemplate> _footerData;

        private decimal _budgetMonth;

        private bool _isPosting;

        public BudgetVictuallingCostViewModel NewRecord
        {
            get { return _newRecord; }
            set { Set(() => NewRecord, ref _newRecord, value); }
        }

        public decimal VictuallingTotalCost
        {
            get { return _victuallingTotalCost; }

            set

            {
                // The follow-up below runs on every assignment, even when the value is unchanged,
                // because the result of Set is not checked.
                Set(() => VictuallingTotalCost, ref _victuallingTotalCost, value);
                // During the initial load only the value is stored, so no footer message or
                // RefreshCompleted is sent.
                if (!IsInitialLoad)
                {
                    if (RefreshCompleted != null)
                        RefreshCompleted();
                    SetFooterData();
                }
            }
        }

        public SpecialisedObservableCollection<FooterDataTemplate> FooterData
        {
            get { return _footerData; }
            set { Set(() => FooterData, ref _footerData, value); }
        }

        public VictuallingDetailsEditableCollectionViewModel(INavigationContext context, string budgetOptionId,
            List<Lookup> accountCode, Action parentRaiseCommandChanges, bool isPosting) : base(context)
        {
            _budgetOptionId = budgetOptionId;
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
            _isPosting = isPosting;
            _accountCodeList = accountCode;
        }


        /// <summary>
        /// Does nothing, so a refresh neither reloads rows nor recomputes the total.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
        }

        /// <summary>
        /// The footer is built before the total, so a total assignment past initial load rebuilds
        /// and resends it.
        /// </summary>
        public void SetData()
        {
            SetFooterData();
            SetCrewCostDetails();
            if (_parentRaiseCommandChanges != null)
                _parentRaiseCommandChanges();
        }


        private void OnEditableRecordPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_parentRaiseCommandChanges != null)
                _parentRaiseCommandChanges();
        }


        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action,
            System.Collections.Generic.List<BudgetVictuallingCostViewModel> items)
        {
            // Totals 100, null and 50 give 150. If Items is null the previous total is kept.
            if (Items != null)
                VictuallingTotalCost =
                    (from x in Items where x.SummaryTotal != null select x).Sum(x => (decimal)x.SummaryTotal);
            base.OnCollectionRangeChanged(action, items);
        }


        public override object Create()
        {
            var otherOperationalInlusionSeason = 1;
            AddIsDirty();
            // The new row is tied to the Victualling posting account key and receives the parent
            // callback so its edits reach the parent.
            NewRecord = new BudgetVictuallingCostViewModel(new BudgetVictuallingCost(), NavigationContext,
                EnumsHelper.GetKeyValue<PostingAccountId>(PostingAccountId.Victualling),
                _parentRaiseCommandChanges, true,
                true, true, false);
            NewRecord.PropertyChanged += OnEditableRecordPropertyChanged;
            if (Items != null)
            {
                // With no rows the serial falls back to 1, no row matches, and crew complement,
                // days and overlap all default to 1. With serials 1, 2 and 3, row 3's values are
                // copied.
                var maxRecordNumber = Items.Any() ? Items.Max(x => x.SerialNumber) : 1;
                var item = Items.Where(x => x.SerialNumber == maxRecordNumber).FirstOrDefault();
                NewRecord.CrewComplement = item != null ? item.CrewComplement : 1;
                NewRecord.NumberOfDays = item != null ? item.NumberOfDays : 1;
                NewRecord.OverlapPercentage =
                    item != null ? item.OverlapPercentage : Convert.ToDecimal(otherOperationalInlusionSeason);
            }

            // The serial comes from the row count, not the highest serial: three rows numbered 1,
            // 2 and 5 give the new row serial 4.
            NewRecord.SerialNumber = Items.Count + 1;
            NewRecord.BudgetOptionId = _budgetOptionId;
            NewRecord.VicItemType = BudVictualingItemType.Normal;
            AddIsDirty();
            return NewRecord;
        }

        protected override bool ValidateItem(BudgetVictuallingCostViewModel otherCrewCostItem,
            IDictionary<string, object> oldValues)
        {
            return otherCrewCostItem != null && otherCrewCostItem.Validate();
        }

        /// <summary>
        /// Only a row never added to the collection, such as a discarded new record, is cleaned up.
        /// Rows already in the collection are left untouched.
        /// </summary>
        protected override void Cancel(BudgetVictuallingCostViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && !Contains(item))
                item.Cleanup();
        }

        protected override void UpdateItem(BudgetVictuallingCostViewModel item)
        {
            // Recomputing before the base update lets the footer and the RefreshCompleted
            // listeners see the edited totals.
            VictuallingTotalCost =
                (from y in Items where y.SummaryTotal != null select y).Sum(x => (decimal)x.SummaryTotal);
            SetFooterData();
            base.UpdateItem(item);
        }

        public void SetFooterData()
        {
            // Footer entries carry only an account code. Earlier entries are copied aside and then
            // cleared, so each call starts from an empty footer.
            var updateFrontLineDetails = new UpdateFrontLineDetails();
            var FooterDetails = new SpecialisedObservableCollection<FooterDataTemplate>();
            var dynamicFooter = new List<FooterDataTemplate>();
            if (FooterData == null)
            {
                FooterData = new SpecialisedObservableCollection<FooterDataTemplate>();
            }
            else
            {
                dynamicFooter.AddRange(FooterData.ToList());
                FooterData.Clear();

            }

            // A null or empty account list still produces an empty footer and still sends the
            // message.
            if (_accountCodeList != null && _accountCodeList.Any())
                foreach (var account in _accountCodeList)
                    FooterDetails.Add(new FooterDataTemplate {AccountCode = account.Identifier});

            FooterData.AddRange(FooterDetails);

            RaisePropertyChanged(() => FooterData);
            updateFrontLineDetails.FooterList = FooterDetails;
            updateFrontLineDetails.IsInlcusionExclusion = false;
            // The message carries the new footer list with IsInlcusionExclusion false, change type
            // CreateRead, and this view model's ID.
            Messenger.Default.Send(new EntityChangedMessage<UpdateFrontLineDetails>(updateFrontLineDetails,
                ChangeTypes.CreateRead, ID));
        }

        private void SetCrewCostDetails()
        {
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    // Each call adds another handler, so calling SetData twice makes the parent
                    // callback fire twice per row change.
                    item.PropertyChanged += OnEditableRecordPropertyChanged;
                }
                VictuallingTotalCost =
                    (from y in Items where y.SummaryTotal != null select y).Sum(x => (decimal)x.SummaryTotal);
            }
        }

        public override void Cleanup()
        {
            // Callbacks are dropped first, so nothing calls back into the parent while the rest is
            // torn down.
            if (_parentRaiseCommandChanges != null)
                _parentRaiseCommandChanges = null;
            if (RefreshCompleted != null)
                RefreshCompleted = null;
            if (NewRecord != null)
            {
                NewRecord.Cleanup();
                NewRecord = null;
            }

            if (FooterData != null)
            {
                FooterData.Cleanup();
                FooterData = null;
            }

            if (_accountCodeList != null)
            {
                // This is the same list object passed to the constructor, so clearing it also
                // empties the caller's list.
                _accountCodeList.Clear();
                _accountCodeList = null;
            }

            base.Cleanup();
        }
    }
}
