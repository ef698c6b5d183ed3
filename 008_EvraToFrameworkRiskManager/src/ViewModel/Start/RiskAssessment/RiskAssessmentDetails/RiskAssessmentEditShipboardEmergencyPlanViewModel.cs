/*
 * Loads, edits and saves the set of shipboard emergency plan entries linked to one risk assessment
 * vessel record. Refresh stores the record id, builds a new collection view model and subscribes
 * to its two events. A selected-item change starts GetData, which fetches the stored entries into
 * _sEPData, hides the matching items and recomputes the counts. Saving first merges the
 * collection's state into _sEPData through SetSaveData, then sends that list, reports the outcome,
 * clears dirty flags, broadcasts a message and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    public class RiskAssessmentEditShipboardEmergencyPlanViewModel : BaseNavigationViewModel
    {
        #region Instance Variables
        /// <summary>
        /// Set only in Refresh, passed to the load call and stamped as RavId on every
        /// VesselBookmarkDetail that SetSaveData creates.
        /// </summary>
        string _riskAssessmentVesselId;
        private ShipboardEmergencyPlanCollectionViewModel _shipboardEmergencyPlanList;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties

        public ShipboardEmergencyPlanCollectionViewModel ShipboardEmergencyPlanList
        {
            get
            {
                return _shipboardEmergencyPlanList;
            }
            set
            {
                Set(() => ShipboardEmergencyPlanList, ref _shipboardEmergencyPlanList, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access, so the null check in RaiseCommandChanges always passes;
                // its enabled state comes from CanSaveShipboardEmergencyPlan.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveShipboardEmergencyPlan, CanSaveShipboardEmergencyPlan));
            }
        }
        #endregion

        /// <summary>
        /// Shared by GetData, SetSaveData, CanSaveShipboardEmergencyPlan and SaveSEP: null until a
        /// load assigns it, then the stored entries, then the merged list that is sent.
        /// </summary>
        List<VesselBookmarkDetail> _sEPData = null;

        #region CTOR

        public RiskAssessmentEditShipboardEmergencyPlanViewModel()
            : base("Edit Shipboard Emergency Plan", "Edit Shipboard Emergency Plan")
        {
            // Design-time sample of two visible items and one hidden, giving AvailableSEPCount 2
            // and SEPCount 1.
            if (IsInDesignMode)
            {
                ShipboardEmergencyPlanList = new ShipboardEmergencyPlanCollectionViewModel();
                ShipboardEmergencyPlanList.Add(new global::EvraTo.Framework.Common.Module.ViewModel.Vessel.BookmarkDetailViewModel(new BookmarkDetail(), NavigationContext) { BklNumber = "SEP101", BklTitle = "Check the tool box.", IsSEPVisible = true });
                ShipboardEmergencyPlanList.Add(new global::EvraTo.Framework.Common.Module.ViewModel.Vessel.BookmarkDetailViewModel(new BookmarkDetail(), NavigationContext) { BklNumber = "SEP102", BklTitle = "Prepare the emergency boat.", IsSEPVisible = true });
                ShipboardEmergencyPlanList.Add(new global::EvraTo.Framework.Common.Module.ViewModel.Vessel.BookmarkDetailViewModel(new BookmarkDetail(), NavigationContext) { BklNumber = "SEP103", BklTitle = "Change the route", IsSEPVisible = false });
                ShipboardEmergencyPlanList.SelectedItem = ShipboardEmergencyPlanList.FirstOrDefault();
                ShipboardEmergencyPlanList.AvailableSEPCount = ShipboardEmergencyPlanList.Where(x => x.IsSEPVisible).Count();
                ShipboardEmergencyPlanList.SEPCount = ShipboardEmergencyPlanList.Where(x => !x.IsSEPVisible).Count();
            }
        }
        #endregion

        protected override void Refresh(object parameter)
        {
            // The cast throws if the parameter is a non-string object; a null parameter leaves the
            // id null.
            _riskAssessmentVesselId = (string)parameter;
            ShipboardEmergencyPlanList = new ShipboardEmergencyPlanCollectionViewModel(NavigationContext);
            // Handlers are attached before the collection's Refresh call, so any event raised
            // during that refresh reaches this view model.
            ShipboardEmergencyPlanList.selectedItemChanged += GetShipboardEmergencyPlans;
            ShipboardEmergencyPlanList.selectionChanged += ShipboardEmergencyPlanListChanged;
            ShipboardEmergencyPlanList.Refresh();
        }

        #region Commands
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        private void ShipboardEmergencyPlanListChanged()
        {
            RaiseCommandChanges();
        }

        private void GetShipboardEmergencyPlans()
        {
            // The task is not awaited, so the handler returns before the data arrives.
            var t = GetData();
        }

        /// <summary>
        /// Set save data
        /// </summary>
        private void SetSaveData()
        {
            // With nothing loaded, the list is built from hidden items only; for example, with A
            // visible and B hidden, _sEPData becomes [B], and with no hidden item it stays
            // unchanged.
            if (_sEPData == null || (_sEPData != null && !_sEPData.Any()))
            {
                if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any(x => x.IsSEPVisible == false))
                {
                    _sEPData = new List<VesselBookmarkDetail>();
                    _sEPData.AddRange(ShipboardEmergencyPlanList.Where(x => x.IsSEPVisible == false).ToList().Select(y => new VesselBookmarkDetail()
                    {
                        BklDocumentUrl = y.BklDocumentUrl,
                        BklId = y.BklId,
                        BklNumber = y.BklNumber,
                        BklTitle = y.BklTitle,
                        BklType = y.BklType,
                        RavId = _riskAssessmentVesselId,
                    }).ToList());

                }
            }
            else
            {
                if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
                {
                    foreach (var selectedSEP in ShipboardEmergencyPlanList)
                    {
                        // An item already stored gets RvbDeleted set to its IsSEPVisible, so a
                        // stored item shown again is flagged deleted. An unstored item is added
                        // only if hidden; for example, with [A] loaded, A now visible and C
                        // hidden, A becomes RvbDeleted true and C is appended.
                        if (_sEPData.Any(x => x.BklId.Equals(selectedSEP.BklId)))
                        {
                            _sEPData.Where(x => x.BklId.Equals(selectedSEP.BklId)).FirstOrDefault().RvbDeleted = selectedSEP.IsSEPVisible;
                        }
                        else
                        {
                            if (selectedSEP.IsSEPVisible == false)
                            {
                                _sEPData.Add(new VesselBookmarkDetail()
                                {
                                    BklDocumentUrl = selectedSEP.BklDocumentUrl,
                                    BklId = selectedSEP.BklId,
                                    BklNumber = selectedSEP.BklNumber,
                                    BklTitle = selectedSEP.BklTitle,
                                    BklType = selectedSEP.BklType,
                                    RavId = _riskAssessmentVesselId,
                                });
                            }
                        }
                    }
                }
            }


        }

        private async Task GetData()
        {
            // Uses the same release-then-create sequence as SaveSEP, so both calls work through
            // one current token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // If cancelled, _sEPData keeps its earlier value and the marking below still runs
                // on it.
                _sEPData = await VMService.DataService.VesselServiceCoreAPI.GetRiskAssessmentSEPDetail(_riskAssessmentVesselId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Each stored entry whose BklId matches an item hides that item and sets
            // IsSEPRemoveCheck. For example, with 5 items and 2 matches, AvailableSEPCount becomes
            // 3 and SEPCount 2. The counts are recomputed only when both lists are non-empty.
            if (_sEPData != null && _sEPData.Any() && ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any()
                )
            {
                foreach (var existedSEP in _sEPData)
                {
                    if (ShipboardEmergencyPlanList.Any(x => x.BklId.Equals(existedSEP.BklId)))
                    {
                        ShipboardEmergencyPlanList.Where(x => x.BklId.Equals(existedSEP.BklId)).FirstOrDefault().IsSEPVisible = false;
                        ShipboardEmergencyPlanList.Where(x => x.BklId.Equals(existedSEP.BklId)).FirstOrDefault().IsSEPRemoveCheck = true;
                    }
                }
                ShipboardEmergencyPlanList.AvailableSEPCount = ShipboardEmergencyPlanList.Where(x => x.IsSEPVisible).Count();
                ShipboardEmergencyPlanList.SEPCount = ShipboardEmergencyPlanList.Where(x => !x.IsSEPVisible).Count();
            }

        }
        private bool CanSaveShipboardEmergencyPlan()
        {
            // Enabled when stored data exists and any item is dirty, or when any hidden item is
            // dirty. With nothing loaded, a dirty visible item leaves it disabled and a dirty
            // hidden item enables it.
            if (ShipboardEmergencyPlanList != null && ((_sEPData != null && _sEPData.Any() && ShipboardEmergencyPlanList.Any(x => x.IsDirty))
                || ShipboardEmergencyPlanList.Any(x => !x.IsSEPVisible && x.IsDirty))
                )
                return true;
            else
                return false;
        }

        private void SaveShipboardEmergencyPlan()
        {
            // An empty or missing collection skips both the merge and the save.
            if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
            {
                // The merge must run before SaveSEP, because SaveSEP sends _sEPData exactly as it
                // stands.
                SetSaveData();
                var t = SaveSEP();
            }
        }


        private async Task SaveSEP()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<VesselBookmarkDetail> result = null;
            AddIsBusy();
            try
            {

                result = await VMService.DataService.VesselServiceCoreAPI.SaveRiskAssessmentSEPDetail(_sEPData, token);


            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, from cancellation or from the service, shows the error alert. Either
            // way the dirty flags are cleared and the view closes.
            if (result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Shipboard emergency plan updated succcessfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Shipboard emergency plan updation failed.");
            }
            if (ShipboardEmergencyPlanList != null)
            {
                // Both the collection's own flag and each item's flag are cleared, since
                // CanSaveShipboardEmergencyPlan checks item IsDirty.
                ShipboardEmergencyPlanList.ClearIsDirty();
                if (ShipboardEmergencyPlanList.Any())
                {
                    ShipboardEmergencyPlanList.ToList().ForEach(x => x.ClearIsDirty());
                }
            }
            // Sends an empty string under the "UpdateSideFilterItem" token; only recipients
            // registered for that token receive it.
            Messenger.Default.Send<string>(string.Empty, "UpdateSideFilterItem");
            CloseAfterSave();
        }
        #endregion

        #region IDisposable Support
        public override void Cleanup()
        {
            // Both handlers are detached before the collection's own Cleanup, so no event reaches
            // this view model afterwards.
            if (ShipboardEmergencyPlanList != null)
            {
                ShipboardEmergencyPlanList.selectedItemChanged -= GetShipboardEmergencyPlans;
                ShipboardEmergencyPlanList.selectionChanged -= ShipboardEmergencyPlanListChanged;
                ShipboardEmergencyPlanList.Cleanup();

                ShipboardEmergencyPlanList = null;
            }

            if (_saveCommand != null)
                _saveCommand = null;

            // The list is emptied and then dropped, so a later save command would start from null
            // data.
            if (_sEPData != null)
            {
                _sEPData.Clear();
                _sEPData = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
