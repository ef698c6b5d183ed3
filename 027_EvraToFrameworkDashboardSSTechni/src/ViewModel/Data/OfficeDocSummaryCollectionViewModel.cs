/*
 * Loads the office DOC summary rows for OfficeDocDate and wraps each one as an editable row view
 * model. RefreshItems replaces the rows, sets each row's date to the first day of the month, and
 * then enables dirty tracking. Validate checks every row, and RaiseCommandChanged lets an outside
 * owner react whenever the command states are refreshed.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    public class OfficeDocSummaryCollectionViewModel : BaseEditableCollection<OfficeDocSummaryDetailsViewModel>
    {
        #region Properties

        private DateTime _officeDocDate;
        public DateTime OfficeDocDate
        {
            get { return _officeDocDate; }
            set
            {
                this.Set(() => this.OfficeDocDate, ref _officeDocDate, value);
            }
        }
        /// <summary>
        /// Optional outside callback, run before the base command refresh and cleared in Cleanup.
        /// </summary>
        public Action RaiseCommandChanged;

        #endregion Properties

        #region Constructor

        public OfficeDocSummaryCollectionViewModel(INavigationContext context, DateTime officeDocDate)
                : base(context)
        {
            this.OfficeDocDate = officeDocDate;
        }

        public OfficeDocSummaryCollectionViewModel()
                : base(NavigationContext.DesignContext())
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// result starts as an empty list. On cancellation it stays empty, so the existing rows are
        /// cleared rather than kept.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            List<OfficeDocSummaryDetails> result = new List<OfficeDocSummaryDetails>();
            base.AddIsBusy();
            try
            {
                result = await base.VMService.DataService.SSTechnicalManagerDashboardService.GetOfficeDocList(OfficeDocDate, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                base.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                if (this.Items != null && this.Items.Any())
                {
                    this.Items.Clear();
                }
                // Rows are created with start-marking-dirty off, so the date change below does not
                // count as a user edit.
                this.AddRange(result.Select(x => new OfficeDocSummaryDetailsViewModel(x, base.NavigationContext, false))
                                .ToList());

                this.Items.ToList().ForEach(x => {
                    // Day 17 of a month, for example, becomes day 1 of the same month.
                    // SetStartMarkDirty follows so that only later edits mark the row dirty.
                    x.OfficeDocDate = new DateTime(OfficeDocDate.Year, OfficeDocDate.Month, 1);
                    x.SetStartMarkDirty();
                });
            }
            else
            {
                if (this.Items != null && this.Items.Any())
                {
                    this.Items.Clear();
                }
            }

            // Runs in every case, so command states are refreshed even when the list was emptied.
            this.RaiseCommandChanges();
        }

        protected override bool ValidateItem(OfficeDocSummaryDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            return base.ValidateItem(item, oldValues);
        }

        protected override void RaiseCommandChanges()
        {
            if (this.RaiseCommandChanged != null)
            {
                RaiseCommandChanged();
            }
            base.RaiseCommandChanges();
        }

        public bool Validate()
        {
            bool isValid = true;

            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(x =>
                {
                    // x.Validate() is called first, so every row gets validated and shows its
                    // errors even after an earlier row has failed.
                    isValid = x.Validate() && isValid;
                });
            }
            return (isValid);
        }

        public override void Cleanup()
        {
            if (this.RaiseCommandChanged != null)
            {
                RaiseCommandChanged = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
