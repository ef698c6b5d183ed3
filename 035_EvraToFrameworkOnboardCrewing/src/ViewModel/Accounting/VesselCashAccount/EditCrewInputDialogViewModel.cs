/*
 * Edits each crew member's onboard days, travel days and overtime hours for a vessel and period.
 * Refresh takes an EarningAndDeductionParameter and builds the row collection. It passes
 * RaiseCommandChanges to the rows, so their edits re-query the save command, which is enabled once
 * any row is dirty. Saving maps each dirty row's three values to the columns of the stand-by,
 * travel expense and stand-by overtime static pay scales and sends them in one update. On success
 * it clears the rows' dirty state and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    /// <summary>
    /// The edit inputs dialog (opened with an <see cref="EarningAndDeductionParameter"/>): each
    /// crew member's onboard days, travel days and overtime hours for the period, saved as static
    /// inputs of their pay scales.
    /// </summary>
    public class EditCrewInputDialogViewModel : BaseNavigationViewModel
    {
        #region Private properties

        private EarningAndDeductionParameter _parameter;
        private EditInputsCollectionViewModel _items;
        private RelayCommand _saveCommand;

        #endregion

        #region Properties

        /// <summary>
        /// The crew rows of the dialog.
        /// </summary>
        public EditInputsCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public string VesselName => _parameter?.VesselName;

        public DateTime? StartDate => _parameter?.StartDate;

        public DateTime? EndDate => _parameter?.EndDate;

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        public EditCrewInputDialogViewModel()
            : base("Edit Inputs", "Edit Inputs")
        {
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // Header values are raised even when the parameter is null or of another type, so the
            // header shows empty. The row collection is then left as it was.
            _parameter = parameter as EarningAndDeductionParameter;
            RaisePropertyChanged(() => VesselName);
            RaisePropertyChanged(() => StartDate);
            RaisePropertyChanged(() => EndDate);

            if (_parameter != null)
            {
                // The previous collection is cleaned before it is replaced, and the new one loads
                // its rows through its own Refresh.
                Items?.Cleanup();
                Items = new EditInputsCollectionViewModel(NavigationContext, RaiseCommandChanges, _parameter);
                Items.Refresh();
            }
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            _saveCommand?.RaiseCanExecuteChanged();
        }

        private bool CanSave()
        {
            // Save is enabled only while at least one row reports IsDirty.
            return Items != null && Items.Any(x => x.IsDirty);
        }

        private async void Save()
        {
            await SaveAsync();
        }

        /// <summary>
        /// Sends every changed row's onboard days, travel days and overtime hours against the
        /// matching static pay scale's column.
        /// </summary>
        private async Task SaveAsync()
        {
            // The pay scale list is read from a static property of
            // OBCrewEarningDeductionDetailsResponseViewModel. When it is null, no input is built
            // and the save returns without calling the service.
            var payScales = OBCrewEarningDeductionDetailsResponseViewModel.StaticPayScales;
            var request = new List<EditInputsRequest>();
            if (payScales != null)
            {
                foreach (var item in Items.Where(x => x.IsDirty && x.Entity != null && x.Entity.ColumnDetail != null))
                {
                    // Each row adds up to three inputs. A pay scale code missing from the list, or
                    // a row without a column for that pay scale id, skips just that input.
                    AddInput(request, item, payScales.FirstOrDefault(z => z.Code == EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY))?.PayScaleId, item.OnboardDays);
                    AddInput(request, item, payScales.FirstOrDefault(z => z.Code == EnumsHelper.GetKeyValue(StaticPayscale.TRAVEL_EXPENSE))?.PayScaleId, item.TravelDays);
                    AddInput(request, item, payScales.FirstOrDefault(z => z.Code == EnumsHelper.GetKeyValue(StaticPayscale.STAND_BY_OVERTIME))?.PayScaleId, item.OverTimeHrs);
                }
            }

            // With nothing to send, no call is made and the dialog stays open with its rows still
            // dirty.
            if (!request.Any())
            {
                return;
            }

            AddIsBusy();
            try
            {
                // A response without OperationSuccess leaves the rows dirty and the dialog open,
                // so the save can be run again; cancellation is swallowed.
                var response = await VMService.DataService.CrewOnboardAPI.UpdateCrewEditInput(request, GetCurrentCancellationToken());
                if (response != null && response.OperationSuccess)
                {
                    Items.ToList().ForEach(x => x.ClearIsDirty());
                    CloseAfterSave();
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private void AddInput(List<EditInputsRequest> request, OBCrewEarningDeductionAndEditInputWrapperViewModel item, string payScaleId, decimal? value)
        {
            // A column is matched by a HeaderId equal to the pay scale id. The request takes that
            // column's account detail and set ids, the vessel, the period start as transaction
            // month, the crew id and the pay scale id as PsnId. A null value is sent as it is.
            var column = string.IsNullOrWhiteSpace(payScaleId) ? null : item.Entity.ColumnDetail.FirstOrDefault(y => y.HeaderId == payScaleId);
            if (column != null)
            {
                request.Add(new EditInputsRequest
                {
                    ObAccountDetailsId = column.ObAccountDetailsId,
                    StaticInputValue = value,
                    VesId = _parameter.VesselId,
                    TransactionMonth = _parameter.StartDate,
                    CrewId = item.CrewId,
                    SetId = column.SetId,
                    PsnId = payScaleId
                });
            }
        }

        public override void Cleanup()
        {
            Items?.Cleanup();
            Items = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
