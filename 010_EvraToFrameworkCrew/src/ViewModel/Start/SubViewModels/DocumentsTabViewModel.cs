/*
 * Builds the documents tab of a crew record as a lazily created collection of child tabs, each
 * added only when its "Crew" module security key grants permission. Two callbacks from the owner
 * are handed down: one straight to the documents child and one, through a wrapper, to the policy
 * assignment child. Refresh stores the crew item and forwards it to the children, and OnSelected
 * turns the selected child's class name into a navigation URL. SetProperties selects a requested
 * child and passes extra data to the documents, dispensation and attachments children. Cleanup
 * releases the children and stored items.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class DocumentsTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Created on first read of Items, so the permission checks run then rather than in the
        /// constructor.
        /// </summary>
        INavigationChildCollection _items;
        BaseScrollItem<CrewWorkingList> _refreshParameter;
        private BaseScrollItem<CrewWorkingListViewModel> _crewWorkigListDetail;
        private Action _onRequestedLogTabSelection;
        private Action _onSeamanRegistrationNumberChanged;
        /// <summary>
        /// The first access, from Refresh, OnSelected or SetProperties, builds the children; after
        /// Cleanup nulls the field, a later access would build a fresh set with new permission
        /// checks.
        /// </summary>
        public INavigationChildCollection Items
        {
            get
            {
                return _items ?? (_items = GetChildItems());
            }
        }
        
        /// <summary>
        /// The callbacks are only stored here and reach the children when Items is first built.
        /// </summary>
        public DocumentsTabViewModel(INavigationContext navigationContext, Action onRequestedLogTabSelection, Action onSeamanRegistrationNumberChanged)
            : base(navigationContext, "DOCUMENTS", false)
        {
            _onRequestedLogTabSelection = onRequestedLogTabSelection;
            _onSeamanRegistrationNumberChanged = onSeamanRegistrationNumberChanged;
        }
        
        /// <summary>
        /// Matching uses the exact class name from SubTabToBeSelected.ToString(); each type check
        /// below handles one child kind, and the loop stops at the first name match.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data != null && data.Entity != null)
            {
                if (data.Entity.SubTabToBeSelected.HasValue)
                {
                    var tabCollection = Items as TabCollectionViewModel;

                    if (tabCollection != null && tabCollection.Any())
                    {
                        // Every child is deselected first, so if the requested name matches none
                        // of them, all stay deselected.
                        tabCollection.ToList().ForEach(x => x.IsSelected = false);
                    }

                    foreach (var item in Items)
                    {
                        if (item.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                        {
                            if (item.GetType() == typeof(DispensationTabViewModel))
                            {
                                // Dispensation is selected and then given the whole data item.
                                var dispensationTabModel = item as DispensationTabViewModel;
                                if (dispensationTabModel != null)
                                {
                                    dispensationTabModel.IsSelected = true;
                                    dispensationTabModel.SetProperties(data);
                                }
                            }
                            
                            if (item.GetType() == typeof(DocumentsViewModel))
                            {                                
                                // The documents child receives the entity's document id,
                                // description and primary-validity flag before it is selected.
                                var docViewModel = item as Documents.DocumentsViewModel;
                                if (data != null && data.Entity != null)                                
                                    docViewModel.SetDocumentId(data.Entity.DocumentId, data.Entity.DocumentDesc, data.Entity.IsValidPrimary);


                                if (docViewModel != null)
                                {
                                    docViewModel.IsSelected = true;
                                }
                            }
                            
                            if (item.GetType() == typeof(PolicyAssignmentTabViewModel))
                            {
                                // Policy assignment, OceanLMS and core certificate children are
                                // only selected, with no extra data.
                                var policyAssViewModel = item as PolicyAssignmentTabViewModel;
                                if (policyAssViewModel != null)
                                {
                                    policyAssViewModel.IsSelected = true;
                                }
                            }
                            
                            if (item.GetType() == typeof(AttachmentsViewModel))
                            {
                                // Attachments, like dispensation, is selected and then given the
                                // whole data item.
                                var attachmentsViewModel = item as AttachmentsViewModel;
                                if (attachmentsViewModel != null)
                                {
                                    attachmentsViewModel.IsSelected = true;
                                    attachmentsViewModel.SetProperties(data);
                                }
                            }

                            if (item.GetType() == typeof(OceanLMSViewTabModel))
                            {
                                var oceanLMSViewTabModel = item as OceanLMSViewTabModel;
                                if (oceanLMSViewTabModel != null)
                                {
                                    oceanLMSViewTabModel.IsSelected = true;
                                }
                            }
                            if (item.GetType() == typeof(CoreCertificateCheckTabViewModel))
                            {
                                var CoreCertificateViewModel = item as CoreCertificateCheckTabViewModel;
                                if (CoreCertificateViewModel != null)
                                {
                                    CoreCertificateViewModel.IsSelected = true;
                                }
                            }
                            // Ends the search at the first child whose class name matched,
                            // whichever branch handled it.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the banking tab, no child is created selected here; six independent checks give
        /// zero to six children in the order written, and an empty collection is still returned.
        /// </summary>
        private INavigationChildCollection GetChildItems()
        {            
            var items = new List<TabItemViewModel>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "8F7A0AD7-3B2B-467B-8F20-3753C13AD671").Permission)
            {
                // Passes the owner's registration-number callback straight through, so it may be
                // null here.
                items.Add(new DocumentsViewModel(NavigationContext, _onSeamanRegistrationNumberChanged) { IsSelected = false });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "8E4ED4B2-075E-4692-848D-CC577ACFE3CE").Permission)
            {
                items.Add(new CoreCertificateCheckTabViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "85CDCD85-3554-4D67-9A2F-4BAC05ADD750").Permission)
            {
                items.Add(new OceanLMSViewTabModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "8DD3F0DE-6ABC-4B08-AC04-0F08D1A58CDB").Permission)
            {
                items.Add(new DispensationTabViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "E3BEF1A8-220D-45FE-9072-26CC2F4FA62D").Permission)
            {
                items.Add(new AttachmentsViewModel(NavigationContext));
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "A10ACE9E-5D0A-4832-A962-EB5153B0187E").Permission)
            {
                // Passes the private wrapper rather than the stored delegate, so the child always
                // receives a non-null action even when the owner supplied none.
                items.Add(new PolicyAssignmentTabViewModel(NavigationContext, OnRequestedLogTabSelection));
            }

            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        /// <summary>
        /// Invokes the owner's callback only if one was supplied.
        /// </summary>
        private void OnRequestedLogTabSelection()
        {
            if (_onRequestedLogTabSelection != null)
            {
                _onRequestedLogTabSelection();
            }
        }

        /// <summary>
        /// Points the URL at the crew module's bio-data view with crew id, both names and the
        /// sub-tab key, and does nothing unless the parameter, its entity and a non-blank key are
        /// all present.
        /// </summary>
        void SetURLInternally(BaseScrollItem<CrewWorkingList> parameter, string tabToBeSelected)
        {
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                var parameters = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    { "CrewForeName", parameter.Entity.CrewForeName},
                    { "CrewLastName", parameter.Entity.CrewSurName},
                    { "NavigateSelectedTab", tabToBeSelected },
                };

                var pageSource = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = parameters
                    }
                };
                SetURL(pageSource);
            }
        }

        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Stored first because OnSelected reads this field; reading Items just below may also
            // build the children on the first refresh.
            _refreshParameter = parameter;
            SetURLInternally(_refreshParameter, null);
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }
        protected override void OnSelected()
        {
            base.OnSelected();
            if (Items != null)
            {
                // Empty means no selected child was found and skips the URL update; if several
                // children are selected, the last one in the loop wins.
                string selectedItemViewModelName = "";
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel)
                    {
                        if (item is TabItemViewModel && (item as TabItemViewModel).IsSelected)
                        {
                            selectedItemViewModelName = (item as TabItemViewModel).GetType().Name;;
                        }
                    }
                }

                // The lookup maps the child's class name to the tab key used in the URL; a child
                // without an entry leaves the URL unchanged.
                if (!string.IsNullOrWhiteSpace(selectedItemViewModelName) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(selectedItemViewModelName))
                {
                    SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[selectedItemViewModelName]);
                }
            }
        }

        #region Cleanup()
        /// <summary>
        /// Children are released first, then the stored items, with base cleanup last; nulling each
        /// field stops a second call from cleaning the same object twice.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_crewWorkigListDetail != null)
            {
                _crewWorkigListDetail.Cleanup();
                _crewWorkigListDetail = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
