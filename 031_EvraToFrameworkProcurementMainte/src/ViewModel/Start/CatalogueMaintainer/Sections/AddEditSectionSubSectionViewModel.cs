/*
 * Edits the name of a catalogue section or sub section and, for a sub section, the parent section
 * it belongs to. Refresh receives a dictionary with the mode, the list of sections and the current
 * name, records the old name and old parent, then sets _isInitialLoad so that later edits mark the
 * view dirty and re-evaluate AddCommand. Add validates the name and checks it against existing
 * names. It updates the matching view models in place, sends each changed item with the token
 * RefreshSectionTab through the default Messenger, and closes the view. Edits only count as
 * changes after Refresh has run.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// AddEditSectionSubSectionViewModel
    /// </summary>
    public class AddEditSectionSubSectionViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The is initial load.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// The is section.
        /// </summary>
        private bool _isSection;

        /// <summary>
        /// The section sub section name.
        /// </summary>
        private string _sectionSubSectionName;

        /// <summary>
        /// The old section sub section name.
        /// </summary>
        private string _oldSectionSubSectionName;

        /// <summary>
        /// The catalog sections.
        /// </summary>
        private SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> _catalogSections;

        /// <summary>
        /// The selected section.
        /// </summary>
        private CatalogItemSectionDetailViewModel _selectedSection;

        /// <summary>
        /// The old catalogue section.
        /// </summary>
        private CatalogItemSectionDetailViewModel _oldCatalogueSection;

        /// <summary>
        /// AddCommand
        /// </summary>
        private RelayCommand _addCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Flag Indicating section or subsection
        /// </summary>
        public bool IsSection
        {
            get { return _isSection; }
            set
            {
                // Set returns true only when the value actually changes; after the initial load,
                // switching between section and sub section mode clears the name, which in turn
                // marks the view dirty through the SectionSubSectionName setter.
                if (Set(() => IsSection, ref _isSection, value) && _isInitialLoad)
                {
                    this.SectionSubSectionName = string.Empty;
                }
            }
        }
        /// <summary>
        /// SectionSubSectionName
        /// </summary>
        public string SectionSubSectionName
        {
            get { return _sectionSubSectionName; }
            set
            {
                if (Set(() => SectionSubSectionName, ref _sectionSubSectionName, value))
                {
                    // Changes made before Refresh finishes, including the ones Refresh itself
                    // makes, neither mark the view dirty nor re-evaluate AddCommand.
                    if (this._isInitialLoad)
                    {
                        this.AddIsDirty();
                        this.RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// OldSectionSubSectionName
        /// </summary>
        public string OldSectionSubSectionName
        {
            get { return _oldSectionSubSectionName; }
            set { Set(() => OldSectionSubSectionName, ref _oldSectionSubSectionName, value); }
        }
        /// <summary>
        /// CatalogSections
        /// </summary>
        public SpecialisedObservableCollection<CatalogItemSectionDetailViewModel> CatalogSections
        {
            get { return _catalogSections; }
            set { Set(() => CatalogSections, ref _catalogSections, value); }
        }
        /// <summary>
        /// SelectedSection
        /// </summary>
        public CatalogItemSectionDetailViewModel SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // For a sub section this is the chosen parent; for a section it is the section
                // being renamed. After the initial load a change marks the view dirty and
                // re-evaluates AddCommand.
                if (Set(() => SelectedSection, ref _selectedSection, value))
                {
                    if (this._isInitialLoad)
                    {
                        this.AddIsDirty();
                        this.RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// OldCatalogueSection
        /// </summary>
        public CatalogItemSectionDetailViewModel OldCatalogueSection
        {
            get { return _oldCatalogueSection; }
            set { Set(() => OldCatalogueSection, ref _oldCatalogueSection, value); }
        }
        /// <summary>
        /// AddCommand
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                // Created on first access and cached; Cleanup clears the field, so the next access
                // builds a new command.
                return _addCommand
                    ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditSectionSubSectionViewModel"/> class.
        /// </summary>
        public AddEditSectionSubSectionViewModel()
            : base("Edit Section", "Edit Section")
        {
            // Validation fails on a blank or whitespace name, with a message worded for the
            // current mode; Add runs it through Validate before changing anything.
            this.AddPropertyValidation(() => this.SectionSubSectionName,
                () =>
                {
                    return string.IsNullOrWhiteSpace(this.SectionSubSectionName) ? this.IsSection ? "Section name cannot be blank." : "Sub section name cannot be blank." : string.Empty;
                });
            // Sample data shown only in the designer: one section with one child item, which is
            // also selected as the parent.
            if (this.IsInDesignMode)
            {
                this.SectionSubSectionName = @"Section 1";
                this.IsSection = false;
                this.CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                this.CatalogSections.Add(new CatalogItemSectionDetailViewModel(new Contracts.Custom.Catalogue.CatalogItemSectionDetail()
                {
                    SectionDescription = "901 - Cylinder Cover",
                    ChildItems = new List<Contracts.Custom.Catalogue.CatalogItemSectionDetail>() 
                    {
                        new Contracts.Custom.Catalogue.CatalogItemSectionDetail()
                        {
                            DrawingPosition= "0019",
                            MakerReferenceNumber= "90612-22-148",
                            MeasurementUnitDescription= "PC",
                            MeasurementUnitShortCode= "PC",
                            PartName= "Indicator cock",
                            PlateSheetNumber= "GH000004",
                            SectionDescription= "90103 - Indicator Cock - Mounting",
                        },
                    }
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                this.SelectedSection = this.CatalogSections.FirstOrDefault();
            }
        }

        #endregion

        #region Methods

        #region Command Events

        /// <summary>
        /// Determines whether this instance [can add].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can add]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAdd()
        {
            // Add stays disabled until a navigation context exists, it reports dirty and a section
            // is selected; the setters here add no dirty mark before Refresh has run.
            return base.NavigationContext != null && base.NavigationContext.IsDirty && this.SelectedSection != null;
        }

        /// <summary>
        /// Adds this instance.
        /// </summary>
        private void Add()
        {
            if (this.Validate())
            {
                if (this.IsSection)
                {
                    // Rejects a name already used by any section, including the one being edited,
                    // so keeping the same name ends in the alert. Otherwise the selected section
                    // object is renamed in place and published for the section tab.
                    if (this.CatalogSections != null && !this.CatalogSections.Any(x => x.SectionDescription == this.SectionSubSectionName))
                    {
                        this.SelectedSection.SectionDescription = this.SectionSubSectionName;
                        Messenger.Default.Send(this.SelectedSection, "RefreshSectionTab");
                        this.CloseAfterSave();
                    }
                    else
                    {
                        this.VMService.DialogService.Alert("Section is already available.");
                    }
                }
                else
                {
                    // Move case: the name is unchanged but the selected parent differs from the
                    // original one. With old parent A and selected parent B, the first child named
                    // OldSectionSubSectionName gets CgsParentId of B and OldCgsParentId of A, and
                    // the loop stops at the first section holding such a child.
                    if (this.OldSectionSubSectionName == this.SectionSubSectionName && this.OldCatalogueSection != null && this.SelectedSection != null && this.OldCatalogueSection.CgsId != this.SelectedSection.CgsId)
                    {
                        foreach (var item in this.CatalogSections)
                        {
                            if (item.ChildSectionItems != null && item.ChildSectionItems.Any())
                            {
                                if (item.ChildSectionItems.Any(y => y.SectionDescription == OldSectionSubSectionName))
                                {
                                    // Because old and new names are equal in this branch, the
                                    // rename changes nothing and each repeated lookup by the old
                                    // name still finds the same child.
                                    item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).SectionDescription = this.SectionSubSectionName;
                                    item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).CgsParentId = this.SelectedSection.CgsId;
                                    item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).OldCgsParentId = this.OldCatalogueSection.CgsId;
                                    Messenger.Default.Send(item.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == SectionSubSectionName), "RefreshSectionTab");
                                    break;
                                }
                            }
                        }
                        // The view closes even when no child matched.
                        this.CloseAfterSave();
                    }
                    else if (!this.CatalogSections.Any(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.SectionDescription == SectionSubSectionName)))
                    {
                        // Unlike the move case, this visits every section without stopping and
                        // updates the first matching child in each.
                        this.CatalogSections.ToList().ForEach(x =>
                            {
                                if (x.ChildSectionItems != null && x.ChildSectionItems.Any())
                                {
                                    if (x.ChildSectionItems.Any(y => y.SectionDescription == OldSectionSubSectionName))
                                    {
                                        x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).OldCgsParentId = this.OldCatalogueSection.CgsId;
                                        x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).CgsParentId = this.SelectedSection.CgsId;
                                        // The name is changed last so that the two lookups above,
                                        // which search by the old name, still find the child; the
                                        // message then looks it up by the new name.
                                        x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == OldSectionSubSectionName).SectionDescription = this.SectionSubSectionName;
                                        Messenger.Default.Send(x.ChildSectionItems.FirstOrDefault(y => y.SectionDescription == SectionSubSectionName), "RefreshSectionTab");
                                    }
                                }
                            });
                        this.CloseAfterSave();
                    }
                    else
                    {
                        this.VMService.DialogService.Alert("Sub Section is already available.");
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // Only a dictionary parameter is handled; anything else leaves the view unchanged.
            // Each key is read with the indexer, which throws if IsSection, CatalogSections or
            // SubSectionName is missing.
            if (parameter is Dictionary<string, object> dicParameter)
            {
                this.IsSection = (bool)dicParameter["IsSection"];
                this.CatalogSections = dicParameter["CatalogSections"] as SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>;
                // A null or wrongly typed list is replaced by an empty one, so later lookups and
                // Add can use CatalogSections without a null check.
                if (this.CatalogSections == null)
                {
                    this.CatalogSections = new SpecialisedObservableCollection<CatalogItemSectionDetailViewModel>();
                }
                this.SectionSubSectionName = (string)dicParameter["SubSectionName"];
                // The starting name is kept so Add can tell a rename from a move and find the
                // child to update by its old name.
                this.OldSectionSubSectionName = this.SectionSubSectionName;
                if (!this.IsSection)
                {
                    // For a sub section, both the selected and the old parent start as the first
                    // section with a child of that name, so a move shows up in Add as differing
                    // CgsId values.
                    this.SelectedSection = this.CatalogSections.FirstOrDefault(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.SectionDescription == this.SectionSubSectionName));
                    this.OldCatalogueSection = this.CatalogSections.FirstOrDefault(x => x.ChildSectionItems != null && x.ChildSectionItems.Any(y => y.SectionDescription == this.SectionSubSectionName));
                }
                else
                {
                    // For a section, the section itself is selected, and Add renames that same
                    // object.
                    this.SelectedSection = this.CatalogSections.FirstOrDefault(x => x.SectionDescription == this.SectionSubSectionName);
                    this.OldCatalogueSection = this.CatalogSections.FirstOrDefault(x => x.SectionDescription == this.SectionSubSectionName);
                }
                // Set last so the property changes above are not treated as user edits.
                this._isInitialLoad = true;
            }
        }

        #region RaiseCommandChanges

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.AddCommand != null)
            {
                this.AddCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        public override void Cleanup()
        {
            this._addCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
