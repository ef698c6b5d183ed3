/*
 * Holds the editable rows that link a condition to a job it triggers, and keeps a live count of
 * the rows not flagged deleted. Rows come from SetData, or from Create for a new blank row. Every
 * row gets RaiseConditionalValuesChanged as its callback, so edits inside a row, item updates and
 * deletes all surface through the single ConditionalValuesChanged action. ValidateItem rejects
 * blank fields and duplicate condition-job pairs, and ExecuteDelete flags saved rows but removes
 * unsaved ones.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ConditionalJobsMaintainerAddEditViewModel : BaseEditableCollection<CBMConditionalTriggerJobsMaintainerViewModel>
    {
        /// <summary>
        /// Invoked when a row's conditional values change, a row is updated or a row is deleted;
        /// cleared in Cleanup.
        /// </summary>
        public Action ConditionalValuesChanged;

        private int _mappedCount;
        /// <summary>
        /// Recomputed on every read from the rows not flagged deleted; the field only keeps the
        /// latest value. Example: 4 rows with 1 flagged deleted reads 3.
        /// </summary>
        public int MappedCount
        {
            get
            {
                int count = _mappedCount =
                    (Items == null || !Items.Any()) ? 0 : Items.Count(x => !x.IsDeleted);
                return count;
            }
        }

        public ConditionalJobsMaintainerAddEditViewModel(INavigationContext context) : base(context)
        {

        }

        /// <summary>
        /// Only triggers whose PstIdTrigger matches a job in jobList are added, and the rest are
        /// skipped; a null or empty jobTriggerList adds nothing.
        /// </summary>
        public void SetData(List<CBMConditionalTriggerJob> jobTriggerList, SpecialisedObservableCollection<JobsToTriggerViewModel> jobList, SpecialisedObservableCollection<CBMTaskConditionViewModel> conditionsList)
        {
            if (jobTriggerList != null && jobTriggerList.Any())
            {
                var boolValue = false;
                foreach (var item in jobTriggerList)
                {
                    boolValue = jobList.Any(x => x.PstId == item.PstIdTrigger);
                    if (boolValue)
                        Add(new CBMConditionalTriggerJobsMaintainerViewModel(item, NavigationContext, jobList, conditionsList)
                        { ConditionalValuesChanged = RaiseConditionalValuesChanged });
                }
            }
        }

        private void RaiseConditionalValuesChanged()
        {
            ConditionalValuesChanged?.Invoke();
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgs)
        {
            base.OnCollectionChanged(eventArgs);
            UpdateMappedCount();
        }

        /// <summary>
        /// Completes immediately without loading anything; rows arrive only through SetData and
        /// Create.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            await System.Threading.Tasks.Task.FromResult<CBMConditionalTriggerJobsMaintainerViewModel>(null);
        }
        public override object Create()
        {
            return new CBMConditionalTriggerJobsMaintainerViewModel(new CBMConditionalTriggerJob(), NavigationContext)
            { ConditionalValuesChanged = RaiseConditionalValuesChanged };
        }

        protected override void UpdateItem(CBMConditionalTriggerJobsMaintainerViewModel item)
        {
            RaiseCommandChanges();
            UpdateMappedCount();
            RaiseConditionalValuesChanged();
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            RaiseCommandChanges();
        }

        private void UpdateMappedCount()
        {
            RaisePropertyChanged<int>(() => MappedCount);
        }

        /// <summary>
        /// Checks run only when the collection has rows and the row's own Validate passes. The
        /// duplicate rule counts undeleted rows whose space-trimmed TcmId and PstIdTrigger match
        /// this row, and because the row itself is in Items, exactly one match is valid. Example:
        /// rows with TcmId "C1" and " C1 " and the same job give a count of 2 and are rejected.
        /// </summary>
        protected override bool ValidateItem(CBMConditionalTriggerJobsMaintainerViewModel item, IDictionary<string, object> oldValues)
        {
            bool isValid = true;
            if (Items != null && Items.Any() && item.Validate())
            {
                if (string.IsNullOrWhiteSpace(item.TcmId) || string.IsNullOrWhiteSpace(item.PstIdTrigger))
                { isValid = false; VMService.DialogService.AlertOnUI(MessageType.Warning, "Condition or job cannot be blank."); }
                else
                {
                    isValid = Items.Count(x => !x.IsDeleted && item.TcmId != null && x.TcmId != null && x.TcmId.Trim(' ') == item.TcmId.Trim(' ') && x.PstIdTrigger == item.PstIdTrigger) == 1;
                    if (!isValid)
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Combination of condition and job already exist.");
                }
            }
            return isValid;
        }
        /// <summary>
        /// Rows with a CtjId are flagged deleted and stay in Items, while rows without one are
        /// removed outright. Selection then moves to the first undeleted row, or to null if none
        /// remain.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                if (!string.IsNullOrWhiteSpace(SelectedItem.CtjId))
                { SelectedItem.IsDeleted = true; }
                else
                {
                    Remove(SelectedItem);
                }
            }
            SelectedItem = (Items == null || !Items.Any(x => !x.IsDeleted)) ? null : Items.Where(x => !x.IsDeleted).FirstOrDefault();
            UpdateMappedCount();
            RaiseCommandChanges();
            RaiseConditionalValuesChanged();
        }

        public override void Cleanup()
        {
            if (ConditionalValuesChanged != null)
            {
                ConditionalValuesChanged = null;
            }
            base.Cleanup();
        }
    }
}
