/*
 * Drives a dialog that renames a catalogue section, or renames a sub section and can move it under
 * another parent section. All of this works on section view models already in memory, and no data
 * service is called here. Refresh takes a dictionary with the mode flag, the shared section
 * collection and the current name, and records the starting name and parent. Edits made after
 * Refresh mark the navigation context dirty, which enables AddCommand. Add validates, checks for a
 * duplicate name, changes the matching view model, broadcasts it under the "RefreshSectionTab"
 * token and closes.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Sections
{
    public class AddEditEntitySectionSubSectionViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Stays false until Refresh finishes, so values set by Refresh and by the design-time
        /// constructor do not mark the context dirty or clear the name.
        /// </summary>
        private bool _isInitialLoad = false;

        private bool _isSection;
        private string _sectionSubSectionName;
        /// <summary>
        /// Name captured at Refresh; Add searches child sections by this name to find the sub
        /// section to change.
        /// </summary>
        private string _oldSectionSubSectionName;
        private Common.ViewModel.SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSections;
        private EntityCatalogItemSectionDetailViewModel _selectedSection;
        /// <summary>
        /// Parent captured at Refresh; Add compares its EcsId with SelectedSection's to tell a move
        /// from a plain rename.
        /// </summary>
        private EntityCatalogItemSectionDetailViewModel _oldCatalogueSection;
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _addCommand;
        #endregion

        #region Properties
        public bool IsSection
        {
            get { return _isSection; }
            set
            {
                // After load, toggling the mode clears the typed name; that assignment goes
                // through the SectionSubSectionName setter, so it also marks the context dirty.
                if (Set(() => IsSection, ref _isSection, value) && _isInitialLoad)
                {
                    SectionSubSectionName = string.Empty;
                }
            }
        }

        public string SectionSubSectionName
        {
            get { return _sectionSubSectionName; }
            set
            {
                // Only edits after load mark the context dirty and re-query AddCommand, whose
                // CanAdd depends on that dirty flag.
                if (Set(() => SectionSubSectionName, ref _sectionSubSectionName, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public string OldSectionSubSectionName
        {
            get { return _oldSectionSubSectionName; }
            set { Set(() => OldSectionSubSectionName, ref _oldSectionSubSectionName, value); }
        }
        public Common.ViewModel.SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSections
        {
            get { return _catalogSections; }
            set { Set(() => CatalogSections, ref _catalogSections, value); }
        }
        public EntityCatalogItemSectionDetailViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // Picking another parent counts as an edit, so a move with an unchanged name can
                // still be submitted.
                if (Set(() => SelectedSection, ref _selectedSection, value) && _isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public EntityCatalogItemSectionDetailViewModel OldCatalogueSection
        {
            get { return _oldCatalogueSection; }
            set { Set(() => OldCatalogueSection, ref _oldCatalogueSection, value); }
        }

        /// <summary>
        /// Built on first access; Cleanup clears it, so a later access builds a new command.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand AddCommand =>
            _addCommand ?? (_addCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Add, CanAdd));
        #endregion

        public AddEditEntitySectionSubSectionViewModel() : base("Edit Section", "Edit Section", null)
        {
            // The blank-name message follows the current IsSection value, so toggling the mode
            // changes the wording of the same rule.
            AddPropertyValidation(() => SectionSubSectionName, () => string.IsNullOrWhiteSpace(SectionSubSectionName) ? (IsSection ? "Section name cannot be blank." : "Sub section name cannot be blank.") : string.Empty);

            // Design-time sample data only: one section with one child. _isInitialLoad is still
            // false, so these assignments leave the context clean.
            if (IsInDesignMode)
            {
                SectionSubSectionName = "Section 1";
                IsSection = false;

                CatalogSections = new Common.ViewModel.SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                CatalogSections.Add(new EntityCatalogItemSectionDetailViewModel(new Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail()
                {
                    SectionDescription = "901 - Cylinder Cover",
                    ChildItems = new List<Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail>()
                    {
                        new Contracts.Custom.EntityPurchasing.EntityCatalogItemSectionDetail()
                        {
                            SectionDescription = "90103 - Indicator Cock - Mounting"
                        },
                    },
                }, Common.Services.Default.NavigationContext.DesignContext()));
                SelectedSection = CatalogSections.FirstOrDefault();
            }
        }

        #region Command Methods
        private bool CanAdd()
        {
            // Enabled only after a post-load edit has dirtied the navigation context and a parent
            // section is selected. A null context keeps it disabled.
            return NavigationContext != null && NavigationContext.IsDirty && SelectedSection != null;
        }

        private void Add()
        {
            if (Validate())
            {
                if (IsSection == true)
                {
                    // The new name is checked against every section, the selected one included. So
                    // submitting the unchanged name of the section being edited shows the
                    // duplicate alert.
                    if (CatalogSections != null && !CatalogSections.Any(x => x.SectionDescription == SectionSubSectionName))
                    {
                        // SelectedSection was taken from CatalogSections in Refresh, so the shared
                        // collection sees this rename before the broadcast.
                        SelectedSection.SectionDescription = SectionSubSectionName;
                        Messenger.Default.Send(SelectedSection, "RefreshSectionTab");
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.Alert("Section is already available.");
                    }
                }
                else
                {
                    // Move with the name unchanged: the parent's EcsId differs from the one
                    // captured at load. Because the old and new names are equal here, each
                    // repeated lookup by the old name still finds the same child after its
                    // description is assigned.
                    if (OldSectionSubSectionName == SectionSubSectionName && OldCatalogueSection != null && SelectedSection != null && OldCatalogueSection.EcsId != SelectedSection.EcsId)
                    {

                        // Stops at the first section holding a child with the old name; a child of
                        // the same name under a later section is left unchanged.
                        foreach (var item in CatalogSections)
                        {
                            if (item.ChildSectionItems != null && item.ChildSectionItems.Any())
                            {
                                if (item.ChildSectionItems.Any(y => y.SectionDescription == OldSectionSubSectionName))
                                {
                                    item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).SectionDescription = SectionSubSectionName;
                                    item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).EcsParentId = SelectedSection.EcsId;
                                    // Here the previous parent is recorded as the old section's
                                    // EcsId, as in the rename branch.
                                    item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).OldEcsParentId = OldCatalogueSection.EcsId;
                                    Messenger.Default.Send(item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == SectionSubSectionName), "RefreshSectionTab");
                                    break;
                                }
                            }
                        }
                        // Closes even when no child matched the old name.
                        CloseAfterSave();
                    }
                    else
                    {
                        // Rename, possibly combined with a move. It is refused if any section
                        // already has a child with the new name. For example, renaming "A" to "B"
                        // while another section owns "B" shows the alert and changes nothing.
                        if (!CatalogSections.Any(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName)))
                        {
                            // Unlike the move branch, this visits every section and updates the
                            // first matching child in each one.
                            CatalogSections.ToList().ForEach(x =>
                            {
                                if (x.ChildSectionItems != null && x.ChildSectionItems.Any())
                                {
                                    if (x.ChildSectionItems.Any(y => y.SectionDescription == OldSectionSubSectionName))
                                    {
                                        // Both parent ids are written before the description
                                        // because every lookup searches by the old name, which no
                                        // longer matches once the rename is done.
                                        x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).OldEcsParentId = OldCatalogueSection.EcsId;
                                        x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).EcsParentId = SelectedSection.EcsId;
                                        x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).SectionDescription = SectionSubSectionName;
                                        // Looked up again by the new name, since the old name no
                                        // longer matches this child.
                                        Messenger.Default.Send(x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == SectionSubSectionName), "RefreshSectionTab");
                                    }
                                }
                            });
                            CloseAfterSave();
                        }
                        else
                        {
                            VMService.DialogService.Alert("Sub Section is already available.");
                        }
                    }
                }
            }
        }
        #endregion
        #region Core Overrides
        protected override void Refresh(object parameter)
        {
            // The dictionary must hold the IsSection, CatalogSections and SubSectionName keys. A
            // missing key throws, and a null IsSection value fails the unboxing cast.
            if (parameter is Dictionary<string,object> temp)
            {
                IsSection = (bool)temp["IsSection"];
                CatalogSections = (temp["CatalogSections"] as Common.ViewModel.SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>);
                // A missing or differently typed collection becomes an empty one. The lookups
                // below then leave SelectedSection null, which keeps AddCommand disabled.
                if(CatalogSections == null)
                {
                    CatalogSections = new Common.ViewModel.SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
                }
                SectionSubSectionName = (string)temp["SubSectionName"];
                OldSectionSubSectionName = SectionSubSectionName;
                if (!IsSection)
                {
                    // For a sub section, the parent is the first section with a child of that
                    // name. OldCatalogueSection gets the same object, so a move is detected later
                    // only when SelectedSection changes to one with another EcsId.
                    SelectedSection = CatalogSections.FirstOrDefault(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName));
                    OldCatalogueSection = CatalogSections.FirstOrDefault(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName));
                }
                else
                {
                    // In section mode, the selected item is the section whose description equals
                    // the name itself.
                    SelectedSection = CatalogSections.FirstOrDefault(x => x.SectionDescription == SectionSubSectionName);
                    OldCatalogueSection = CatalogSections.FirstOrDefault(x => x.SectionDescription == SectionSubSectionName);
                }
                // Set last, so the assignments above are not treated as user edits.
                _isInitialLoad = true;
            }
        }

        #region Overrides to Update Commands
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
                AddCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Drops the lazily built command before the base cleanup runs.
            _addCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
