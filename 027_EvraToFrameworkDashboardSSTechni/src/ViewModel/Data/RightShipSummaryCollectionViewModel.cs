/*
 * Loads the RightShip vessel summary rows for RightShipDate and wraps each one as an editable row
 * view model. Each row gets the GHG rating validation string supplied to the constructor.
 * RefreshItems replaces the rows, Validate checks every row, and RaiseCommandChanged lets an
 * outside owner react whenever the command states are refreshed.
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
    public class RightShipSummaryCollectionViewModel : BaseEditableCollection<RightShipSummaryDetailsViewModel>
    {
        #region Properties

        private DateTime _rightShipDate;
        public DateTime RightShipDate
        {
            get
            {
                return this._rightShipDate;
            }

            set
            {
                this.Set(() => this.RightShipDate, ref this._rightShipDate, value);
            }
        }

        /// <summary>
        /// Copied into each row when the row is created; changing it later does not update rows
        /// that already exist.
        /// </summary>
        public string GhgRatingValidationString
        {
            get; set;
        }

        /// <summary>
        /// Optional outside callback, run before the base command refresh and cleared in Cleanup.
        /// </summary>
        public Action RaiseCommandChanged;
        #endregion Properties

        #region Constructor

        public RightShipSummaryCollectionViewModel(INavigationContext context, DateTime rightShipDate, string ghgRatingValidationString)
                : base(context)
        {
            this.RightShipDate = rightShipDate;
            this.GhgRatingValidationString = ghgRatingValidationString;
        }

        public RightShipSummaryCollectionViewModel()
                : base(NavigationContext.DesignContext())
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// result starts as an empty list. A cancelled request therefore goes down the else branch
        /// and clears the current rows.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            List<RightShipSummaryDetails> result = new List<RightShipSummaryDetails>();
            base.AddIsBusy();
            try
            {
                result = await base.VMService.DataService.SSTechnicalManagerDashboardService.GetRightShipVesselList(RightShipDate, token);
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
                // Old rows are cleared first, so a reload replaces them rather than duplicating
                // them.
                if (this.Items != null && this.Items.Any())
                {
                    this.Items.Clear();
                }
                this.AddRange(result.Select(x => new RightShipSummaryDetailsViewModel(x, base.NavigationContext) { GhgRatingValidationString = this.GhgRatingValidationString })
                                .ToList());
            }
            else
            {
                if (this.Items != null && this.Items.Any())
                {
                    this.Items.Clear();
                }
            }

            // Runs after both branches, so command states are refreshed even when no rows came
            // back.
            this.RaiseCommandChanges();
        }

        protected override bool ValidateItem(RightShipSummaryDetailsViewModel item, IDictionary<string, object> oldValues)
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
                    // The row's Validate runs before the && so that no row is skipped after an
                    // earlier failure.
                    isValid = x.Validate() && isValid;
                });
            }
            return (isValid);
        }

        /// <summary>
        /// Drops the outside callback before the base cleanup.
        /// </summary>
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
