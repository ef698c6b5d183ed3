/*
 * Holds the editable rows of a victualing template. Each new row gets today's date as its
 * effective-from date, the next serial number, and a callback that flags it when another row
 * shares its effective-from date. Validation of a row defers to the row's own Validate method.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using Telerik.Windows.Controls;

using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;

using EvraTo.Contracts.Custom.Budget;

using EvraTo.Framework.Budget.ViewModel.Data;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
	public class VictualingDetailCollectionViewModel 
            : BaseEditableCollection<BudgetVictualingTemplateDetailViewModel>
    {
        /// <summary>
        /// Template identifier; setting it raises a change notification.
        /// </summary>
        private string _templateId;

        public string TemplateId
        {
            get { return _templateId; }
            set
            {
                Set(() => TemplateId, ref _templateId, value);
            }
        }


        public VictualingDetailCollectionViewModel(INavigationContext navigationContext)
            :base(navigationContext)
        {
        }


        /// <summary>
        /// Sets IsDuplicate on the given row when any other row, compared by reference to skip
        /// itself, has an equal EffectiveFrom. A null row or an empty list leaves the flag
        /// untouched.
        /// </summary>
        private void CheckEffectiveFromDate(BudgetVictualingTemplateDetailViewModel item)
        {
            if (item != null)
            {
                if (Items != null && Items.Any())
                {
                    item.IsDuplicate = Items.Any(x => x != item && x.EffectiveFrom.Equals(item.EffectiveFrom));
                }
            }
        }


        public async override Task RefreshItems(CancellationToken token)
        {
        }


        public override object Create()
        {
            // This duplicate check is handed to each new row as a callback.
            var ret = new BudgetVictualingTemplateDetailViewModel(CheckEffectiveFromDate, NavigationContext, false);

            ret.EffectiveFrom = DateTime.Today;
            // Numbering follows the current count. For example, with three rows the new one gets
            // 4.
            ret.SerialNumber = Items.Count + 1;

            ret.SetStartMarkDirty();

            return ret;
        }


        protected override bool ValidateItem(BudgetVictualingTemplateDetailViewModel item, IDictionary<String, Object> oldValues)
        {
            // A null row fails validation; any other row is valid only if its own Validate returns
            // true.
            return item != null && item.Validate();
        }
    }
}
