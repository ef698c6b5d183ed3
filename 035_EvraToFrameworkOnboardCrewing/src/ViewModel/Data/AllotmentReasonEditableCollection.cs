/*
 * Holds the editable list of extra-allotment reason rows for one allotment, wrapping each supplied
 * details record in a row view model. Each row built in the constructor is watched for property
 * changes. Any row edit or deletion marks the collection dirty and then fires ValuesChanged so a
 * listener can react. Validation rejects a row whose reason id appears more than once, and
 * deletion detaches the handler and cleans the row up before the base removal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AllotmentReasonEditableCollection : BaseEditableCollection<ExtraAllotmentsTransactionDetailsViewModel>
    {
        /// <summary>
        /// Optional callback, raised after the dirty mark on each row edit and on each deletion.
        /// </summary>
        public Action ValuesChanged;
        private string _allotmentId;
        public AllotmentReasonEditableCollection(INavigationContext context, string allotmentId, List<ExtraAllotmentsTransactionDetails> allotmentList) :
           base(context)
        {
            _allotmentId = allotmentId;
            if (allotmentList != null && allotmentList.Any())
            {
                this.AddRange(allotmentList.Select(x => new ExtraAllotmentsTransactionDetailsViewModel(x, NavigationContext)));
                foreach (var item in Items)
                    item.PropertyChanged += Item_PropertyChanged;
            }
        }

        void Item_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.AddIsDirty();
            RaiseValuesChanged();
        }


        void RaiseValuesChanged()
        {
            if (ValuesChanged != null)
                ValuesChanged();
        }

        protected override bool ValidateItem(ExtraAllotmentsTransactionDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            bool addAllow = true;
            if (item != null)
            {
                // Counts the rows that share the item's reason id, and the item counts itself when
                // it is already in Items. Two rows with reason A give 2, which fails with a
                // warning, while a single row gives 1 and passes.
                var totalCount = Items.Count(x => x.AllotmentReasonId == item.AllotmentReasonId);
                if (totalCount > 1)
                {
                    addAllow = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Allotment Reason type has already been added");
                }
            }

            return item.Validate() && addAllow;
        }

        protected override void ExecuteDelete()
        {
            this.Remove(SelectedItem);
            this.AddIsDirty();
            RaiseValuesChanged();
        }

        protected override void DeleteItem(ExtraAllotmentsTransactionDetailsViewModel item)
        {
            if (item != null)
            {
                // Unhooking first stops the removed row from marking the collection dirty once it
                // is gone.
                item.PropertyChanged -= Item_PropertyChanged;
                item.Cleanup();
            }
            base.DeleteItem(item);
        }

        /// <summary>
        /// Does nothing, so the rows stay the ones passed to the constructor.
        /// </summary>
        public override async Task RefreshItems(System.Threading.CancellationToken token)
        {
           
        }
    }
}
