/*
 * Drives a view for building a catalogue's two-level tree of sections and sub sections before
 * handing that tree back to the caller. RefreshAsync takes a catalogue id and an optional existing
 * list. When the list is empty, it loads the sections from the purchasing data service. Add
 * inserts a new section, or a child under the chosen section, using ids that start with "Temp".
 * RefreshSection merges items edited in another view back into the tree, and ManageSections sends
 * the whole collection on the "ManageSections" channel and closes. Setter side effects wait until
 * _isInitialLoad is set at the end of RefreshAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Common;
using System.Data;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using GalaSoft.MvvmLight;
using System.Windows.Forms;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections
{
    public class ManageSectionsViewModel : BaseNavigationViewModel
    {
        #region fields 
        private string _catalogueId;
        /// <summary>
        /// Set to true at the end of RefreshAsync. Until then, the setter side effects (clearing
        /// the name, marking dirty) are suppressed, so the assignments made in Initialise and
        /// during loading do not dirty the view.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// True when a top-level section is being created, and false for a sub section under
        /// SelectedSection. It selects both the validation wording and the branch Add takes.
        /// </summary>
        private bool _isSection;
        /// <summary>
        /// When true, adding a section also creates a child with the same name and ids. Add resets
        /// it to false after each successful add, and the IsSection setter re-arms it.
        /// </summary>
        private bool _isCreateSubSection;
        private string _sectionSubSectionName;
        private SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> _catalogSections;
        private CatalogItemSectionDetailViewModel _selectedSection;
        /// <summary>
        /// The node picked in the tree, kept apart from SelectedSection, which is the parent chosen
        /// for a new sub section. Edit and Delete availability depend only on this value.
        /// </summary>
        private CatalogItemSectionDetailViewModel _selectedTreeSection;
        #endregion
        #region properties
        public bool IsSection
        {
            get { return _isSection; }
            set
            {
                // Set returns true only when the value actually changed. Switching mode after load
                // therefore clears the typed name and turns IsCreateSubSection back on.
                if (Set(() => IsSection, ref _isSection, value) && _isInitialLoad)
                {
                    SectionSubSectionName = string.Empty;
                    IsCreateSubSection = true;
                }
            }
        }

        public bool IsCreateSubSection
        {
            get
            {
                return _isCreateSubSection;
            }
            set
            {
                Set(() => IsCreateSubSection, ref _isCreateSubSection, value);
            }
        }
        public string SectionSubSectionName
        {
            get { return _sectionSubSectionName; }
            set
            {
                // Editing the name after load marks the navigation context dirty, which is what
                // CanAdd checks before enabling AddCommand.
                if (Set(() => SectionSubSectionName, ref _sectionSubSectionName, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> CatalogSections
        {
            get
            {
                return _catalogSections;
            }
            set
            {
                Set(() => CatalogSections, ref _catalogSections, value);
            }
        }

        public CatalogItemSectionDetailViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // Choosing a different parent clears the typed name, so a name checked against one
                // section's children is not silently reused under another.
                if (Set(() => SelectedSection, ref _selectedSection, value) && _isInitialLoad)
                {
                    SectionSubSectionName = string.Empty;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public CatalogItemSectionDetailViewModel SelectedTreeSection
        {
            get { return _selectedTreeSection; }
            set
            {
                // There is no initial-load guard here, because tree selection only changes command
                // availability and never dirty state.
                if (Set(() => SelectedTreeSection, ref _selectedTreeSection, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        #endregion

        #region commands
        private RelayCommand _addCommand;
        private RelayCommand _manageSectionsCommand;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;



        public RelayCommand AddCommand
        {
            // Each command is created on first access and nulled in Cleanup. The CanAdd, CanEdit
            // and similar checks are re-queried only when RaiseCommandChanges runs.
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        public RelayCommand ManageSectionsCommand
        {
            get { return _manageSectionsCommand ?? (_manageSectionsCommand = new RelayCommand(ManageSections, CanManageSections)); }
        }

        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }
        #endregion
        #region constructors
        public ManageSectionsViewModel() : base("Manage Sections", "Manage Sections", null)
        {
            // Receives items edited in the add/edit section view under the "RefreshSectionTab"
            // token. Cleanup unregisters the same token and handler.
            Messenger.Default.Register<CatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", RefreshSection);
            AddPropertyValidation(() => SectionSubSectionName, ValidateSectionName);
            // A parent selection is required only in sub-section mode; in section mode this rule
            // always passes.
            AddPropertyValidation(() => SelectedSection, () => (IsSection || SelectedSection != null) ? string.Empty : $"Section name cannot be blank.");

            // Sample data shown in the designer only; at run time the list comes from
            // RefreshAsync.
            if (IsInDesignMode)
            {
                IsSection = true;
                CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                CatalogSections.Add(new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail { SectionDescription = "901 - Cylinder Cover", ChildItems = new List<CatalogItemSectionDetail> { new CatalogItemSectionDetail { DrawingPosition="0019",MakerReferenceNumber="90612-22-148",MeasurementUnitDescription="PC",MeasurementUnitShortCode="PC",PartName="Indicator cock",PlateSheetNumber="GH000004",SectionDescription="90103 - Indicator Cock - Mounting"} } }, NavigationContext.DesignContext()));
            }
        }
        #endregion
        #region validations
        /// <summary>
        /// Returns null when the name is valid. A blank name fails first, with wording chosen by
        /// IsSection. Duplicate checks are exact, case-sensitive comparisons of SectionDescription.
        /// For example, with "901 - Cylinder Cover" already loaded, typing that text in section
        /// mode yields "Section is already available."
        /// </summary>
        private string ValidateSectionName()
        {
            string validateMessage = null;
            if (string.IsNullOrWhiteSpace(SectionSubSectionName))
            {
                if (IsSection)
                {
                    validateMessage = "Section name cannot be blank.";
                }
                else
                {
                    validateMessage = "Sub section name cannot be blank.";
                }
            }
            else
            {
                if (CatalogSections != null)
                {
                    // In section mode the top-level list is checked first. The child check after
                    // it also runs in section mode when no top-level description matches, as long
                    // as SelectedSection is set.
                    if (IsSection && CatalogSections.Any(x => x.SectionDescription == SectionSubSectionName))
                    {
                        validateMessage = "Section is already available.";
                    }
                    else if (SelectedSection != null && SelectedSection.ChildSectionItems != null && SelectedSection.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName))
                    {
                        validateMessage = "Sub Section is already available.";
                    }
                }
            }
            return validateMessage;
        }
        #endregion
        #region method
        /// <summary>
        /// Cancels any earlier request before starting this one, so only the latest load fills the
        /// list. A cancelled request leaves data null, which clears CatalogSections.
        /// </summary>
        private async Task GetCatalogSectionListByCatalogId()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            List<CatalogItemSectionDetail> data = null;
            // Without a catalogue id, no request is made and the list contents stay as they are.
            if (!string.IsNullOrWhiteSpace(_catalogueId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogSectionListByCatalogId(new GetCatalogSectionListByCatalogIdRequest { catalogId = _catalogueId }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // The service returns a flat list. A row with a blank CgsParentId is flagged as a
                // section and every other row as a sub section. OldSectionName keeps the loaded
                // description for later comparison.
                if (data != null && data.Any())
                {
                    CatalogSections.Clear();
                    CatalogSections.AddRange(data.Select(x => new CatalogItemSectionDetailViewModel(x, NavigationContext, false) { OldSectionName = x.SectionDescription, IsSection = string.IsNullOrWhiteSpace(x.CgsParentId) }));
                }
                else
                {
                    CatalogSections.Clear();
                }
            }
            RemoveIsBusy();
            // The list contents changed, so Add and ManageSections availability must be
            // re-evaluated.
            RaiseCommandChanges();
        }
        #endregion
        #region Command Events
        private bool CanAdd()
        {
            // Add is enabled only after something has marked the navigation context dirty, such as
            // editing the name or changing the parent after load.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Add()
        {
            // Validate runs the rules registered in the constructor; nothing is added when the
            // name or the parent fails them.
            if (Validate())
            {
                if (IsSection)
                {
                    if (!CatalogSections.Any(x => x.SectionDescription == SectionSubSectionName))
                    {
                        var catalogItemSectionDetail = new CatalogItemSectionDetail();
                        catalogItemSectionDetail.SectionDescription = SectionSubSectionName;
                        catalogItemSectionDetail.ChildItems = new List<CatalogItemSectionDetail>();
                        // The new section's id is "Temp" followed by its name, for example
                        // "TempEngine" for "Engine". The duplicate check above keeps these ids
                        // unique among top-level sections. OldCgsParentId gets the same value.
                        catalogItemSectionDetail.CgsId = "Temp" + SectionSubSectionName;
                        var catalogItemSectionDetailViewModel = new CatalogItemSectionDetailViewModel(catalogItemSectionDetail, NavigationContext) { OldSectionName = SectionSubSectionName, OldCgsParentId = "Temp" + SectionSubSectionName, IsSection = true };
                        if (catalogItemSectionDetailViewModel != null && IsCreateSubSection)
                        {
                            if (catalogItemSectionDetailViewModel.ChildSectionItems == null)
                            {
                                catalogItemSectionDetailViewModel.ChildSectionItems = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>(NavigationContext);
                            }
                            // The auto-created child reuses the parent's name and id and points
                            // back to it. For example, a new section "Engine" gets a child
                            // "Engine" whose CgsId and CgsParentId are both "TempEngine".
                            catalogItemSectionDetailViewModel.ChildSectionItems.Add(new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail { SectionDescription = SectionSubSectionName, PartName = SectionSubSectionName, CgsId = "Temp" + SectionSubSectionName, CgsParentId = "Temp" + SectionSubSectionName }, NavigationContext) { OldSectionName = SectionSubSectionName, OldCgsParentId = "Temp" + SectionSubSectionName, IsSection = false });
                        }
                        CatalogSections.Add(catalogItemSectionDetailViewModel);
                        AddIsDirty();
                        // After this, the next add creates a bare section unless IsSection is
                        // changed again, which turns the flag back on through its setter.
                        IsCreateSubSection = false;
                    }
                    else
                    {
                        VMService.DialogService.Alert($"Section is already available.");
                    }
                }
                else
                {
                    if (SelectedSection != null)
                    {
                        if (SelectedSection.ChildSectionItems == null || !SelectedSection.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName))
                        {
                            // The parent is looked up in CatalogSections by description, so the
                            // child lands in the list the tree actually holds. If no section
                            // matches, nothing is added and no alert is shown.
                            if (CatalogSections.Any(x => x.SectionDescription == SelectedSection.SectionDescription))
                            {
                                if (CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).ChildSectionItems == null)
                                {
                                    CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).ChildSectionItems = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                                }
                                var childItems = CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).ChildSectionItems;
                                // A child id is "Temp" plus a GUID in "N" format (32 hex digits,
                                // no hyphens), so children with the same name under different
                                // parents stay distinct. CgsParentId is set to the parent's CgsId,
                                // which RefreshSection later uses to find the parent.
                                var childTempId = "Temp" + Guid.NewGuid().ToString("N");
                                childItems.Add(new CatalogItemSectionDetailViewModel(new CatalogItemSectionDetail { SectionDescription = SectionSubSectionName, PartName = SectionSubSectionName, CgsId = childTempId, CgsParentId = CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).CgsId }, NavigationContext) { OldSectionName = SectionSubSectionName, OldCgsParentId = childTempId, IsSection = false });
                                AddIsDirty();
                                IsCreateSubSection = false;
                            }
                        }
                        else
                        {
                            VMService.DialogService.Alert($"Sub Section is already available.");
                        }
                    }
                }
                RaiseCommandChanges();
            }
        }

        private bool CanManageSections()
        {
            // Enabled when the context is dirty and a list exists, or when any top-level item or
            // any child is itself dirty. Edits merged through RefreshSection therefore also enable
            // saving.
            return (NavigationContext != null
                        && NavigationContext.IsDirty
                        && CatalogSections != null)
                        || (CatalogSections != null
                        && (CatalogSections.Any(x => x.IsDirty)
                        || CatalogSections.Any(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.IsDirty)))
                        );
        }

        private void ManageSections()
        {
            // Sends the collection instance itself to listeners of "ManageSections", then closes
            // the view.
            Messenger.Default.Send(CatalogSections, "ManageSections");
            CloseAfterSave();
        }

        private bool CanEdit()
        {
            return SelectedTreeSection != null;
        }

        private void Edit()
        {
            // Opens the add/edit view for the tree selection, passing its description, its level
            // and the full list. That view reports back through the "RefreshSectionTab" message
            // handled by RefreshSection.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditSectionSubSectionView(NavigationContext, SelectedTreeSection.SectionDescription, SelectedTreeSection.IsSection, CatalogSections);
        }

        private bool CanDelete()
        {
            return SelectedTreeSection != null;
        }

        private void Delete()
        {
        }

        /// <summary>
        /// For a section, this only marks the matching top-level item dirty. For a sub section, the
        /// parent is the top-level item whose CgsId equals the child's CgsParentId. When
        /// OldCgsParentId differs from CgsParentId, the item has moved: it is removed from
        /// whichever section holds its CgsId and then attached to the new parent. Example: a child
        /// with OldCgsParentId "TempA" and CgsParentId "TempB" leaves A's list and joins B's.
        /// </summary>
        private void RefreshSection(CatalogItemSectionDetailViewModel slectedSection)
        {
            if (slectedSection != null)
            {
                if (slectedSection.IsSection)
                {
                    if (CatalogSections.Any(x => x.SectionDescription == slectedSection.SectionDescription))
                    {
                        CatalogSections.FirstOrDefault(x => x.SectionDescription == slectedSection.SectionDescription).AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    if (CatalogSections.FirstOrDefault(x => x.CgsId == slectedSection.CgsParentId).ChildSectionItems == null)
                    {
                        if (slectedSection.OldCgsParentId != slectedSection.CgsParentId)
                        {
                            CatalogSections.ToList().ForEach(x =>
                            {
                                if (x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.CgsId == slectedSection.CgsId))
                                {
                                    x.ChildSectionItems.Remove(x.ChildSectionItems.FirstOrDefault(y => y.CgsId == slectedSection.CgsId));
                                }
                            });
                        }
                        // The parent had no child list yet, so a new list is created holding just
                        // this item.
                        CatalogSections.FirstOrDefault(x => x.CgsId == slectedSection.CgsParentId).ChildSectionItems = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                        CatalogSections.FirstOrDefault(x => x.CgsId == slectedSection.CgsParentId).ChildSectionItems.Add(slectedSection);
                    }
                    else
                    {
                        // Adds the item only when the parent does not already hold that CgsId, so
                        // an edit that keeps the same parent does not create a duplicate.
                        if (!CatalogSections.FirstOrDefault(x => x.CgsId == slectedSection.CgsParentId).ChildSectionItems.Any(y => y.CgsId == slectedSection.CgsId))
                        {
                            if (slectedSection.OldCgsParentId != slectedSection.CgsParentId)
                            {
                                CatalogSections.ToList().ForEach(x =>
                                {
                                    if (x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.CgsId == slectedSection.CgsId))
                                    {
                                        x.ChildSectionItems.Remove(x.ChildSectionItems.FirstOrDefault(y => y.CgsId == slectedSection.CgsId));
                                    }
                                });
                            }
                            CatalogSections.FirstOrDefault(x => x.CgsId == slectedSection.CgsParentId).ChildSectionItems.Add(slectedSection);
                        }
                    }
                    // Marks the view dirty when any section now holds a child whose description
                    // matches the edited item.
                    CatalogSections.ToList().ForEach(x =>
                    {
                        if (x.ChildSectionItems != null && x.ChildSectionItems.Any())
                        {
                            if (x.ChildSectionItems.Any(y => y.SectionDescription == slectedSection.SectionDescription))
                            {
                                AddIsDirty();
                            }
                        }
                    });
                    RaiseCommandChanges();
                }
            }
        }
        #endregion
        #region overrides
        /// <summary>
        /// Expects a dictionary with "CatalogueId" and "CatalogItemList"; any other parameter type
        /// leaves the view unloaded. A supplied non-empty list is reused as is, so earlier unsaved
        /// edits survive reopening. The service is queried only when that list is missing or empty.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> inputParameters)
            {
                _catalogueId = (string)inputParameters["CatalogueId"];
                CatalogSections = inputParameters["CatalogItemList"] as SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>;
                if (CatalogSections == null)
                {
                    CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                }
                if (!string.IsNullOrWhiteSpace(_catalogueId) && !CatalogSections.Any())
                {
                    await GetCatalogSectionListByCatalogId();
                }
                // Set last, so the assignments above do not trigger the setters' dirty marking.
                _isInitialLoad = true;
            }
        }

        protected override void Initialise()
        {
            // Runs before _isInitialLoad is set, so defaulting to section mode neither clears the
            // name nor turns on IsCreateSubSection.
            IsSection = true;
        }

        /// <summary>
        /// Re-queries CanExecute on all four commands and then on the base class commands. It is
        /// called after any change to selection, dirty state or list contents.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (ManageSectionsCommand != null)
            {
                ManageSectionsCommand.RaiseCanExecuteChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<CatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", RefreshSection);
            // Clears the dirty flags on every child item of every section; the top-level items'
            // own flags are not touched here.
            if (CatalogSections != null && CatalogSections.Any())
            {
                foreach (var item in CatalogSections)
                {
                    if (item != null && item.ChildSectionItems != null)
                    {
                        item.ChildSectionItems.ToList().ForEach(x => x.ClearIsDirty());
                    }
                }
            }
            // Dropping the cached commands means any later access builds fresh ones.
            _addCommand = null;
            _manageSectionsCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            base.Cleanup();
        }
        #endregion
    }

}
