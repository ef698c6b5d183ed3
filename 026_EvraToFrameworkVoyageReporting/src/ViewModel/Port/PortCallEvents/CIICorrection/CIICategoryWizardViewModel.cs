/*
 * Lets the user pick one fuel-correction category from CategoryList, records it in the shared
 * PosFuelCorrectionDetailViewModel, and on advancing builds the later detail, summary and
 * statements step view models that fit that category. SelectedActivityCommand marks one item as
 * selected and stores its plk id, name and details view name. Once an id is stored, CanGoNext
 * allows advancing. GoNext then copies the choice into SharedData.Entity and lets WizardStepChange
 * swap in the follow-on steps. The consumption and tank lists given to the constructor are held
 * here only to be handed on to those later steps.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIICategoryWizardViewModel : WizardStepViewModel<PosFuelCorrectionDetailViewModel>
    {
        #region Variables

        private Action _raiseCommandChanges;
        private string _detailsViewName;
        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _categoryList;
        private string _plkId;
        private string _activityName;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        private List<PortEventAttributeDetail> _tankList;

        #endregion

        #region Classes for ICommands


        public SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> CategoryList
        {
            get
            {
                return _categoryList;
            }
            set
            {
                Set(() => CategoryList, ref _categoryList, value);
            }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        private RelayCommand<string> _selectedActivityCommand;
        public RelayCommand<string> SelectedActivityCommand
        {
            get
            {
                // The can-execute delegate is CanSelectActivity, so the view disables selection in
                // view mode and for blank ids.
                return _selectedActivityCommand ?? (_selectedActivityCommand = new RelayCommand<string>(SelectedActivity, CanSelectActivity));
            }
        }

        #endregion

        #region Constructor
        public CIICategoryWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData,
             List<PortEventAttributeMappingDetail> consumptionList, List<PortEventAttributeDetail> tankList) : base(navigationContext, "Select Category", raiseCommandChanges, sharedData, 2)
        {
            _raiseCommandChanges = raiseCommandChanges;
            _consumptionList = consumptionList;
            _tankList = tankList;
            InitialiseDummyData();
        }

        #endregion

        #region function

        /// <summary>
        /// In view mode this returns false for any id. Otherwise it only requires a non-blank id.
        /// </summary>
        bool CanSelectActivity(string plkId)
        {

            if (SharedData.Parameter.IsViewMode)
            {
                return false;
            }
            else
            {
                return !String.IsNullOrWhiteSpace(plkId);
            }
        }

        /// <summary>
        /// A blank id is ignored, so the previous selection stays. For items "A" and "B", selecting
        /// "B" clears A's flag, sets B's, and takes B's name and details view. If several items
        /// share the id, each is flagged and the last one's values win. _plkId is stored even when
        /// no item matches, which leaves the name and view from any earlier selection.
        /// </summary>
        public void SelectedActivity(string plkId)
        {
            if (!String.IsNullOrWhiteSpace(plkId))
            {
                _plkId = plkId;
                foreach (var item in CategoryList)
                {
                    if (item.PlkId == plkId)
                    {
                        SharedData.PlkIdFuelCorrectionType = item.PlkId;
                        _activityName = item.Name;
                        _detailsViewName = item.DetailsViewName;
                        item.IsActivitySelected = true;
                    }
                    else
                    {
                        item.IsActivitySelected = false;
                    }
                }
                // Re-queries the wizard commands so Next picks up the new CanGoNext result.
                RaiseCommandChanges();
            }
        }
        public override bool CanGoNext()
        {
            // True only after SelectedActivity has stored a non-blank id.
            return SharedData != null && !string.IsNullOrWhiteSpace(_plkId);
        }

        /// <summary>
        /// With a null Entity nothing is copied and the step views are not rebuilt, but base.GoNext
        /// still runs.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                SharedData.Entity.PlkIdFuelCorrectionType = _plkId;
                SharedData.Entity.ActivityName = _activityName;
                // A new list is created only for a record with no FcdId that has no list yet. An
                // existing list is kept.
                if (String.IsNullOrWhiteSpace(SharedData.FcdId) && SharedData.AttributeDetails == null)
                {
                    SharedData.AttributeDetails = new List<PosFuelCorrectionAttributeDetail>();
                   
                }
                SharedData.CategoryHeader = _activityName;
                SharedData.IsCategoryPresent = true;
                WizardStepChange();
            }
            base.GoNext();
        }

        /// <summary>
        /// Maps the stored details view name to a view type name and builds the matching steps. If
        /// no name matches, the current steps stay. The equipment branch sets no statements step,
        /// so any earlier one remains. The container branch passes only the tank list.
        /// </summary>
        private void WizardStepChange()
        {
            // TypeCheck stops a rebuild when the detail step already has this exact type, so
            // choosing the same category again keeps the existing step view models.
            if (SharedData != null
                && _detailsViewName != null
                && _detailsViewName.Equals(typeof(CIIContainerDetailsWizardView).Name)
                && TypeCheck(typeof(CIIContainerDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIContainerDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _tankList);
                SharedData.SummaryWizardStepView = new CIIContainerSummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
                SharedData.StatementsAndDocumentsWizardStepView = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);

            }
            else if(SharedData != null
                && _detailsViewName != null
                && _detailsViewName.Equals(typeof(CIIConsumptionDetailsWizardView).Name)
                && TypeCheck(typeof(CIIConsumptionDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIConsumptionDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList);
                SharedData.SummaryWizardStepView = new CIISummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList);
                SharedData.StatementsAndDocumentsWizardStepView = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
            else if (SharedData != null
                && _detailsViewName != null
                && _detailsViewName.Equals(typeof(CIIEquipmentDetailsWizardView).Name)
                && TypeCheck(typeof(CIIEquipmentDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIEquipmentDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _tankList);
                SharedData.SummaryWizardStepView = new CIITankerCargoSummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }

        }
        /// <summary>
        /// Compares exact runtime types, so a subclass of the target type still counts as different
        /// and is replaced.
        /// </summary>
        private bool TypeCheck(Type type)
        {
            if (SharedData.DetailWizardStepView == null || !SharedData.DetailWizardStepView.GetType().Equals(type))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Does nothing when the vessel id is blank.
        /// </summary>
        private void NavigateVessel()
        {
            if (!String.IsNullOrWhiteSpace(SharedData.VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
            }
        }
        #endregion

        #region Dummy Data

        void InitialiseDummyData()
        {
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Drops the command and list references. The category list's own Cleanup runs before its
        /// reference is cleared, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            if (_categoryList != null)
            {
                _categoryList.Cleanup();
                _categoryList = null;
            }
            if (_consumptionList != null)
            {
                _consumptionList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
