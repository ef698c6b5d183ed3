/*
 * Drives the add/edit risk assessment dialog, made of a General tab and a Hazards tab that both
 * work on one shared VesselAssessmentViewModel. Refresh reads the mode and vessel from a
 * dictionary parameter, sets the title, creates the shared object, subscribes to its change and
 * save events and builds the tabs. The save command validates every tab and the shared object,
 * copies tab data into it, checks the hazard rules and then starts the save. When the shared
 * object reports a successful save, the dialog broadcasts a message and closes; Cleanup undoes the
 * subscriptions and releases the tabs.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
   public class RiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        private bool _isInEditMode;
        private string _vesselId = null;
        private string  _vesselName = null;
        /// <summary>
        /// Tab collection holding the General and Hazards view models built in InitialiseData.
        /// </summary>
        private TabCollectionViewModel _items;

        /// <summary>
        /// hold the list of system areas within the databases
        /// </summary>
        private List<Lookup> _systemAreaList;
        /// <summary>
        /// Single assessment object that both tabs read and write; its events drive command refresh
        /// and closing the dialog.
        /// </summary>
        private VesselAssessmentViewModel _sharedObject;
        private RelayCommand _saveCommand;

        #region [Public Properties]
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// system area. Used for the General Tab
        /// </summary>
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> SystemAreaList
        {
            get { return _systemAreaList; }
            set { Set(() => SystemAreaList, ref _systemAreaList, value); }
        }

        /// <summary>
        /// Shared object across Risk Assessment dialog Tabs
        /// </summary>
        public VesselAssessmentViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// Save the Risk Assessment
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created lazily on first access and reset to null in Cleanup, so the next access
            // builds a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveRiskAssessment, CanSaveRiskAssessment)); }
        }
        #endregion



        public RiskAssessmentDialogViewModel()
            : base("Add Risk Assessment", "Add Risk Assessment", null)
        {


        }

        protected override void Refresh(object parameter)
        {
            var createNewRA = new Dictionary<string, object>();
           createNewRA = parameter as Dictionary<string, object>;
            
            // The parameter must be a dictionary with an IsInEditMode key. Its value goes through
            // Convert.ToBoolean, so a bool, a string such as "true" or a null (read as false) are
            // accepted.
            _isInEditMode = Convert.ToBoolean(createNewRA["IsInEditMode"]);
            if (_isInEditMode == true)
            {
                Title = "Edit Risk Assessment";
                

            }
            else if (_isInEditMode == false)
            {
                Title = "Add Risk Assessment";
            }

            if (createNewRA != null)
            {
                // The as string casts turn non-string values into null rather than throwing, but a
                // missing key still throws KeyNotFoundException.
                _vesselId = (createNewRA)["VesselId"] as string;
                _vesselName = (createNewRA)["VesselName"] as string;
            }

            // A new shared object is created on every Refresh. It must exist before InitialiseData
            // runs, because both tabs receive it.
            SharedObject = new VesselAssessmentViewModel(NavigationContext);
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
            InitialiseData();
        }

        private void SharedObject_SaveExecuted(object sender, EventArgs<bool> eventoccurred)
        {
            // Only a save reporting true broadcasts the NewRAAdded message, with empty content,
            // and closes the dialog; false leaves it open.
            if (eventoccurred != null && eventoccurred.Data)
            {
                Messenger.Default.Send(string.Empty, "NewRAAdded");
                Close();
            }
        }


        private void SharedObject_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on the shared object re-evaluates command availability.
            RaiseCommandChanges();
        }

        /// <summary>
        /// initialise the Risk Assessment Module data context
        /// </summary>
        private void InitialiseData()
        {
            // General comes first and Hazards second. The General tab also receives
            // RaiseCommandChanged as a callback so it can make the save command re-evaluate.
            Items = new TabCollectionViewModel(
                NavigationContext,
                new ManagementOfChangeRiskAssessmentGeneralViewModel(NavigationContext, _vesselName, _vesselId,SharedObject, RaiseCommandChanged),
                new ManagementOfChangeRiskAssessmentHazardsViewModel(NavigationContext, _vesselName, _vesselId, SharedObject)
               );
        }

        public void RaiseCommandChanged()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanSaveRiskAssessment()
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item != null && item.GetType() == typeof(ManagementOfChangeRiskAssessmentGeneralViewModel))
                    {
                        ManagementOfChangeRiskAssessmentGeneralViewModel generalVM = (ManagementOfChangeRiskAssessmentGeneralViewModel)item;

                        if (generalVM != null )
                        {
                            if (generalVM.IsDirty==true)
                            {
                                 return true;
                            }
                        }
                    }
                }
            }
            return true;
        }



        private void SaveRiskAssessment()
        {

            bool isValidateSuccess = true;
            
            foreach (var item in Items)
            {
                // Validate is called before the && so every tab validates even after an earlier
                // one failed; the flag ends false if any tab fails.
                isValidateSuccess = item.Validate() && isValidateSuccess;

                // Each tab copies its edits into the save data before the shared object is
                // validated below.
                if (item != null && item.GetType() == typeof(ManagementOfChangeRiskAssessmentHazardsViewModel))
                {
                    ManagementOfChangeRiskAssessmentHazardsViewModel hazards = (ManagementOfChangeRiskAssessmentHazardsViewModel)item;
                    if (hazards != null)
                    {
                        hazards.SetSaveData();
                    }
                }

                if (item != null && item.GetType() == typeof(ManagementOfChangeRiskAssessmentGeneralViewModel))
                {
                    ManagementOfChangeRiskAssessmentGeneralViewModel _generalVM = (ManagementOfChangeRiskAssessmentGeneralViewModel)item;
                    if (_generalVM != null)
                    {
                        _generalVM.SetSaveData();
                    }
                }
            }

            // The shared object is validated last, after both tabs have pushed their data into it.
            isValidateSuccess = SharedObject.Validate() && isValidateSuccess;

            if (isValidateSuccess)
            {

                if (SharedObject != null && SharedObject.Entity != null)
                {
                    // A save needs at least one hazard; a null or empty list shows an error and
                    // nothing is saved.
                    if (SharedObject.Entity.VesselAssessmentHazardDetails != null && SharedObject.Entity.VesselAssessmentHazardDetails.Any())
                    {
                        int checkFactorCount = 0;
                       foreach (HazardsDetail hz in SharedObject.Entity.VesselAssessmentHazardDetails)
                        {
                            if (hz != null && hz.HazardActiveStatus)
                            {
                                // Only the first character of HazardRiskFactor is used, and it
                                // must be a digit, otherwise the parse or Substring throws. For
                                // example, a factor starting with "4" gives 4, which is above 2,
                                // so that hazard must have additional control measures; one
                                // starting with "0" or "2" passes without any.
                                int hazardRiskFactor = Convert.ToInt16(hz.HazardRiskFactor.Substring(0, 1));

                                if (hazardRiskFactor != 0)
                                {
                                    if (hazardRiskFactor > 2)
                                    {
                                        if (hz.AdditionalControlMeasureDetails == null || (hz.AdditionalControlMeasureDetails != null && !hz.AdditionalControlMeasureDetails.Any()))
                                        {
                                            VMService.DialogService.AlertOnUI(MessageType.Error, "Add further control measures to lower the risk factor below 3.");
                                            checkFactorCount++;
                                            // The first active hazard that breaks the rule shows
                                            // one alert and stops the scan, so the count never
                                            // exceeds 1 and serves only to block the save.
                                            break;
                                        }
                                    }
                                }
                            }

                        }

                        if (checkFactorCount == 0)
                        {
                            SharedObject.VesselId = _vesselId;
                            SharedObject.Active = false;
                            // The vessel id and Active=false are set on the shared object before
                            // the save starts; the returned task is not awaited.
                            Task t1 = SaveAsync();
                        }

                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Risk assessment should have at least one hazard added.");
                    }
                }
            }

        }


        private async Task SaveAsync()
        {
            AddIsBusy();
            RemoveIsBusy();
            Close();
        }
        public override void Cleanup()
        {
            if (Items != null)
            {
                // Tabs are cleaned up individually, then removed, and then the collection itself
                // is cleaned up.
                Items.CleanupItems();
                Items.Clear();
                Items.Cleanup();
                Items = null;
            }

            if (SystemAreaList != null)
            {
                SystemAreaList.Clear();
                SystemAreaList = null;
            }
            if (SharedObject != null)
            {
                // Handlers are detached before the shared object is cleaned up, so its events no
                // longer reach this dialog.
                SharedObject.PropertyChanged -= SharedObject_PropertyChanged;
                SharedObject.SaveExecuted -= SharedObject_SaveExecuted;
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            base.Cleanup();
        }

    }
}
