/*
 * Runs the start screen of the guidance document maintainer. RefreshAsync awaits the category list
 * for the guidance document sub-module, then builds the add menu from it and creates or refreshes
 * the document listing, so the menu is built only once the categories are back. The menu has an
 * upload entry with one child per category and an Instructions entry with a single crew meeting
 * guidelines child. AddCommand routes the chosen item to the upload view, the link dialog or the
 * crew meeting guidelines view, and each is given this view model's ID as ParentId. A true bool
 * sent on that ID refreshes the listing.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.XPath;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using SubModuleCategory = EvraTo.Contracts.Custom.Document.SubModuleCategory;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer
{
    public class MarineDocumentMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Categories from the last completed fetch; null before the first one, and unchanged when
        /// a fetch is cancelled.
        /// </summary>
        private List<SubModuleCategory> _documentCategories;
        /// <summary>
        /// Top-level add menu, rebuilt by CreateAddMenu on every refresh.
        /// </summary>
        private SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel> _addActionList;
        /// <summary>
        /// Created once and reused across refreshes; RefreshListing reloads it on demand.
        /// </summary>
        private MarineDocumentMaintainerEntityCollection _documentMaintainerList;
        private RelayCommand<MarineDocumentMaintainerTypeViewModel> _addCommand;

        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel> AddActionList
        {
            get { return _addActionList; }
            set { Set(() => AddActionList, ref _addActionList, value); }
        }
        public MarineDocumentMaintainerEntityCollection DocumentMaintainerList
        {
            get { return _documentMaintainerList; }
            set
            {
                Set(() => DocumentMaintainerList, ref _documentMaintainerList, value);
            }
        }
        #endregion Properties

        #region Commands

        public RelayCommand<MarineDocumentMaintainerTypeViewModel> AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand<MarineDocumentMaintainerTypeViewModel>(Add, CanAdd));
            }
        }

        #endregion Commands

        #region Constructors

        public MarineDocumentMaintainerStartViewModel()
       : base("Guidance Document Maintainer", "Guidance Document Maintainer", new ResourceIcon("DocumentGeometry"))
        {
            // Child screens receive ID as ParentId; UpdateCrewMeetingGuidelinesViewModel sends its
            // save result on this token after a successful save.
            Messenger.Default.Register<bool>(this, ID, RefreshListing);
        }

        #endregion Constructors

        #region Methods

        public async override Task RefreshAsync(object parameter)
        {
            await GetAttachmentCategoryTypes().ConfigureAwait(false);
            CreateAddMenu();
            InitialiseDocumentMaintainerList();
        }

        #region Assessment Category


        private async Task GetAttachmentCategoryTypes()
        {
            // The busy flag is raised before the request and cleared in finally, whether the
            // request completes or is cancelled.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            SubModuleCategoryRequest request = new SubModuleCategoryRequest()
            {
                SubModuleId = EnumsHelper.GetKeyValue(SubModule.MarineGuidanceDocMaintainer)
            };

            try
            {
                // ConfigureAwait(true) resumes on the captured context; only cancellation is
                // caught, so other failures propagate to RefreshAsync.
                _documentCategories = await VMService.DataService.SSMarineDocumentAPI.GetSubModuleCategory(request, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Add
        private void CreateAddMenu()
        {
            // The upload entry is always added; with no categories its ChildMenuList stays null
            // and it has no children.
            MarineDocumentMaintainerTypeViewModel uploadGuidanceDocumentMenu = new MarineDocumentMaintainerTypeViewModel() { MenuName = "Upload Guidance Document", IsExpandable = true };
            if (_documentCategories != null && _documentCategories.Any())
            {
                uploadGuidanceDocumentMenu.ChildMenuList = new SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel>(NavigationContext);
                _documentCategories.ForEach(category =>
                {
                    // Example: a category whose DctId is X yields a child with both
                    // DocumentCategoryTypeId and SourceId set to X, and its category name serves
                    // as both the menu text and, later, the popup title.
                    uploadGuidanceDocumentMenu.ChildMenuList.Add(new MarineDocumentMaintainerTypeViewModel()
                    {
                        MenuName = category.Category,
                        IsAttachmentMenu = true,
                        IsEnabled = true,
                        SubModuleId = category.SsmId,
                        DocumentCategoryTypeId = category.DctId,
                        SourceId = category.DctId,
                        DocumentCategoryName = category.Category
                    });
                });
            }
            MarineDocumentMaintainerTypeViewModel uploadInstructionMenu = new MarineDocumentMaintainerTypeViewModel()
            {
                MenuName = "Instructions",
                IsExpandable = true,
                IsEnabled = true,
                ChildMenuList = new SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel>(NavigationContext)
                    {
                        new MarineDocumentMaintainerTypeViewModel()
                        {
                            // IsAttachmentMenu false sends this item to the crew meeting
                            // guidelines view in Add.
                            MenuName = "Crew Meeting Guidelines",
                            IsAttachmentMenu = false,
                            IsEnabled = true,
                        }
                    }
            };

            // A new collection is built each time, so the menu reflects the latest categories.
            AddActionList = new SpecialisedObservableCollection<MarineDocumentMaintainerTypeViewModel>(NavigationContext)
            {
                uploadGuidanceDocumentMenu,
                uploadInstructionMenu
            };
        }

        /// <summary>
        /// Any non-null item enables the command; which screen opens is decided in Add.
        /// </summary>
        private bool CanAdd(MarineDocumentMaintainerTypeViewModel selectedMenuItem)
        {
            return selectedMenuItem != null;
        }

        private void Add(MarineDocumentMaintainerTypeViewModel selectedMenuItem)
        {
            if (selectedMenuItem != null)
            {
                if (selectedMenuItem.IsAttachmentMenu)
                {
                    // Crew and Guidance categories use the upload view; every other attachment
                    // category opens the link dialog in add mode.
                    if (selectedMenuItem.DocumentCategoryTypeId == EnumsHelper.GetKeyValue(DocumentCategoryType.Crew) || selectedMenuItem.DocumentCategoryTypeId == EnumsHelper.GetKeyValue(DocumentCategoryType.Guidance))
                    {
                        MarineDocumentMaintainerNavigationParameter parameter = new MarineDocumentMaintainerNavigationParameter()
                        {
                            ParentId = ID,
                            SubModuleId = selectedMenuItem.SubModuleId,
                            DocumentCategoryTypeId = selectedMenuItem.DocumentCategoryTypeId,
                            SourceId = selectedMenuItem.SourceId,
                            DocumentCategory = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.GuidanceDocument,
                            PopupTitle = selectedMenuItem.DocumentCategoryName,
                            EtxId = "GLAS00000129"
                        };

                        VMService.ModuleNavigationService.Common.NavigateToUploadPurchGuidanceDocumentView(NavigationContext, parameter);
                    }
                    else
                    {
                        // Same values as the upload case, plus IsEditMode false so the dialog
                        // opens for a new link.
                        MarineDocumentMaintainerNavigationParameter parameter = new MarineDocumentMaintainerNavigationParameter()
                        {
                            ParentId = ID,
                            SubModuleId = selectedMenuItem.SubModuleId,
                            DocumentCategoryTypeId = selectedMenuItem.DocumentCategoryTypeId,
                            SourceId = selectedMenuItem.SourceId,
                            DocumentCategory = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.GuidanceDocument,
                            PopupTitle = selectedMenuItem.DocumentCategoryName,
                            EtxId = "GLAS00000129",
                            IsEditMode = false
                        };

                        VMService.ModuleNavigationService.Common.NavigateToAddEditGuidanceDocumentLinkDialogView(NavigationContext, parameter);
                    }
                }
                else
                {
                    // Only ParentId is set; the crew meeting guidelines view reads nothing else
                    // from this parameter.
                    MarineDocumentMaintainerNavigationParameter parameter = new MarineDocumentMaintainerNavigationParameter()
                    {
                        ParentId = ID,
                    };
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateToUpdateCrewMeetingGuidelinesView(NavigationContext, parameter);
                }

            }
        }

        #endregion

        #region Load listing

        private void InitialiseDocumentMaintainerList()
        {
            // The collection is built once with ID and refreshed on every later call.
            if (_documentMaintainerList == null)
            {
                DocumentMaintainerList = new MarineDocumentMaintainerEntityCollection(NavigationContext, ID);
            }

            _documentMaintainerList.Refresh();
        }

        private void RefreshListing(bool refresh)
        {
            // False messages, and messages that arrive before the list exists, are ignored.
            if (refresh && _documentMaintainerList != null)
            {
                _documentMaintainerList.Refresh();
            }
        }

        #endregion

        public override void Cleanup()
        {
            // Unregisters the refresh message first, then clears and releases the cached
            // categories, menu and listing.
            Messenger.Default.Unregister<bool>(this, ID, RefreshListing);

            if (_documentCategories != null)
            {
                _documentCategories.Clear();
                _documentCategories = null;
            }
            if (_addActionList != null)
            {
                _addActionList.Cleanup();
                _addActionList = null;
            }
            if (_documentMaintainerList != null)
            {
                _documentMaintainerList.Cleanup();
                _documentMaintainerList = null;
            }
            _addCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
