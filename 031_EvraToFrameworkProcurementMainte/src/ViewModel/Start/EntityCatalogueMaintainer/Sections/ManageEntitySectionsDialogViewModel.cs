/*
 * Builds a two-level tree of catalogue sections and sub-sections in memory, then hands the whole
 * collection back through the messenger. RefreshAsync reads the catalogue id and any existing list
 * from a parameter dictionary. It calls the purchasing data service only when that list is empty,
 * and then sets _isInitialLoad so the property setters start marking the dialog dirty. Add
 * validates the typed name and appends either a section, optionally with a same-named first
 * sub-section, or a sub-section under SelectedSection, using temporary ids until the server
 * assigns real ones. A "RefreshSectionTab" message places or moves a sub-section and marks dirty,
 * while ManageSections sends CatalogSections under "ManageSections" and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections
{
    public class ManageEntitySectionsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Catalogue whose sections are fetched; only RefreshAsync sets it, from the "CatalogueId"
        /// entry.
        /// </summary>
        private string _catalogueId;
        /// <summary>
        /// Stays false until RefreshAsync has handled a dictionary parameter; while false, the
        /// IsSection, SectionSubSectionName and SelectedSection setters store values without
        /// resetting fields or marking dirty, so setup does not count as a user change.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// True adds a top-level section and false adds a sub-section under SelectedSection; it
        /// also decides which messages validation returns.
        /// </summary>
        private bool _isSection;
        /// <summary>
        /// When true, adding a section also creates its first sub-section; each successful Add
        /// resets it to false.
        /// </summary>
        private bool _isCreateSubSection;
        private string _sectionSubSectionName;
        /// <summary>
        /// RefreshAsync takes this instance from the caller's dictionary without copying it, so Add
        /// and RefreshSection change the caller's collection directly.
        /// </summary>
        private SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSections;
        /// <summary>
        /// Parent that receives a new sub-section when IsSection is false.
        /// </summary>
        private EntityCatalogItemSectionDetailViewModel _selectedSection;
        /// <summary>
        /// Item that Edit and Delete act on; both commands are enabled only while it is set.
        /// </summary>
        private EntityCatalogItemSectionDetailViewModel _selectedTreeSection;


        #endregion Private Members

        #region Properties

        public bool IsSection
        {
            get { return _isSection; }
            set
            {
                // Set returns true only on a real change, so after load each mode switch clears
                // the typed name and turns IsCreateSubSection back on.
                if (Set(() => IsSection, ref _isSection, value) && _isInitialLoad)
                {
                    SectionSubSectionName = string.Empty;
                    IsCreateSubSection = true;
                }
            }
        }

        public bool IsCreateSubSection
        {
            get { return _isCreateSubSection; }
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
                // After load, each real change marks the context dirty, which is what CanAdd
                // checks before enabling AddCommand.
                if (Set(() => SectionSubSectionName, ref _sectionSubSectionName, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSections
        {
            get { return _catalogSections; }
            set
            {
                Set(() => CatalogSections, ref _catalogSections, value);
            }
        }

        public EntityCatalogItemSectionDetailViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // Choosing a different parent clears the typed name, so a name meant for the
                // previous parent is not added under the new one.
                if (Set(() => SelectedSection, ref _selectedSection, value) && _isInitialLoad)
                {
                    SectionSubSectionName = string.Empty;
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public EntityCatalogItemSectionDetailViewModel SelectedTreeSection
        {
            get { return _selectedTreeSection; }
            set
            {
                // Has no _isInitialLoad check and never marks dirty; a tree selection only
                // re-evaluates the commands.
                if (Set(() => SelectedTreeSection, ref _selectedTreeSection, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// RefreshSection receives messages of this type sent with the token "RefreshSectionTab"
        /// until Cleanup unregisters it. A missing parent is an error only in sub-section mode; in
        /// section mode that rule returns an empty string.
        /// </summary>
        public ManageEntitySectionsDialogViewModel() : base("Manage Sections", "Manage Sections")
        {
            Messenger.Default.Register<EntityCatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", RefreshSection);
            AddPropertyValidation(() => SectionSubSectionName, ValidateSectionName);
            AddPropertyValidation(() => SelectedSection, () => !IsSection && SelectedSection == null ? "Section name cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Returns null when the name is acceptable. Blank names fail first, then duplicates. A
        /// section name fails if any top-level item has the same SectionDescription. If that check
        /// passes, the name is also compared with the OldSectionName of SelectedSection's children,
        /// even in section mode. Example: with SelectedSection "Hull" holding child "Deck", the
        /// name "Deck" gives "Sub Section is already available." Comparison uses string ==, so
        /// "hull" and "Hull" do not clash. When CatalogSections is null, only the blank check runs.
        /// </summary>
        private string ValidateSectionName()
        {
            string validationText = null;
            if (string.IsNullOrWhiteSpace(SectionSubSectionName))
            {
                if (IsSection)
                {
                    validationText = "Section name cannot be blank.";
                }
                else
                {
                    validationText = $"Sub section name cannot be blank.";
                }
            }
            else if (CatalogSections != null)
            {
                if (IsSection && CatalogSections.Any(x => x.SectionDescription == SectionSubSectionName))
                {
                    validationText = "Section is already available.";
                }
                else if (SelectedSection != null && SelectedSection.ChildSectionItems != null && SelectedSection.ChildSectionItems.Any(y => y.OldSectionName == SectionSubSectionName))
                {
                    validationText = "Sub Section is already available.";
                }
            }
            return validationText;
        }

        #endregion Constructor

        #region Service Methods

        /// <summary>
        /// Ends any earlier load by releasing its token before creating a new one. With a blank
        /// _catalogueId it leaves the list untouched and only refreshes the commands.
        /// </summary>
        private async Task GetCatalogSectionListByCatalogId()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            List<EntityCatalogItemSectionDetail> data = null;
            if (!string.IsNullOrWhiteSpace(_catalogueId))
            {
                AddIsBusy();
                try
                {
                    // On cancellation the exception is swallowed and data stays null, so the else
                    // branch below clears CatalogSections.
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogSectionListByCatalogId(_catalogueId, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    CatalogSections.Clear();
                    // Every server row, sub-sections included, is added to the top-level
                    // collection. IsSection comes from EcsParentId: a row with no parent id is a
                    // section and a row with one is a sub-section. OldSectionName keeps the loaded
                    // name, which ValidateSectionName compares against.
                    CatalogSections.AddRange(data.Select(x => new EntityCatalogItemSectionDetailViewModel(x, NavigationContext, false) { OldSectionName = x.SectionDescription, IsSection = string.IsNullOrWhiteSpace(x.EcsParentId) }));
                }
                else
                {
                    CatalogSections.Clear();
                }
            }
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        #endregion Service Methods

        #region Command Methods

        #region AddCommand

        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        /// <summary>
        /// Only the dirty flag is checked here; name rules are applied inside Add through Validate.
        /// </summary>
        private bool CanAdd()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Add()
        {
            // When validation fails nothing is added and the commands are not re-raised.
            if (Validate())
            {
                if (IsSection)
                {
                    if (!CatalogSections.Any(x => x.SectionDescription == SectionSubSectionName))
                    {
                        // New items get the id "Temp" + name, for example "TempHull" for section
                        // "Hull", so sub-sections can point to the parent before the server
                        // assigns a real id. New sub-sections get "Temp" plus a new Guid, so their
                        // ids never repeat.
                        var item = new EntityCatalogItemSectionDetail
                        {
                            SectionDescription = SectionSubSectionName,
                            ChildItems = new List<EntityCatalogItemSectionDetail>(),
                            EcsId = "Temp" + SectionSubSectionName
                        };
                        // The section's OldEcsParentId is set to its own temporary id.
                        EntityCatalogItemSectionDetailViewModel _item = new EntityCatalogItemSectionDetailViewModel(item, NavigationContext) { OldSectionName = SectionSubSectionName, OldEcsParentId = "Temp" + SectionSubSectionName, IsSection = true };
                        // With IsCreateSubSection set, the new section gets a first sub-section
                        // that shares its name, has its own temp id and points to it as its parent.
                        if (_item != null && IsCreateSubSection)
                        {
                            if (_item.ChildSectionItems == null)
                            {
                                _item.ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>(NavigationContext);
                            }
                            _item.ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(new EntityCatalogItemSectionDetail { SectionDescription = SectionSubSectionName, EcsId = "Temp" + Guid.NewGuid().ToString("N"), EcsParentId = "Temp" + SectionSubSectionName }, NavigationContext) { OldSectionName = SectionSubSectionName, OldEcsParentId = "Temp" + SectionSubSectionName, IsSection = false });
                        }
                        CatalogSections.Add(_item);
                        AddIsDirty();
                        // Reset after each added section, so the next one gets no automatic
                        // sub-section unless the flag is set again, for example by switching mode.
                        IsCreateSubSection = false;
                    }
                    else
                    {
                        VMService.DialogService.Alert("Section is already available.");
                    }
                }
                else
                {
                    // In sub-section mode, without a chosen parent, Add changes nothing.
                    if (SelectedSection != null)
                    {
                        // A child with the same SectionDescription under this parent brings an
                        // alert instead of an add.
                        if (SelectedSection.ChildSectionItems == null || !SelectedSection.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName))
                        {
                            // The parent is looked up again in CatalogSections by description, and
                            // its EcsId becomes the child's EcsParentId. Example: adding "Deck"
                            // under an unsaved section "Hull" gives the child EcsParentId
                            // "TempHull" and an EcsId of "Temp" plus a new Guid.
                            if (CatalogSections.Any(x => x.SectionDescription == SelectedSection.SectionDescription))
                            {
                                if (CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).ChildSectionItems == null)
                                {
                                    CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                                }
                                CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).ChildSectionItems.Add(new EntityCatalogItemSectionDetailViewModel(new EntityCatalogItemSectionDetail { SectionDescription = SectionSubSectionName, EcsId = "Temp" + Guid.NewGuid().ToString("N"), EcsParentId = CatalogSections.FirstOrDefault(x => x.SectionDescription == SelectedSection.SectionDescription).EcsId }, NavigationContext) { OldSectionName = SectionSubSectionName, OldEcsParentId = "Temp" + SectionSubSectionName, IsSection = false });
                                AddIsDirty();
                                IsCreateSubSection = false;
                            }
                        }
                        else
                        {
                            VMService.DialogService.Alert("Sub Section is already available.");
                        }
                    }
                }

                RaiseCommandChanges();
            }
        }

        #endregion AddCommand

        #region ManageSections

        private RelayCommand _manageSectionsCommand;

        public RelayCommand ManageSectionsCommand
        {
            get { return _manageSectionsCommand ?? (_manageSectionsCommand = new RelayCommand(ManageSections, CanManageSections)); }
        }

        private bool CanManageSections()
        {
            // Enabled when the context is dirty and a list exists, or when any section or any
            // sub-section reports itself dirty, even if the context is clean.
            return (NavigationContext != null && NavigationContext.IsDirty && CatalogSections != null) || (CatalogSections != null && (CatalogSections.Any(x => x.IsDirty) || CatalogSections.Any(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.IsDirty))));
        }

        private void ManageSections()
        {
            // Listeners for "ManageSections" receive the same collection instance this dialog
            // edited, and the dialog closes straight after sending it.
            Messenger.Default.Send(CatalogSections, "ManageSections");
            CloseAfterSave();
        }

        #endregion ManageSections

        #region Edit

        private RelayCommand _editCommand;

        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        private bool CanEdit()
        {
            return SelectedTreeSection != null;
        }

        private void Edit()
        {
            // Passes the selected item's description and mode flag, plus the whole collection, so
            // the next view can see every section.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditEntitySectionSubSectionView(NavigationContext, SelectedTreeSection.SectionDescription,
                SelectedTreeSection.IsSection, CatalogSections);
        }

        #endregion Edit

        #region Delete

        private RelayCommand _deleteCommand;

        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }

        private bool CanDelete()
        {
            return SelectedTreeSection != null;
        }

        private void Delete()
        {
        }

        #endregion Delete

        #region Refresh

        /// <summary>
        /// Handles "RefreshSectionTab". For a section, it marks the top-level item with the same
        /// description dirty. For a sub-section, it makes sure the item sits among the children of
        /// the section whose EcsId equals its EcsParentId. If OldEcsParentId differs from
        /// EcsParentId, the item is first removed from any section that holds its EcsId, which
        /// moves it between parents.
        /// </summary>
        private void RefreshSection(EntityCatalogItemSectionDetailViewModel slectedSection)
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
                    // The parent has no child list yet, so a new list is created holding only this
                    // item.
                    if (CatalogSections.FirstOrDefault(x => x.EcsId == slectedSection.EcsParentId).ChildSectionItems == null)
                    {
                        if (slectedSection.OldEcsParentId != slectedSection.EcsParentId)
                        {
                            CatalogSections.ToList().ForEach(x =>
                            {
                                if (x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.EcsId == slectedSection.EcsId))
                                {
                                    x.ChildSectionItems.Remove(x.ChildSectionItems.FirstOrDefault(y => y.EcsId == slectedSection.EcsId));
                                }
                            });
                        }
                        CatalogSections.FirstOrDefault(x => x.EcsId == slectedSection.EcsParentId).ChildSectionItems = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                        CatalogSections.FirstOrDefault(x => x.EcsId == slectedSection.EcsParentId).ChildSectionItems.Add(slectedSection);
                    }
                    else if (!CatalogSections.FirstOrDefault(x => x.EcsId == slectedSection.EcsParentId).ChildSectionItems.Any(y => y.EcsId == slectedSection.EcsId))
                    {
                        if (slectedSection.OldEcsParentId != slectedSection.EcsParentId)
                        {
                            CatalogSections.ToList().ForEach(x =>
                            {
                                if (x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.EcsId == slectedSection.EcsId))
                                {
                                    x.ChildSectionItems.Remove(x.ChildSectionItems.FirstOrDefault(y => y.EcsId == slectedSection.EcsId));
                                }
                            });
                        }
                        CatalogSections.FirstOrDefault(x => x.EcsId == slectedSection.EcsParentId).ChildSectionItems.Add(slectedSection);
                    }
                    // Marks the dialog dirty when any sub-section in any section has the same
                    // description as the received item.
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

        #endregion Refresh

        #endregion Command Methods

        #region Overridden Methods

        /// <summary>
        /// Sets section mode as the default. Whether the setter also clears the name and turns on
        /// IsCreateSubSection depends on whether _isInitialLoad is set at that moment.
        /// </summary>
        protected override void Initialise()
        {
            IsSection = true;
        }

        /// <summary>
        /// A parameter that is not a dictionary leaves all state as it was and _isInitialLoad
        /// false. The dictionary must hold both keys, or its indexer throws, and "CatalogueId" must
        /// be a string for the cast to succeed. A non-empty list from the caller is kept as given
        /// and the server is not asked.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> inputParameters)
            {
                _catalogueId = (string)inputParameters["CatalogueId"];
                CatalogSections = inputParameters["CatalogItemList"] as SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>;
                if (CatalogSections == null)
                {
                    CatalogSections = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                }
                if (!string.IsNullOrWhiteSpace(_catalogueId) && !CatalogSections.Any())
                {
                    await GetCatalogSectionListByCatalogId();
                }
                // Set only after any load, so filling the list and defaults does not mark the
                // dialog dirty.
                _isInitialLoad = true;
            }
        }

        /// <summary>
        /// Each command getter creates its command on first use, so this call also builds any
        /// command that is not yet bound before raising its CanExecuteChanged.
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

        /// <summary>
        /// Stops message delivery, clears dirty flags on sub-sections only, while top-level items
        /// keep theirs, and drops the commands so their getters rebuild them on next use.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityCatalogItemSectionDetailViewModel>(this, "RefreshSectionTab", RefreshSection);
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
            _addCommand = null;
            _manageSectionsCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            base.Cleanup();
        }

        #endregion Overridden Methods
    }
}
