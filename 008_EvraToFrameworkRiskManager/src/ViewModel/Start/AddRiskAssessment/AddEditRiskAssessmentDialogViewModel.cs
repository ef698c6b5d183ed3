/*
 * Runs a two-tab dialog for adding a vessel risk assessment. Refresh reads the vessel id and name,
 * creates one shared VesselAssessmentViewModel, and builds a general tab and a hazards tab that
 * both receive that same instance. The Save command is enabled while the general tab or the shared
 * object is dirty. It is re-evaluated whenever the shared object raises PropertyChanged or the
 * general tab calls back. Saving validates all tabs, copies tab data into the shared object,
 * checks the hazard rules and awaits the shared object's Save. A successful SaveExecuted clears
 * dirty flags everywhere, broadcasts a message and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.AddRiskAssessment
{
    public class AddEditRiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Rebuilt on every Refresh and set to null in Cleanup; outside design mode it is null
        /// until the first Refresh.
        /// </summary>
        private TabCollectionViewModel _items;
        /// <summary>
        /// Passed into both tabs, so edits in either tab land on this one object, which the Save
        /// flow validates and saves.
        /// </summary>
        private VesselAssessmentViewModel _sharedObject;
        /// <summary>
        /// Filled only when Refresh receives a dictionary; otherwise it keeps its previous value,
        /// or null before any Refresh.
        /// </summary>
        private string _vesselId = null;
        private string _vesselName = null;
        private RelayCommand _saveCommand;

        #region Properties

        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public VesselAssessmentViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        #endregion

        #region Commands

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and cached; CanSaveRiskAssessment decides whether it is
                // enabled.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveRiskAssessment, CanSaveRiskAssessment));
            }
        }
        #endregion

        #region Constructors

        public AddEditRiskAssessmentDialogViewModel()
            : base("Add Risk Assessment", "Add Risk Assessment", null)
        {
            // At runtime no tabs are built here; the designer gets parameterless tabs so the
            // layout can be previewed.
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(
                    this.NavigationContext,
                    new RiskAssessmentGeneralViewModel(),
                    new RiskAssessmentHazardsViewModel()
                );
            }
        }
        #endregion

        #region Protected Methods
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                // The Dictionary indexer throws KeyNotFoundException if either key is absent; a
                // value that is not a string becomes null through the as cast.
                _vesselId = parameters["VesselId"] as string;
                _vesselName = parameters["VesselName"] as string;
            }

            // Must be created before InitialiseData, because both tabs are constructed with this
            // instance.
            SharedObject = new VesselAssessmentViewModel(NavigationContext);
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;

            InitialiseData();
        }

        /// <summary>
        /// Makes bound controls query CanSaveRiskAssessment again, enabling or disabling Save.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Called when the shared object reports its save result; nothing happens unless Data is
        /// true. It clears the dirty state on the collection, every tab, the shared object, its
        /// selected work activity, the navigation context and this view model, so nothing is still
        /// marked unsaved when the dialog closes.
        /// </summary>
        private void SharedObject_SaveExecuted(object sender, EventArgs<bool> eventoccurred)
        {
            if (eventoccurred != null && eventoccurred.Data)
            {
                if (Items != null)
                {
                    Items.ClearIsDirty();
                    if (Items.Any())
                    {
                        // Every tab is cleared through ClearIsDirty. The two known tab types also
                        // get ClearAllIsDirty; GetType equality means subclasses of them are not
                        // matched.
                        Items.ToList().ForEach(x => x.ClearIsDirty());
                        foreach (TabItemViewModel tabitem in Items)
                        {
                            if (tabitem != null && tabitem.GetType() == typeof(RiskAssessmentHazardsViewModel))
                            {
                                var deleteviewmodel = (RiskAssessmentHazardsViewModel)tabitem;
                                if (deleteviewmodel != null)
                                {
                                    deleteviewmodel.ClearAllIsDirty();
                                    deleteviewmodel.ClearIsDirty();
                                }
                            }
                            if (tabitem != null && tabitem.GetType() == typeof(RiskAssessmentGeneralViewModel))
                            {
                                var deleteviewmodel = (RiskAssessmentGeneralViewModel)tabitem;
                                if (deleteviewmodel != null)
                                {
                                    deleteviewmodel.ClearAllIsDirty();
                                    deleteviewmodel.ClearIsDirty();
                                }
                            }

                        }
                    }
                }

                if (SharedObject != null)
                {
                    SharedObject.ClearIsDirty();
                    if (SharedObject.SelectedWorkActivity != null)
                    {
                        SharedObject.SelectedWorkActivity.ClearIsDirty();
                    }
                }

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                ClearIsDirty();
                //Sync newly added Risk Assessment to Motherlist
                Messenger.Default.Send<string>(string.Empty, "NewRAAdded");
                // Runs only after the dirty flags are cleared and the message has been sent.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Any property change on the shared object may change its IsDirty, so Save's enabled state
        /// is re-checked.
        /// </summary>
        private void SharedObject_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }
        #endregion

        private void InitialiseData()
        {
            // Only the general tab gets the RaiseCommandChanged callback, letting it refresh Save
            // when its own state changes. The hazards tab affects Save only through the shared
            // object.
            Items = new TabCollectionViewModel(
                NavigationContext,
                new RiskAssessmentGeneralViewModel(NavigationContext, _vesselName, _vesselId, SharedObject, RaiseCommandChanged),
                new RiskAssessmentHazardsViewModel(NavigationContext, _vesselName, _vesselId, SharedObject)
            );
        }

        /// <summary>
        /// Same effect as RaiseCommandChanges; handed to the general tab as a callback.
        /// </summary>
        public void RaiseCommandChanged()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        #region Save
        /// <summary>
        /// True if a tab whose exact type is RiskAssessmentGeneralViewModel is dirty, or the shared
        /// object is dirty; the hazards tab's own IsDirty is not consulted.
        /// </summary>
        private bool CanSaveRiskAssessment()
        {
            if (Items != null)
            {
                foreach (var tab in Items)
                {
                    if (tab != null && tab.GetType() == typeof(RiskAssessmentGeneralViewModel))
                    {
                        var riskAssessmentGeneralModel = (RiskAssessmentGeneralViewModel)tab;
                        if (riskAssessmentGeneralModel != null && riskAssessmentGeneralModel.IsDirty)
                        {
                            return true;
                        }
                    }
                }
            }

            if ((this.SharedObject != null) && (this.SharedObject.IsDirty))
            {
                return true;
            }

            return false;
        }


        private void SaveRiskAssessment()
        {
            bool isValid = true;
            foreach (var tab in Items)
            {
                // The non-short-circuit & makes every tab run Validate and show its errors, even
                // after an earlier tab has failed.
                isValid = tab.Validate() & isValid;

                if (tab != null && tab.GetType() == typeof(RiskAssessmentHazardsViewModel))
                {
                    var riskAssessmentHazardsViewModel = (RiskAssessmentHazardsViewModel)tab;
                    if (riskAssessmentHazardsViewModel != null)
                    {
                        // SetSaveData runs on each tab whether or not validation passed, before
                        // the shared object is validated.
                        riskAssessmentHazardsViewModel.SetSaveData();
                    }
                }
                if (tab != null && tab.GetType() == typeof(RiskAssessmentGeneralViewModel))
                {
                    var riskAssessmentGeneralModel = (RiskAssessmentGeneralViewModel)tab;
                    if (riskAssessmentGeneralModel != null)
                    {
                        riskAssessmentGeneralModel.SetSaveData();
                    }
                }
            }
            isValid = SharedObject.Validate() & isValid;
            if (isValid)
            {
                if (SharedObject != null && SharedObject.Entity != null)
                {
                    if (SharedObject.Entity.VesselAssessmentHazardDetails != null && SharedObject.Entity.VesselAssessmentHazardDetails.Any())
                    {
                        // Becomes 1 when a hazard breaks the control-measure rule, which blocks
                        // the save below.
                        int hazScoreCnt = 0;
                        foreach (HazardsDetail hzdobj in SharedObject.Entity.VesselAssessmentHazardDetails)
                        {
                            if (hzdobj != null && hzdobj.HazardActiveStatus)
                            {
                                // Only the first character of HazardRiskFactor is parsed. For
                                // example "4…" gives 4, which is greater than 2 and so needs
                                // further measures, while "2…" passes. A non-digit first character
                                // makes Convert throw FormatException.
                                int ChkHazRisk = Convert.ToInt16(hzdobj.HazardRiskFactor.Substring(0, 1));
                                if (ChkHazRisk != 0 && ChkHazRisk > 2)
                                {
                                    // The first active hazard rated 3 or more with a null or empty
                                    // list of additional control measures triggers one alert and
                                    // stops the loop.
                                    if (hzdobj.AdditionalControlMeasureDetails == null || (hzdobj.AdditionalControlMeasureDetails != null && !hzdobj.AdditionalControlMeasureDetails.Any()))
                                    {
                                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Exclamation, "Add further control measures for all hazards with risk factor 3 or more.");
                                        hazScoreCnt = hazScoreCnt + 1;
                                        break;
                                    }
                                }
                            }
                        }

                        if (hazScoreCnt == 0)
                        {
                            // The vessel id from Refresh and Active set to false are written just
                            // before saving.
                            SharedObject.VesselId = _vesselId;
                            SharedObject.Active = false;
                            // The task is not awaited, so this method returns at once; the outcome
                            // arrives through SaveExecuted.
                            var task = SaveAsync();
                        }
                    }
                    else
                    {
                        // Shown when the hazard list is null or empty, so an assessment with no
                        // hazards is never saved.
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Exclamation, "Risk assessment should have at least one hazard added.");
                    }
                }
            }
        }

        private async System.Threading.Tasks.Task SaveAsync()
        {
            // The busy indicator is shown while the shared object's Save is awaited.
            AddIsBusy();

            await SharedObject.Save();

            RemoveIsBusy();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (this.Items != null)
            {
                ((SpecialisedObservableCollection<TabItemViewModel>)Items).CleanupItems();
                Items.Clear();
                ((SpecialisedObservableCollection<TabItemViewModel>)(Items)).Cleanup();
                Items = null;
            }

            if (SharedObject != null)
            {
                // Both handlers are detached before SharedObject.Cleanup, so events raised during
                // or after cleanup do not reach this disposed dialog.
                SharedObject.PropertyChanged -= SharedObject_PropertyChanged;
                SharedObject.SaveExecuted -= SharedObject_SaveExecuted;
                SharedObject.Cleanup();
                SharedObject = null;
            }

            if (_saveCommand != null)
            {
                // Dropping the cached command means a later SaveCommand access would create a new
                // one.
                _saveCommand = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
