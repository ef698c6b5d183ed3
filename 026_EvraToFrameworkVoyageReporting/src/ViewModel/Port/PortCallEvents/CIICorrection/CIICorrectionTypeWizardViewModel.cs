/*
 * First wizard step, where the user picks a correction category from a two-level activity list;
 * that choice decides which detail, summary and statements view models the later steps use.
 * Selecting an activity, or restoring one from the shared data in the constructor, records its id,
 * name, child categories and detail view name in fields. GoNext then copies the id and name into
 * the shared data and tells the host, through HasChildCategory, which child categories follow.
 * WizardStepChange maps the detail view name to concrete view models and stores them on the shared
 * data, where the Details, Statements & Documents and Summary steps read them.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIICorrectionTypeWizardViewModel : WizardStepViewModel<PosFuelCorrectionDetailViewModel>
    {
        #region Properties
        /// <summary>
        /// Host callback that takes the selected item's child categories and a flag that is true
        /// only when a detail view name is known; GoBack sends (null, false) to reset it.
        /// </summary>
        public Action<SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel>, bool> HasChildCategory;
        /// <summary>
        /// Raised by SelectionChanged and RaiseOnPropertyChange; Cleanup sets it to null so neither
        /// calls back afterwards.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Id of the chosen activity; CanGoNext turns true only once this is non-blank.
        /// </summary>
        private string _plkId;
        private string _activityName;
        /// <summary>
        /// Detail view name taken from the chosen item; WizardStepChange compares it against three
        /// fixed names, and a null or blank value means no detail models are built.
        /// </summary>
        private string _detailsViewName;
        /// <summary>
        /// Child categories of the chosen item; null or empty marks a leaf category, which changes
        /// how the parent id is set and what GoNext does.
        /// </summary>
        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _childCategories;
        /// <summary>
        /// This list and the tank list below are handed unchanged to the detail and summary view
        /// models.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;
        private List<PortEventAttributeDetail> _tankList;

        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _activityList;
        public SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> ActivityList { get => _activityList; set => Set(() => ActivityList, ref _activityList, value); }
        #endregion

        #region Command

        private RelayCommand _navigateVesselCommand;
        private RelayCommand<string> _selectedActivityCommand;
        #endregion

        #region Command Bindings

        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
        /// <summary>
        /// CanSelectActivity is evaluated with the same id argument the command is executed with.
        /// </summary>
        public RelayCommand<string> SelectedActivityCommand => _selectedActivityCommand ?? (_selectedActivityCommand = new RelayCommand<string>(SelectedActivity, CanSelectActivity));

        #endregion

        #region Constructor

        public CIICorrectionTypeWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData, List<PortEventAttributeMappingDetail> consumptionList, List<PortEventAttributeDetail> tankList, SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> activityList)
            : base(navigationContext, "Correction Type", raiseCommandChanges, sharedData, 1)
        {
            _raiseCommandChanges = raiseCommandChanges;
            _consumptionList = consumptionList;
            _tankList = tankList;
            _activityList = activityList;
            // The returned task is discarded; Initialise contains no await, so its body runs to
            // completion here, before SetActivityList.
            _ = Initialise();
            // Restores an earlier selection from the shared data; it needs _activityList, which is
            // assigned just above.
            SetActivityList();
        }
        #endregion
        #region Method

        public override void GoBack()
        {
            if (HasChildCategory != null)
            {
                // Clears the host's child category list and disables it before the base goes back.
                HasChildCategory(null, false);
            }
            base.GoBack();
        }

        public override bool CanGoNext()
        {
            // Only a non-blank selected id and non-null shared data are needed; no check is made
            // that detail models exist yet.
            if (SharedData != null && !string.IsNullOrWhiteSpace(_plkId))
            {
                return true;
            }
            return false;
        }

        public override void GoNext()
        {
            if (HasChildCategory != null)
            {
                bool isEnable = true;
                // The flag is false when the selected item names no detail view, so the host
                // receives the children but disabled.
                if (string.IsNullOrWhiteSpace(_detailsViewName))
                {
                    isEnable = false;
                }
                HasChildCategory(_childCategories, isEnable);
            }
            if (SharedData != null && SharedData.Entity != null)
            {
                SharedData.PlkIdFuelCorrectionType = _plkId;
                SharedData.ActivityName = _activityName;
                SharedData.ActivityHeader = _activityName;
                // When FcdId is blank and the shared data has no attribute details, the entity
                // gets an empty list that later steps can fill.
                if (string.IsNullOrWhiteSpace(SharedData.FcdId) && SharedData.AttributeDetails == null)
                {
                    SharedData.Entity.AttributeDetails = new List<PosFuelCorrectionAttributeDetail>();
                }

                // For a leaf category, IsCategoryPresent is cleared and the detail models are
                // built again; TypeCheck keeps them if the right type is already in place.
                if (_childCategories == null || !_childCategories.Any())
                {
                    SharedData.IsCategoryPresent = false;
                    WizardStepChange();
                }
            }
            base.GoNext();
        }

        private async Task Initialise()
        {
            // Skipped in view mode; otherwise the shared data is marked at its starting point
            // through SetStartMarkDirty.
            if (SharedData != null && SharedData.Parameter != null && !SharedData.Parameter.IsViewMode)
            {
                SharedData.SetStartMarkDirty();
            }
        }
        private void WizardStepChange()
        {
            // Each branch needs both a name match and TypeCheck, so choosing another activity that
            // uses the same detail type keeps the existing models and what was entered in them.
            // For example, a switch from container to consumption replaces all three models,
            // because the current detail model is the container type. An unknown name changes
            // nothing.
            if (SharedData != null && _detailsViewName != null && _detailsViewName.Equals("CIIContainerDetailsWizardView") && TypeCheck(typeof(CIIContainerDetailsWizardViewModel)))
            {
                // Passes the base RaiseCommandChanges method, not the stored _raiseCommandChanges
                // action.
                SharedData.DetailWizardStepView = new CIIContainerDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _tankList);
                SharedData.SummaryWizardStepView = new CIIContainerSummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
                SharedData.StatementsAndDocumentsWizardStepView = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
            else if (SharedData != null && _detailsViewName != null && _detailsViewName.Equals("CIIConsumptionDetailsWizardView") && TypeCheck(typeof(CIIConsumptionDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIConsumptionDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList);
                SharedData.SummaryWizardStepView = new CIISummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList);
                SharedData.StatementsAndDocumentsWizardStepView = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
            else if (SharedData != null && _detailsViewName != null && _detailsViewName.Equals("CIIEquipmentDetailsWizardView") && TypeCheck(typeof(CIIEquipmentDetailsWizardViewModel)))
            {
                // The equipment branch sets no statements model, so
                // StatementsAndDocumentsWizardStepView keeps any earlier value, or stays null if
                // none was ever set.
                SharedData.DetailWizardStepView = new CIIEquipmentDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _tankList);
                SharedData.SummaryWizardStepView = new CIITankerCargoSummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
        }

        private bool TypeCheck(Type type)
        {
            // True when there is no detail model yet or it has a different runtime type; false
            // when it already has the requested type.
            if (SharedData.DetailWizardStepView == null ||
                !SharedData.DetailWizardStepView.GetType().Equals(type))
            {
                return true;
            }
            return false;
        }

        private void NavigateVessel()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
            }
        }
        /// <summary>
        /// Fills ActivityList with a fixed list of two groups and six child categories, but only
        /// when ActivityList is null; the groups themselves get no PlkId.
        /// </summary>
        private void InitialiseDummyCategoryList()
        {
            if (ActivityList == null)
            {
                ActivityList = new SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel>
                {
                    new PosVesselCorrectionCategoryMappingDetailViewModel(NavigationContext, false)
                    {
                        Name = "Tanker Cargo Operation",
                        ChildCategories = new List<PosVesselCorrectionCategoryMappingDetail>
                        {
                            new PosVesselCorrectionCategoryMappingDetail
                            {
                                PlkId = "C1",
                                Name = "Tankers On Shuttle Vessel Ops",
                                Description = "Write off consumption while acting as a shuttle vessel."
                            },
                            new PosVesselCorrectionCategoryMappingDetail
                            {
                                PlkId = "C2",
                                Name = "Tankers On STS Operation",
                                Description = "Write off consumption during STS Operations"
                            },
                            new PosVesselCorrectionCategoryMappingDetail
                            {
                                PlkId = "C3",
                                Name = "General Operational Tankers",
                                Description = "For all operations undernormal circumstances.\r\n\r\nCargo Discharge, CargoLoading and Cargo Heating"
                            }
                        }
                    },
                    new PosVesselCorrectionCategoryMappingDetailViewModel(NavigationContext, false)
                    {
                        Name = "Voyage Adjustment",
                        ChildCategories = new List<PosVesselCorrectionCategoryMappingDetail>
                        {
                            new PosVesselCorrectionCategoryMappingDetail
                            {
                                PlkId = "C4",
                                Name = "Securing Vessel Safety",
                                Description = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua."
                            },
                            new PosVesselCorrectionCategoryMappingDetail
                            {
                                PlkId = "C5",
                                Name = "Rescue or Medical",
                                Description = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua."
                            },
                            new PosVesselCorrectionCategoryMappingDetail
                            {
                                PlkId = "C6",
                                Name = "Damage to the Ship",
                                Description = "Deviation of voyage for the purpose of saving a life at sea or for persons requiring serious medical attention."
                            }
                        }
                    }
                };
            }
        }

        private void SetActivityList()
        {
            // Runs only when FcdId or the stored type id is non-blank. Every group and child is
            // scanned with no early exit, so the last child matching the parent id or the type id
            // wins.
            if (SharedData != null && (!string.IsNullOrWhiteSpace(SharedData.FcdId) || !string.IsNullOrWhiteSpace(SharedData.PlkIdFuelCorrectionType)))
            {
                foreach (PosVesselCorrectionCategoryMappingDetailViewModel item in ActivityList)
                {
                    foreach (PosVesselCorrectionCategoryMappingDetailViewModel subItem in item.ChildCategoriesCollection)
                    {
                        if (subItem.PlkId == SharedData.PlkIdFuelCorrectionParent || subItem.PlkId == SharedData.PlkIdFuelCorrectionType)
                        {
                            _childCategories = subItem.ChildCategoriesCollection;
                            _detailsViewName = subItem.DetailsViewName;
                            // For a leaf, the parent id becomes the group's id; otherwise it
                            // becomes the child's own id. For example, a stored type C2 with no
                            // children, inside group G, sets _plkId to C2 and the parent to G.
                            if (_childCategories == null || (_childCategories != null && !_childCategories.Any()))
                            {
                                SharedData.PlkIdFuelCorrectionParent = item.PlkId;
                            }
                            else
                            {
                                SharedData.PlkIdFuelCorrectionParent = subItem.PlkId;
                            }
                            _plkId = subItem.PlkId;
                            _activityName = subItem.Name;
                            subItem.IsActivitySelected = true;
                        }
                    }
                }
                // When no entry supplied a view name and the stored type equals the ice operation
                // key, the consumption detail view is used instead.
                if (string.IsNullOrWhiteSpace(_detailsViewName) && !string.IsNullOrWhiteSpace(SharedData.PlkIdFuelCorrectionType) && SharedData.PlkIdFuelCorrectionType == EnumsHelper.GetKeyValue(FuelCorrectionCategoryType.IceOperation))
                {
                    _detailsViewName = "CIIConsumptionDetailsWizardView";
                }
                // Command states are refreshed so Next reflects the restored selection.
                RaiseCommandChanges();
                if (SharedData != null && !string.IsNullOrWhiteSpace(_detailsViewName))
                {
                    WizardStepChange();
                }
            }
        }

        private bool CanSelectActivity(string plkId)
        {
            // In view mode this returns the negation of true, so selection is always disabled;
            // otherwise any non-blank id is allowed. A null SharedData goes to the else branch.
            if (SharedData != null && SharedData.Parameter.IsViewMode)
            {
                return !SharedData.Parameter.IsViewMode;
            }
            else
            {
                return !string.IsNullOrWhiteSpace(plkId);
            }
        }

        private void SelectedActivity(string plkId)
        {
            // A blank id skips the scan but still reaches WizardStepChange below if an earlier
            // selection left a view name.
            if (!string.IsNullOrWhiteSpace(plkId))
            {
                _plkId = plkId;
                // Marks the matching child as selected and clears every other child in all groups,
                // so only one activity stays selected; the parent id follows the same leaf rule as
                // SetActivityList.
                foreach (PosVesselCorrectionCategoryMappingDetailViewModel item in ActivityList)
                {
                    foreach (PosVesselCorrectionCategoryMappingDetailViewModel subItem in item.ChildCategoriesCollection)
                    {
                        if (subItem.PlkId == plkId)
                        {
                            _childCategories = subItem.ChildCategoriesCollection;
                            _activityName = subItem.Name;
                            _detailsViewName = subItem.DetailsViewName;
                            if (_childCategories == null || (_childCategories != null && !_childCategories.Any()))
                            {
                                SharedData.PlkIdFuelCorrectionParent = item.PlkId;
                            }
                            else
                            {
                                SharedData.PlkIdFuelCorrectionParent = subItem.PlkId;
                            }
                            subItem.IsActivitySelected = true;
                        }
                        else
                        {
                            subItem.IsActivitySelected = false;
                        }
                    }
                }
                RaiseCommandChanges();
            }
            // Building the detail models at selection time means the Details step has them ready
            // before GoNext runs.
            if (SharedData != null && !string.IsNullOrWhiteSpace(_detailsViewName))
            {
                WizardStepChange();
            }
        }
        private void SelectionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both handlers only invoke the stored action when it is set, so they do nothing after
            // Cleanup.
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
        }

        private void RaiseOnPropertyChange(object sender = null, PropertyChangedEventArgs eventArgs = null)
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
         }

        public override void Cleanup()
        {
            _raiseCommandChanges = null;
            HasChildCategory = null;
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            if (_activityList != null)
            {
                // The collection's own Cleanup runs before the reference is dropped; _tankList and
                // _childCategories are left as they are.
                _activityList.Cleanup();
                _activityList = null;
            }
            if (_selectedActivityCommand != null)
            {
                _selectedActivityCommand = null;
            }
            if (_consumptionList != null)
            {
                _consumptionList = null;
            }
            // Base cleanup runs last, after the callbacks, commands and lists have been released.
            base.Cleanup();
        }
        #endregion
    }
}
