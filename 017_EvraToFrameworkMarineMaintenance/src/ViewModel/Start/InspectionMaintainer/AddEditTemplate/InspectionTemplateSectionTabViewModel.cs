/*
 * Holds an inspection template's section tree under one synthetic "INSPECTION AREA" root. Users
 * can add sections, subsections and imported system-area hierarchies, and removed nodes are
 * flagged deleted; on save the tree is written back into the shared template entity. The tree is
 * loaded from the service through Refresh, or in copy mode taken straight from the shared entity,
 * and that same flag later strips ids on save. Adding takes two steps: a command opens another
 * view and passes this tab's ID, and the result comes back through Messenger handlers registered
 * in the constructor and removed in Cleanup. Selecting a node loads its detail, wires its
 * question, image and mapped-area lists into the tab's dirty tracking, and picks a detail view
 * model for the pane.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Tab whose parameter is the template detail view model shared with the other tabs. The base
    /// is built with the header "SECTIONS".
    /// </summary>
    public class InspectionTemplateSectionTabViewModel : TabItemViewModel<InspectionTemplateDetailViewModel>
    {
        /// <summary>
        /// Counter behind the temporary "SectionPK" + n keys given to nodes created on the client.
        /// All three add paths increment it and nothing resets it. For example, if the first two
        /// events are section adds, they produce SectionPK1 and then SectionPK2.
        /// </summary>
        int _count;
        /// <summary>
        /// Key most recently assigned during a hierarchy import. GetSelectedChildCategories reads
        /// it as the parent key of a nested system area before overwriting it with the next key.
        /// </summary>
        string _hierarchyPrimaryKey;
        bool _refreshSelectedSection;
        /// <summary>
        /// Invoked by RaiseExternalChange whenever the tree or a section's lists change, so the
        /// owner of the tab can react. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Set once in the constructor. When true, sections come from the shared entity rather than
        /// the service, no detail fetch is made on selection, and saving clears section, item and
        /// attribute ids.
        /// </summary>
        bool _copyInspectionTemplate;
        /// <summary>
        /// Whether conduct-inspection is editable: the grading scale applies and the tab is not in
        /// view mode. UpdateSectionConductInspectionFlag applies it to the whole tree, and the add
        /// handlers apply it to nodes they create afterwards.
        /// </summary>
        bool _isConductInspectionEnabled;
        /// <summary>
        /// Running result of ValidateSections; each check is ANDed into it.
        /// </summary>
        bool _isValidSection = true;

        #region Publi properties

        private InspectionTemplateDetailViewModel _sharedObject;
        /// <summary>
        /// Template being edited. The constructor sets it in copy mode and every Refresh sets it.
        /// SetSave writes into its Entity.
        /// </summary>
        public InspectionTemplateDetailViewModel SharedObject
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

        private SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel> _sections;
        /// <summary>
        /// Root collection. When populated it holds the single synthetic header node, and that
        /// node's ChildSections are the real top-level sections.
        /// </summary>
        public SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel> Sections
        {
            get
            {
                return _sections;
            }
            set
            {
                Set(() => Sections, ref _sections, value);
            }
        }

        private InspectionTemplateSectionDetailViewModel _selectedSection;
        /// <summary>
        /// Set returns true only when the value actually changes, so reselecting the same node does
        /// nothing. A null selection, such as the one from Cleanup, skips loading and leaves
        /// Details as it was.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel SelectedSection
        {
            get
            {
                return _selectedSection;
            }
            set
            {
                if (Set(() => SelectedSection, ref _selectedSection, value))
                {
                        if (SelectedSection != null)
                        {
                            OnSelectedSectionChange();
                        }
                }
            }
        }

        private bool _hierarchyAvailable = false;
        /// <summary>
        /// Read-only for bindings. Writers set the backing field directly when the first sections
        /// appear, so each of them raises the change itself.
        /// </summary>
        public bool HierarchyAvailable { get { return _hierarchyAvailable; } }

        private BaseViewModel _details;
        /// <summary>
        /// Right-hand detail pane. It holds a section, subsection or hierarchy-subsection detail
        /// view model for the selected node, or null when the header is selected.
        /// </summary>
        public BaseViewModel Details
        {
            get
            {
                return _details;
            }
            set
            {
                Set(() => Details, ref _details, value);
            }
        }

        private bool _isExpanded = false;
        /// <summary>
        /// A change expands or collapses every node in the tree recursively, not just the root
        /// level.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (Sections != null && Sections.Any())
                    {
                        AutoExpandCollapseSections(Sections.ToList(), value);
                    }
                }
            }
        }

        private bool _isInViewMode = false;
        /// <summary>
        /// Fixed at construction. New node view models receive it, and it turns off
        /// conduct-inspection and attribute editing.
        /// </summary>
        public bool IsInViewMode { get { return _isInViewMode; } }


        #endregion Public properties

        #region Commands

        /// <summary>
        /// Add Section
        /// </summary>
        private RelayCommand _addSectionCommand;
        public RelayCommand AddSectionCommand
        {
            get
            {
                // Created on first read and cached; Cleanup nulls the field so a later read would
                // build a new one.
                return _addSectionCommand ?? (_addSectionCommand = new RelayCommand(AddSection, CanAddSection));
            }
        }

        /// <summary>
        /// Add Subsection
        /// </summary>
        private RelayCommand _addSubsectionCommand;
        public RelayCommand AddSubsectionCommand
        {
            get
            {
                return _addSubsectionCommand ?? (_addSubsectionCommand = new RelayCommand(AddSubSection, CanAddSubSection));
            }
        }

        /// <summary>
        /// Import From Hierarchy
        /// </summary>
        private RelayCommand _importFromHierarchyCommand;
        public RelayCommand ImportFromHierarchyCommand
        {
            get
            {
                return _importFromHierarchyCommand ?? (_importFromHierarchyCommand = new RelayCommand(NavigateHierarchyExplorer, CanNavigateHierarchyExplorer));
            }
        }

        /// <summary>
        /// Remove Section
        /// </summary>
        private RelayCommand _unmapSystemAreaCommand;
        /// <summary>
        /// Runs RemoveSection, which asks for confirmation and then flags the selected node and its
        /// whole subtree as deleted.
        /// </summary>
        public RelayCommand UnmapSystemAreaCommand
        {
            get
            {
                return _unmapSystemAreaCommand ?? (_unmapSystemAreaCommand = new RelayCommand(RemoveSection, CanRemoveSection));
            }
        }

        #endregion Commands



        #region Constructor

        public InspectionTemplateSectionTabViewModel(INavigationContext navigationContext, InspectionTemplateDetailViewModel sharedObject, bool copyInspectionTemplate, bool isInViewMode)
            : base(navigationContext, "SECTIONS", true, false)
        {
            // Replies from the add-section, add-subsection and hierarchy views are listened for on
            // tokens built from this tab's ID. The navigation parameters pass the same ID as
            // ParentId, and Cleanup unregisters with identical tokens.
            Messenger.Default.Register<InspectionTemplateSectionDetail>(this, "Section" + ID, AddNewSection);
            Messenger.Default.Register<InspectionTemplateSectionDetail>(this, "SubSection" + ID, AddNewSubSection);
            Messenger.Default.Register<List<SystemAreaHierarchy>>(this, ID, AddSubSectionFromHierarchy);

            _copyInspectionTemplate = copyInspectionTemplate;
            _isInViewMode = isInViewMode;
            // IsInViewMode has no setter, so the change is raised by hand after the field is
            // written.
            RaisePropertyChanged(() => IsInViewMode);

            // The grading-scale handler runs once here so _isConductInspectionEnabled is correct
            // before any node is built. The subscriptions keep it and the attribute checkboxes in
            // step with later changes on the shared object.
            if (sharedObject != null)
            {
                UpdateSectionConductInspectionFlag(sharedObject.IsGradingScaleApplicable);
                sharedObject.OnGradingScaleApplicableChanged += UpdateSectionConductInspectionFlag;
                sharedObject.OnPerformanceIndexApplicableChanged += UpdateSubSectionAttributesEnability;
                sharedObject.OnRiskRatingApplicableChanged += UpdateSubSectionAttributesEnability;

                // In copy mode the tree is built immediately from the template entity, because
                // Refresh will not fetch it from the service.
                if (_copyInspectionTemplate)
                {
                    SharedObject = sharedObject;
                    SetInspectionTemplateSections(sharedObject.Entity.SectionDetail);
                }
            }

            Parameter = sharedObject;
        }

        /// <summary>
        /// Parameterless constructor for the designer, using a design-time navigation context. It
        /// registers no messages and subscribes to no events.
        /// </summary>
        public InspectionTemplateSectionTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SECTIONS", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructor

        #region Refresh

        /// <summary>
        /// Records the template and, outside copy mode, starts loading the section tree. The load
        /// is not awaited, so Refresh returns before the sections appear.
        /// </summary>
        public override void Refresh(InspectionTemplateDetailViewModel parameter)
        {
            SharedObject = parameter;

            if (!_copyInspectionTemplate)
            {
                GetSectionHierarchy();
            }
        }

        public override bool Validate()
        {
            return IsTabValid;
        }

        /// <summary>
        /// Fetches the tree for the template id and hands it to SetInspectionTemplateSections. The
        /// busy flag is removed in finally, so it is cleared whether the call succeeds or is
        /// cancelled. A cancelled or skipped fetch leaves sections null, which
        /// SetInspectionTemplateSections ignores, so the current tree stays as it is.
        /// </summary>
        async Task GetSectionHierarchy()
        {
            AddIsBusy();

            // Releases the previous load's token and creates a fresh one just before the call.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            List<InspectionTemplateSectionDetail> sections = null;
            InspectionTemplateSectionRequest request = new InspectionTemplateSectionRequest() { TemplateId = SharedObject.TplId };

            try
            {
                // Without a template id there is nothing to fetch, and sections stays null.
                if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.TplId))
                {
                    sections = await VMService.DataService.MaintainerService.GetInspectionTemplateSectionHierarchy(request, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            SetInspectionTemplateSections(sections);
        }

        /// <summary>
        /// Wraps the loaded top-level sections under a synthetic "INSPECTION AREA" node flagged
        /// IsTopSectionHeader, replacing the whole tree. A null or empty list changes nothing, so
        /// HierarchyAvailable keeps its value. Each child view model receives RaiseExternalChange
        /// as its change callback.
        /// </summary>
        void SetInspectionTemplateSections(List<InspectionTemplateSectionDetail> sections)
        {
            if (sections != null && sections.Any())
            {
                Sections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(NavigationContext);

                InspectionTemplateSectionDetailViewModel section = new InspectionTemplateSectionDetailViewModel(new InspectionTemplateSectionDetail { SectionName = "INSPECTION AREA" }, NavigationContext) { IsTopSectionHeader = true };
                section.ChildSections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(NavigationContext, sections.Select(x => new InspectionTemplateSectionDetailViewModel(NavigationContext, x, _isInViewMode, false) { ExternalChange = RaiseExternalChange }));
                Sections.Add(section);

                _hierarchyAvailable = true;
                RaisePropertyChanged(() => HierarchyAvailable);

                // Selecting the header runs OnSelectedSectionChange. The header has no SecId, so
                // no fetch happens; its lists are wired, and because it is the top header, Details
                // becomes null.
                SelectedSection = Sections.FirstOrDefault();
            }
        }

        #endregion Refresh

        #region Commands

        /// <summary>
        /// Every CanExecute here depends on SelectedSection, so this runs on each selection change
        /// to refresh the buttons.
        /// </summary>
        void RaiseCommandChanges()
        {
            if (AddSectionCommand != null) { AddSectionCommand.RaiseCanExecuteChanged(); }
            if (AddSubsectionCommand != null) { AddSubsectionCommand.RaiseCanExecuteChanged(); }
            if (ImportFromHierarchyCommand != null) { ImportFromHierarchyCommand.RaiseCanExecuteChanged(); }
            if (UnmapSystemAreaCommand != null) { UnmapSystemAreaCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// A section can be added under the header, under a section, or when nothing is selected;
        /// in the last case AddNewSection creates the header first. A subsection or hierarchy
        /// subsection cannot take a new section.
        /// </summary>
        bool CanAddSection()
        {
            return SelectedSection == null || (SelectedSection != null && (SelectedSection.IsSection || SelectedSection.IsTopSectionHeader));
        }

        /// <summary>
        /// Opens the add-section view. The default conduct-inspection value is the selected node's
        /// value when the grading scale applies, otherwise the NotApplicable key. If nothing is
        /// selected and grading applies, the ?. operator makes it null.
        /// </summary>
        void AddSection()
        {
            InspectionMaintainerNavigationParameter parameter = new InspectionMaintainerNavigationParameter()
            {
                ParentId = ID,
                IsConductInspectionEnabled = SharedObject.IsGradingScaleApplicable,
                DefaultGradingScaleFlag = SharedObject.IsGradingScaleApplicable ? SelectedSection?.IalIdConductInspection : EnumsHelper.GetKeyValue(InspectionConductType.NotApplicable)
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddSectionView(NavigationContext, parameter);
        }

        /// <summary>
        /// Subsections, like hierarchy imports, can only go under a node whose IsSection is true.
        /// </summary>
        bool CanAddSubSection()
        {
            return SelectedSection != null && SelectedSection.IsSection;
        }

        /// <summary>
        /// Opens the add-subsection view with the same defaults as AddSection, plus the selected
        /// section's name as ParentSectionName.
        /// </summary>
        void AddSubSection()
        {
            InspectionMaintainerNavigationParameter parameter = new InspectionMaintainerNavigationParameter()
            {
                ParentId = ID,
                ParentSectionName = SelectedSection?.SectionName,
                IsConductInspectionEnabled = SharedObject.IsGradingScaleApplicable,
                DefaultGradingScaleFlag = SharedObject.IsGradingScaleApplicable ? SelectedSection?.IalIdConductInspection : EnumsHelper.GetKeyValue(InspectionConductType.NotApplicable)
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddSubSectionView(NavigationContext, parameter);
        }

        bool CanNavigateHierarchyExplorer()
        {
            return SelectedSection != null && SelectedSection.IsSection;
        }

        /// <summary>
        /// Opens the multi-select hierarchy view. The handler registered for a
        /// List&lt;SystemAreaHierarchy&gt; on the ID token is AddSubSectionFromHierarchy.
        /// </summary>
        void NavigateHierarchyExplorer()
        {
            InspectionMaintainerNavigationParameter parameter = new InspectionMaintainerNavigationParameter()
            {
                ParentId = ID,
                PopupOrigin = "Import from Hierarchy"
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateMultiSelectHierarchyView(NavigationContext, parameter);
        }

        /// <summary>
        /// Any selected node may be removed, the header included.
        /// </summary>
        bool CanRemoveSection()
        {
            return SelectedSection != null;
        }

        void RemoveSection()
        {
            // The confirm callback receives a nullable bool; the actual removal happens only in
            // RemoveSectionConfirm.
            VMService.DialogService.Confirm("Are you sure you want to remove the selected section and child sections if any?", res => RemoveSectionConfirm(res));
        }

        /// <summary>
        /// Convert.ToBoolean turns a null answer into false, so closing the dialog without a choice
        /// keeps the section. Nodes are only flagged IsDeleted and stay in the tree, so SetSave
        /// still sends them with that flag.
        /// </summary>
        void RemoveSectionConfirm(bool? remove)
        {
            if (Convert.ToBoolean(remove))
            {
                if (SelectedSection != null)
                {
                    SelectedSection.IsDeleted = true;

                    if (SelectedSection.ChildSections != null && SelectedSection.ChildSections.Any())
                    {
                        RemoveChildCategories(SelectedSection.ChildSections.ToList());
                    }

                    // Moving the selection to the header rebuilds the pane, so it no longer edits
                    // the deleted node.
                    SelectedSection = Sections.FirstOrDefault();
                    RaiseExternalChange();
                }
            }
        }

        /// <summary>
        /// Depth-first walk that flags every descendant deleted. ToList snapshots each child
        /// collection before it is iterated.
        /// </summary>
        void RemoveChildCategories(List<InspectionTemplateSectionDetailViewModel> childSections)
        {
            if (childSections != null && childSections.Any())
            {
                childSections.ForEach(x =>
                {
                    x.IsDeleted = true;

                    if (x.ChildSections != null && x.ChildSections.Any())
                    {
                        RemoveChildCategories(x.ChildSections.ToList());
                    }
                });
            }
        }

        #endregion Commands

        #region Avalon Dock Commands

        /// <summary>
        /// Handler for a new section coming from the add-section view. If no tree exists yet, it
        /// creates the header and selects it, so the first section lands under the header;
        /// otherwise the section goes under whatever is selected. The node's SecId is "SectionPK" +
        /// _count, which GetSectionsToSave later turns into null. For example, the third counter
        /// step gives SectionPK3.
        /// </summary>
        void AddNewSection(InspectionTemplateSectionDetail newAddedSection)
        {
            _hierarchyAvailable = true;
            _count++;

            RaisePropertyChanged(() => HierarchyAvailable);
            if (Sections == null)
            {
                Sections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(NavigationContext);
                InspectionTemplateSectionDetailViewModel section = new InspectionTemplateSectionDetailViewModel(NavigationContext, new InspectionTemplateSectionDetail { SectionName = "INSPECTION AREA" }, _isInViewMode, true) { IsTopSectionHeader = true };

                Sections.Add(section);
                SelectedSection = Sections.FirstOrDefault();
            }

            if (SelectedSection != null)
            {
                if (SelectedSection.ChildSections == null)
                {
                    SelectedSection.ChildSections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(NavigationContext);
                }

                // Values are copied field by field into a new entity. Image details are cloned,
                // and the attributes are seeded from the selected node's checked performance-index
                // attribute.
                InspectionTemplateSectionDetailViewModel subSection = new InspectionTemplateSectionDetailViewModel(NavigationContext, new InspectionTemplateSectionDetail
                {
                    SectionName = newAddedSection.SectionName,
                    SectionCode = newAddedSection.SectionCode,
                    IalIdProfile = newAddedSection.IalIdProfile,
                    SectionSequenceNumber = newAddedSection.SectionSequenceNumber,
                    SectionDescription = newAddedSection.SectionDescription,
                    StandardScale = newAddedSection.StandardScale,
                    IalIdConductInspection = newAddedSection.IalIdConductInspection,

                    SubSectionAttributes = SetSectionAttribute(),
                    ImageDetail = SetSubSectionDetail(newAddedSection.ImageDetail),

                    SecId = "SectionPK" + _count,
                }, _isInViewMode, true);
                subSection.ParentSection = SelectedSection;

                SelectedSection.ChildSections.Add(subSection);
            }

            AddIsDirty();
            RaiseExternalChange();
        }

        /// <summary>
        /// Handler for a user-defined subsection. It hangs off the selected section: SecIdParent is
        /// that section's SecId and StandardScale is inherited from it. With nothing selected, only
        /// the counter advances and the owner is notified.
        /// </summary>
        void AddNewSubSection(InspectionTemplateSectionDetail newAddedSubSection)
        {
            _count++;
            if (SelectedSection != null)
            {
                if (SelectedSection.ChildSections == null)
                {
                    SelectedSection.ChildSections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(NavigationContext);
                }

                InspectionTemplateSectionDetailViewModel subSection = new InspectionTemplateSectionDetailViewModel(NavigationContext, new InspectionTemplateSectionDetail
                {
                    SecId = "SectionPK" + _count,
                    SecIdParent = SelectedSection.SecId,

                    SectionName = newAddedSubSection.SectionName,
                    SectionCode = newAddedSubSection.SectionCode,
                    IalIdConductInspection = newAddedSubSection.IalIdConductInspection,
                    SectionSequenceNumber = newAddedSubSection.SectionSequenceNumber,
                    SectionDescription = newAddedSubSection.SectionDescription,
                    InspectionInterval = newAddedSubSection.InspectionInterval,
                    IsChaperReferenceRequired = newAddedSubSection.IsChaperReferenceRequired,

                    QuestionDetail = SetSubSectionDetail(newAddedSubSection.QuestionDetail),
                    ImageDetail = SetSubSectionDetail(newAddedSubSection.ImageDetail),
                    MappedSystemAreaDetail = SetSubSectionDetail(newAddedSubSection.MappedSystemAreaDetail),

                    IsUserDefinedSubSection = true,
                    StandardScale = SelectedSection.StandardScale,
                    SubSectionAttributes = SetSectionAttribute()
                }, _isInViewMode, true);
                subSection.ParentSection = SelectedSection;
                // Applies the current conduct-inspection enablement, because this node did not
                // exist during the last UpdateSectionConductInspectionFlag pass.
                subSection.SetConductInspectionEnabilityFlag(_isConductInspectionEnabled);

                SelectedSection.ChildSections.Add(subSection);
                // Expands the parent so the new subsection is visible.
                SelectedSection.IsExpanded = true;
            }

            RaiseExternalChange();
        }

        /// <summary>
        /// Handler for system areas picked in the hierarchy view. They are converted to entities
        /// nested like the picked tree and appended under the selected section. A null or empty
        /// pick still reruns the conduct-inspection pass, marks the tab dirty and notifies the
        /// owner.
        /// </summary>
        void AddSubSectionFromHierarchy(List<SystemAreaHierarchy> newSubSectionFromHierarchy)
        {
            if (SelectedSection != null)
            {
                if (SelectedSection.ChildSections == null)
                {
                    SelectedSection.ChildSections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(NavigationContext);
                }

                if (newSubSectionFromHierarchy != null && newSubSectionFromHierarchy.Any())
                {
                    List<InspectionTemplateSectionDetail> childCategories = GetSelectedChildCategories(newSubSectionFromHierarchy, SelectedSection.StandardScale);

                    SelectedSection.ChildSections.AddRange(childCategories.Select(x => new InspectionTemplateSectionDetailViewModel(NavigationContext, x, _isInViewMode, true)
                    {
                        IsConductInspectionEnabled = _isConductInspectionEnabled,
                        ParentSection = SelectedSection
                    }));
                }
            }

            // Reapplies the conduct-inspection rules to the whole tree, including the nodes just
            // added.
            UpdateSectionConductInspectionFlag(_isConductInspectionEnabled);
            AddIsDirty();
            RaiseExternalChange();
        }

        /// <summary>
        /// Recursively maps system areas to section entities. Each call advances _count once, and
        /// the object initializer assigns in written order: SecIdParent reads _hierarchyPrimaryKey
        /// before SecId overwrites it, and the ChildSections recursion runs last. Trace from _count
        /// 0: a first top item with an empty ParentId gets the selected section's SecId as parent
        /// and SecId SectionPK1. Its children's call moves _count to 2, so its first child, which
        /// has a ParentId, gets parent SectionPK1 and SecId SectionPK2.
        /// </summary>
        List<InspectionTemplateSectionDetail> GetSelectedChildCategories(List<SystemAreaHierarchy> category, decimal? parentSectionStandardScale)
        {
            _count++;
            return category.Select(c => new InspectionTemplateSectionDetail
            {
                SecIdParent = !string.IsNullOrWhiteSpace(c.ParentId) ? _hierarchyPrimaryKey : SelectedSection.SecId,
                SecId = _hierarchyPrimaryKey = "SectionPK" + _count,
                SectionName = c.SystemAreaName,
                PgrId = c.CategoryId,
                SyaId = c.SyaId,
                StandardScale = parentSectionStandardScale,
                IalIdConductInspection = SharedObject.IsGradingScaleApplicable? SelectedSection.IalIdConductInspection : EnumsHelper.GetKeyValue(InspectionConductType.NotApplicable),
                ImageDetail = SetDefaultImageType(),
                SubSectionAttributes = SetSectionAttribute(),
                ChildSections = c.ChildSystemAreas != null && c.ChildSystemAreas.Any() ? GetSelectedChildCategories(c.ChildSystemAreas, parentSectionStandardScale) : new List<InspectionTemplateSectionDetail>()
            }).ToList();
        }

        /// <summary>
        /// Every imported node starts with one optional image entry described "General" at sequence
        /// 1.
        /// </summary>
        List<InspectionTemplateSubSectionDetail> SetDefaultImageType()
        {
            int defaultSequenceNumber = 1;
            return new List<InspectionTemplateSubSectionDetail>
            {
                new InspectionTemplateSubSectionDetail
                {
                    Description = "General",
                    SequenceNumber = defaultSequenceNumber,
                    IsRequired = false,
                    IalIdType = EnumsHelper.GetKeyValue(SectionDetailType.Image)
                }
            };
        }

        /// <summary>
        /// Copies each detail row into a new object, so the new node shares no row instances with
        /// the message payload. Returns null, not an empty list, when the input is null or empty.
        /// </summary>
        List<InspectionTemplateSubSectionDetail> SetSubSectionDetail(List<InspectionTemplateSubSectionDetail> subSectionDetailList)
        {
            List<InspectionTemplateSubSectionDetail> subSectionDetails = null;
            if (subSectionDetailList != null && subSectionDetailList.Any())
            {
                subSectionDetails = new List<InspectionTemplateSubSectionDetail>();
                subSectionDetailList.ForEach(delegate (InspectionTemplateSubSectionDetail subSectionDetail)
                {
                    subSectionDetails.Add(new InspectionTemplateSubSectionDetail
                    {
                        IalIdType = subSectionDetail.IalIdType,
                        Type = subSectionDetail.Type,
                        ReferenceId = subSectionDetail.ReferenceId,
                        ReferenceDescription = subSectionDetail.ReferenceDescription,
                        Description = subSectionDetail.Description,
                        IalIdQuestionType = subSectionDetail.IalIdQuestionType,
                        SequenceNumber = subSectionDetail.SequenceNumber,
                        IsCommentRequired = subSectionDetail.IsCommentRequired,
                        IsRequired = subSectionDetail.IsRequired
                    });
                });
            }
            return subSectionDetails;
        }

        #endregion Avalon Dock Commands

        #region SetSave

        /// <summary>
        /// Rebuilds SharedObject.Entity.SectionDetail from the tree ahead of saving. When the tree
        /// is missing or empty, nothing is cleared and the entity keeps its previous sections.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (Sections != null && Sections.Any())
                {
                    //Clear Old Data
                    SharedObject.Entity.SectionDetail = new List<InspectionTemplateSectionDetail>();

                    //Process to Add
                    Sections.ToList().ForEach(section =>
                    {
                        // Only the header's children are converted; the header node itself never
                        // becomes an entity.
                        if (section.ChildSections != null && section.ChildSections.Any())
                        {
                            SharedObject.Entity.SectionDetail.AddRange(GetSectionsToSave(section.ChildSections.ToList()));
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Recursively converts view models into fresh entities, including nodes flagged IsDeleted.
        /// Ids are kept only for existing records outside copy mode. A key containing "SectionPK"
        /// is client-made and becomes null, every key becomes null in copy mode, and a key without
        /// that text passes through unchanged.
        /// </summary>
        List<InspectionTemplateSectionDetail> GetSectionsToSave(List<InspectionTemplateSectionDetailViewModel> sections)
        {
            // Deleted items are dropped from each question, mapped-area and image list, and the
            // property is null if none remain. In copy mode the remaining entities go through
            // SetPrimaryIdNullForCopyTemplate. A missing child collection becomes an empty list.
            return sections.Select(sectionDetail => new InspectionTemplateSectionDetail
            {
                SecIdParent = !_copyInspectionTemplate && (string.IsNullOrWhiteSpace(sectionDetail.SecIdParent) || !sectionDetail.SecIdParent.Contains("SectionPK")) ? sectionDetail.SecIdParent : null,
                SecId = !_copyInspectionTemplate && (string.IsNullOrWhiteSpace(sectionDetail.SecId) || !sectionDetail.SecId.Contains("SectionPK")) ? sectionDetail.SecId : null,

                SectionName = sectionDetail.SectionName,
                PgrId = sectionDetail.PgrId,
                IalIdConductInspection = sectionDetail.IalIdConductInspection,
                IalIdProfile = sectionDetail.IalIdProfile,
                SectionCode = sectionDetail.SectionCode,
                SectionSequenceNumber = sectionDetail.SectionSequenceNumber,
                SectionDescription = sectionDetail.SectionDescription,
                IsChaperReferenceRequired = sectionDetail.IsChaperReferenceRequired,
                IsUserDefinedSubSection = sectionDetail.IsUserDefinedSubSection,
                InspectionInterval = sectionDetail.InspectionInterval,
                IsDeleted = sectionDetail.IsDeleted,
                SyaId = sectionDetail.SyaId,
                StandardScale = sectionDetail.StandardScale,

                QuestionDetail = sectionDetail.QuestionDetailList == null || !sectionDetail.QuestionDetailList.Any(x => !x.IsDeleted) ? null : !_copyInspectionTemplate ? sectionDetail.QuestionDetailList.Where(x => !x.IsDeleted).Select(y => y.Entity).ToList() : SetPrimaryIdNullForCopyTemplate(sectionDetail.QuestionDetailList.Where(x => !x.IsDeleted).Select(y => y.Entity)),
                MappedSystemAreaDetail = sectionDetail.MappedSystemAreaList == null || !sectionDetail.MappedSystemAreaList.Any(x => !x.IsDeleted) ? null : !_copyInspectionTemplate ? sectionDetail.MappedSystemAreaList.Where(x => !x.IsDeleted).Select(y => y.Entity).ToList() : SetPrimaryIdNullForCopyTemplate(sectionDetail.MappedSystemAreaList.Where(x => !x.IsDeleted).Select(y => y.Entity)),
                ImageDetail = sectionDetail.ImageDetailList == null || !sectionDetail.ImageDetailList.Any(x => !x.IsDeleted) ? null : !_copyInspectionTemplate ? sectionDetail.ImageDetailList.Where(x => !x.IsDeleted).Select(y => y.Entity).ToList() : SetPrimaryIdNullForCopyTemplate(sectionDetail.ImageDetailList.Where(x => !x.IsDeleted).Select(y => y.Entity)),

                SubSectionAttributes = GetSubSectionAttributes(sectionDetail),
                ChildSections = sectionDetail.ChildSections != null ? GetSectionsToSave(sectionDetail.ChildSections.ToList()) : new List<InspectionTemplateSectionDetail>(),

            }).ToList();
        }

        /// <summary>
        /// Clears SdlId and SecId on each entity and returns the entities as a list.
        /// </summary>
        List<InspectionTemplateSubSectionDetail> SetPrimaryIdNullForCopyTemplate(IEnumerable<InspectionTemplateSubSectionDetail> subSectionDetail)
        {
            if (subSectionDetail != null && subSectionDetail.Any())
            {
                subSectionDetail.ToList().ForEach(x => { x.SdlId = null; x.SecId = null; });
            }

            return subSectionDetail.ToList();
        }

        /// <summary>
        /// Merges the stored attributes with the checkbox state in AdditionalAttributes. The stored
        /// list is the entity's own, so updates and appends happen in place; a missing list is
        /// replaced by a new local one. For each checkbox, an existing attribute of that type gets
        /// its IsChecked updated, and a missing type is added only when checked. In copy mode ids
        /// are cleared first.
        /// </summary>
        List<InspectionTemplateSectionAttribute> GetSubSectionAttributes(InspectionTemplateSectionDetailViewModel sectionDetail)
        {
            List<InspectionTemplateSectionAttribute> attributes = sectionDetail.Entity.SubSectionAttributes;
            if (attributes == null)
            {
                attributes = new List<InspectionTemplateSectionAttribute>();
            }

            if (_copyInspectionTemplate && attributes != null && attributes.Any())
            {
                attributes.ForEach(x => { x.SdlId = null; x.SecId = null; });
            }

            if (sectionDetail.AdditionalAttributes != null && sectionDetail.AdditionalAttributes.Any())
            {
                foreach (InspectionTemplateSectionAttributeViewModel attr in sectionDetail.AdditionalAttributes)
                {
                    InspectionTemplateSectionAttribute attribute = !attributes.Any(x => x.IalIdType == attr.IalIdType) ? (!attr.IsChecked ? null : new InspectionTemplateSectionAttribute { IalIdType = attr.IalIdType }) : attributes.FirstOrDefault(x => x.IalIdType == attr.IalIdType);
                    if (attribute != null)
                    {
                        if (_copyInspectionTemplate)
                        {
                            attribute.SdlId = null; attribute.SecId = null;
                        }

                        attribute.IsChecked = attr.IsChecked;

                        // A new attribute has no SdlId and is not yet in the list, so it is
                        // appended. An existing one is already in the list and is only updated.
                        if (string.IsNullOrWhiteSpace(attribute.SdlId) && !attributes.Contains(attribute))
                        {
                            attributes.Add(attribute);
                        }
                    }
                }
            }

            return attributes;
        }
        #endregion

        #region Properties Events

        /// <summary>
        /// Re-evaluates command availability, then loads the node's detail. In copy mode it uses
        /// the in-memory entity; otherwise it fetches from the service without awaiting.
        /// </summary>
        void OnSelectedSectionChange()
        {
            RaiseCommandChanges();
            if (_copyInspectionTemplate)
            {
                SetSelectedSectionDetail(SelectedSection.Entity);
            }
            else
            {
                GetSectionDetails();
            }
        }

        /// <summary>
        /// Fetches the node's stored detail unless the node has no SecId or has unsaved edits, so a
        /// revisit doesn't overwrite local changes with service data. Whether the fetch runs, is
        /// skipped or is cancelled, SetSelectedSectionDetail still runs to wire the lists and
        /// choose the pane.
        /// </summary>
        async Task GetSectionDetails()
        {
            AddIsBusy();    //set the flag

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            InspectionTemplateSectionDetail detail = null;
            try
            {
                if (SelectedSection != null && !string.IsNullOrWhiteSpace(SelectedSection.SecId) && !CheckIsSelectedSectionDirty())
                {
                    detail = await VMService.DataService.MaintainerService.GetInspectionTemplateSectionDetail(SelectedSection.SecId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();     //clear the flag
            } // ensure isbusy flag is cleared because the canceled operation will return w/o executing the code.

            SetSelectedSectionDetail(detail);
        }

        /// <summary>
        /// True when the node itself, or any item in its question, image or mapped-area list, is
        /// dirty.
        /// </summary>
        bool CheckIsSelectedSectionDirty()
        {
            bool result = false;
            if (SelectedSection != null)
            {
                result = SelectedSection.IsDirty;
                if (SelectedSection.QuestionDetailList != null && SelectedSection.QuestionDetailList.Any(x => x.IsDirty))
                {
                    result = true;
                }
                if (SelectedSection.ImageDetailList != null && SelectedSection.ImageDetailList.Any(x => x.IsDirty))
                {
                    result = true;
                }
                if (SelectedSection.MappedSystemAreaList != null && SelectedSection.MappedSystemAreaList.Any(x => x.IsDirty))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Prepares the selected node for editing. It makes sure the three detail lists exist and
        /// report changes to MakeTabDirty, and copies service fields onto the node's entity when a
        /// detail is given. Each list is filled only while still empty, so selecting the node again
        /// doesn't duplicate rows. Finally it picks the detail view model that matches the node
        /// kind.
        /// </summary>
        void SetSelectedSectionDetail(InspectionTemplateSectionDetail detail)
        {
            if (SelectedSection != null)
            {
                // Reset tables
                if (SelectedSection.ImageDetailList == null) { SelectedSection.ImageDetailList = new ImageDetailListCollectionViewModel(NavigationContext); }
                SelectedSection.ImageDetailList.ExternalChange = MakeTabDirty;

                if (SelectedSection.QuestionDetailList == null) { SelectedSection.QuestionDetailList = new QuestionDetailListCollectionViewModel(NavigationContext); }
                SelectedSection.QuestionDetailList.ExternalChange = MakeTabDirty;

                if (SelectedSection.MappedSystemAreaList == null) { SelectedSection.MappedSystemAreaList = new MappedSystemAreaListCollectionViewModel(NavigationContext); }
                SelectedSection.MappedSystemAreaList.ExternalChange = MakeTabDirty;

                if (detail != null)
                {
                    SelectedSection.Entity.SecId = detail.SecId;
                    SelectedSection.Entity.TplId = detail.TplId;
                    SelectedSection.Entity.SecIdParent = detail.SecIdParent;

                    SelectedSection.Entity.SectionName = detail.SectionName;
                    SelectedSection.Entity.SectionCode = detail.SectionCode;
                    SelectedSection.Entity.SectionSequenceNumber = detail.SectionSequenceNumber;
                    SelectedSection.Entity.SectionDescription = detail.SectionDescription;

                    SelectedSection.Entity.IalIdProfile = detail.IalIdProfile;
                    SelectedSection.Entity.ProfilePath = detail.ProfilePath;
                    SelectedSection.Entity.ProfileDescription = detail.ProfileDescription;

                    SelectedSection.Entity.IalIdConductInspection = detail.IalIdConductInspection;
                    SelectedSection.Entity.ConductInspectionDescription = detail.ConductInspectionDescription;

                    SelectedSection.Entity.IsChaperReferenceRequired = detail.IsChaperReferenceRequired;
                    SelectedSection.Entity.IsUserDefinedSubSection = detail.IsUserDefinedSubSection;
                    SelectedSection.Entity.InspectionInterval = detail.InspectionInterval;
                    SelectedSection.Entity.PgrId = detail.PgrId;
                    SelectedSection.Entity.SyaId = detail.SyaId;
                    SelectedSection.Entity.IsDeleted = detail.IsDeleted;
                    SelectedSection.Entity.StandardScale = detail.StandardScale;

                    SelectedSection.Entity.SubSectionAttributes = detail.SubSectionAttributes;
                    SelectedSection.Entity.InspectionInterval = detail.InspectionInterval;

                    // Without a grading scale, subsections and hierarchy subsections are forced to
                    // NotApplicable, whatever value was stored.
                    if (!SharedObject.IsGradingScaleApplicable && (SelectedSection.IsSubSection || SelectedSection.IsHierrachySubSection))
                    {
                        SelectedSection.IalIdConductInspection = EnumsHelper.GetKeyValue(InspectionConductType.NotApplicable);
                        SelectedSection.ConductInspectionDescription = EnumsHelper.GetDescription(InspectionConductType.NotApplicable);
                    }
                    SelectedSection.SetConductInspectionEnabilityFlag(_isConductInspectionEnabled);

                    if (detail.ImageDetail != null && detail.ImageDetail.Any())
                    {
                        if (!SelectedSection.ImageDetailList.Any())
                        {
                            SelectedSection.ImageDetailList.AddRange(detail.ImageDetail.Select(x => new InspectionTemplateSubSectionDetailViewModel(x, NavigationContext)));
                            // The count is set to the number of rows just loaded.
                            SelectedSection.ImageDetailList.ImageDetailCount = detail.ImageDetail.Count;
                            //Items will have no IsDirty set and will not propagate trigger to notify Copy Template has image detail so force it
                            SelectedSection.ImageDetailList.ToList().ForEach(x => { x.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler((sender, eventArgs) => { RaiseExternalChange(); }); });
                        }
                    }

                    if (detail.QuestionDetail != null && detail.QuestionDetail.Any())
                    {
                        if (!SelectedSection.QuestionDetailList.Any())
                        {
                            SelectedSection.QuestionDetailList.AddRange(detail.QuestionDetail.Select(x => new InspectionTemplateSubSectionDetailViewModel(x, NavigationContext)));
                            SelectedSection.QuestionDetailList.QuestionCount = detail.QuestionDetail.Count;
                            //Items will have no IsDirty set and will not propagate trigger to notify Copy Template has question detail so force it
                            SelectedSection.QuestionDetailList.ToList().ForEach(x => { x.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler((sender, eventArgs) => { RaiseExternalChange(); }); });
                        }
                    }

                    // Mapped areas are loaded the same way but without per-item PropertyChanged
                    // handlers; their changes reach the tab through the list's ExternalChange set
                    // above.
                    if (detail.MappedSystemAreaDetail != null && detail.MappedSystemAreaDetail.Any())
                    {
                        if (!SelectedSection.MappedSystemAreaList.Any())
                        {
                            SelectedSection.MappedSystemAreaList.AddRange(detail.MappedSystemAreaDetail.Select(x => new InspectionTemplateSubSectionDetailViewModel(x, NavigationContext)));
                            SelectedSection.MappedSystemAreaList.MappedSystemAreaCount = detail.MappedSystemAreaDetail.Count;
                        }
                    }
                }

                SelectedSection.SetStartMarkDirty();
            }

            // The header and a null selection get no detail pane. A node that is none of section,
            // subsection or hierarchy subsection leaves the previous Details in place.
            if (SelectedSection != null && !SelectedSection.IsTopSectionHeader)
            {
                if (SelectedSection.IsSection)
                {
                    Details = new SectionDetailViewModel(NavigationContext, SelectedSection, _isInViewMode, SharedObject.Entity) { ExternalChange = RaiseExternalChange };
                }
                else if (SelectedSection.IsSubSection)
                {
                    Details = new SubSectionDetailViewModel(NavigationContext, SelectedSection, _isInViewMode, SharedObject.Entity) { ExternalChange = RaiseExternalChange };
                }
                else if (SelectedSection.IsHierrachySubSection)
                {
                    Details = new HierarchySubSectionDetailViewModel(NavigationContext, SelectedSection, _isInViewMode, SharedObject.Entity) { ExternalChange = RaiseExternalChange };
                }
            }
            else
            {
                Details = null;
            }
        }

        void RaiseExternalChange()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Callback given to the detail lists: marks this tab dirty and notifies the owner.
        /// </summary>
        void MakeTabDirty()
        {
            AddIsDirty();
            RaiseExternalChange();
        }

        /// <summary>
        /// Sets IsExpanded on each node and recurses depth-first into its children.
        /// </summary>
        void AutoExpandCollapseSections(List<InspectionTemplateSectionDetailViewModel> sections, bool expandNode)
        {
            if (sections != null && sections.Any())
            {
                sections.ForEach(delegate (InspectionTemplateSectionDetailViewModel section)
                {
                    section.IsExpanded = expandNode;

                    if (section.ChildSections != null && section.ChildSections.Any())
                    {
                        AutoExpandCollapseSections(section.ChildSections.ToList(), expandNode);
                    }
                });
            }
        }

        /// <summary>
        /// Handler for both the performance-index and risk-rating events. It flattens the whole
        /// tree; for each node, the performance-indicator and risk-rating checkboxes are enabled
        /// only outside view mode and when the matching shared flag is on, and unchecked when it is
        /// off. The state is read from SharedObject rather than from the argument, so a null
        /// SharedObject disables and unchecks both.
        /// </summary>
        void UpdateSubSectionAttributesEnability(bool isEnable)
        {
            if (Sections != null && Sections.Any())
            {
                List<InspectionTemplateSectionDetailViewModel> sectionFlatList = new List<InspectionTemplateSectionDetailViewModel>();
                foreach (InspectionTemplateSectionDetailViewModel section in Sections)
                {
                    foreach(InspectionTemplateSectionDetailViewModel child in GetSectionFlatList(section))
                    {
                        sectionFlatList.Add(child);
                    }
                }

                if (sectionFlatList != null && sectionFlatList.Any())
                {
                    sectionFlatList.ForEach(delegate (InspectionTemplateSectionDetailViewModel section)
                    {
                        if (section.AdditionalAttributes != null && section.AdditionalAttributes.Any())
                        {
                            foreach (InspectionTemplateSectionAttributeViewModel attr in section.AdditionalAttributes)
                            {
                                if (attr.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.PerformanceIndicator))
                                {
                                    attr.SetIsEnabled(!_isInViewMode && SharedObject != null && SharedObject.IsPerformanceIndexApplicable);
                                    if (SharedObject == null || !SharedObject.IsPerformanceIndexApplicable)
                                    {
                                        attr.IsChecked = false;
                                    }
                                }
                                if (attr.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.RiskRating))
                                {
                                    attr.SetIsEnabled(!_isInViewMode && SharedObject != null && SharedObject.IsRiskRatingApplicable);
                                    if (SharedObject == null || !SharedObject.IsRiskRatingApplicable)
                                    {
                                        attr.IsChecked = false;
                                    }
                                }
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Recursively enables each attribute checkbox only when the tab is not in view mode and
        /// the attribute's own IsAttributeEnabled is true.
        /// </summary>
        void SetAttributeEnability(List<InspectionTemplateSectionDetailViewModel> sections)
        {
            sections.ForEach(delegate (InspectionTemplateSectionDetailViewModel section)
            {
                if (section.AdditionalAttributes != null && section.AdditionalAttributes.Any())
                {
                    foreach (InspectionTemplateSectionAttributeViewModel attr in section.AdditionalAttributes)
                    {
                        attr.SetIsEnabled(!_isInViewMode && attr.IsAttributeEnabled);
                    }
                }

                if (section.ChildSections != null && section.ChildSections.Any())
                {
                    SetAttributeEnability(section.ChildSections.ToList());
                }
            });
        }

        /// <summary>
        /// Clears the tab's own dirty flag, then every node's flag, recursively through the tree.
        /// </summary>
        public void ClearTabDirty()
        {
            if (IsDirty)
            {
                ClearIsDirty();
            }

            if (Sections != null && Sections.Any())
            {
                ClearSectionDirty(Sections.ToList());
            }
        }

        void ClearSectionDirty(List<InspectionTemplateSectionDetailViewModel> sections)
        {
            foreach (InspectionTemplateSectionDetailViewModel x in sections)
            {
                if (x.IsDirty)
                {
                    x.ClearIsDirty();
                }

                if (x.ChildSections != null && x.ChildSections.Any())
                {
                    ClearSectionDirty(x.ChildSections.ToList());
                }
            }
        }

        /// <summary>
        /// Validates each node, its question and image items, and its children. Validate() comes
        /// first in each AND, so it still runs on every item after an earlier failure; the running
        /// result is kept in _isValidSection.
        /// </summary>
        bool ValidateSections(List<InspectionTemplateSectionDetailViewModel> sections)
        {
            foreach (InspectionTemplateSectionDetailViewModel section in sections)
            {
                _isValidSection = section.Validate() && _isValidSection;

                if (section.QuestionDetailList != null && section.QuestionDetailList.Any())
                {
                    section.QuestionDetailList.ToList().ForEach(x => _isValidSection = x.Validate() && _isValidSection);
                }
                if (section.ImageDetailList != null && section.ImageDetailList.Any())
                {
                    section.ImageDetailList.ToList().ForEach(x => _isValidSection = x.Validate() && _isValidSection);
                }

                if (section.ChildSections != null && section.ChildSections.Any())
                {
                    _isValidSection = ValidateSections(section.ChildSections.ToList()) && _isValidSection;
                }
            }
            return _isValidSection;
        }

        /// <summary>
        /// Stores whether conduct-inspection is editable, which is always false in view mode, and
        /// applies it to every node. When the grading scale is off, subsections and hierarchy
        /// subsections are reset to NotApplicable, while sections keep their value.
        /// </summary>
        void UpdateSectionConductInspectionFlag(bool isGradingScaleApplicable)
        {
            _isConductInspectionEnabled = !_isInViewMode & isGradingScaleApplicable;

            if (Sections != null && Sections.Any())
            {
                List<InspectionTemplateSectionDetailViewModel> sectionFlatList = new List<InspectionTemplateSectionDetailViewModel>();
                foreach (InspectionTemplateSectionDetailViewModel section in Sections)
                {
                    foreach (InspectionTemplateSectionDetailViewModel child in GetSectionFlatList(section))
                    {
                        sectionFlatList.Add(child);
                    }
                }

                if (sectionFlatList != null && sectionFlatList.Any())
                {
                    sectionFlatList.ToList().ForEach(delegate (InspectionTemplateSectionDetailViewModel section)
                    {
                        if (!isGradingScaleApplicable && (section.IsSubSection || section.IsHierrachySubSection))
                        {
                            section.IalIdConductInspection = EnumsHelper.GetKeyValue(InspectionConductType.NotApplicable);
                            section.ConductInspectionDescription = EnumsHelper.GetDescription(InspectionConductType.NotApplicable);
                        }

                        // Applied to every node in the flattened list, sections and the header
                        // included.
                        section.SetConductInspectionEnabilityFlag(_isConductInspectionEnabled);
                    });
                }
            }
        }

        /// <summary>
        /// Iterative pre-order walk using a stack: the root comes first, and because children are
        /// pushed in order they come out in reverse. For a root with children A and B it yields the
        /// root, B, B's descendants, A, then A's descendants. It is lazy, so it reflects the tree
        /// at enumeration time, and a null root yields a single null.
        /// </summary>
        public IEnumerable<InspectionTemplateSectionDetailViewModel> GetSectionFlatList(InspectionTemplateSectionDetailViewModel root)
        {
            var nodes = new Stack<InspectionTemplateSectionDetailViewModel>(new[] { root });
            while (nodes.Any())
            {
                InspectionTemplateSectionDetailViewModel node = nodes.Pop();
                yield return node;
                if (node != null && node.ChildSections != null && node.ChildSections.Any())
                {
                    foreach (var n in node.ChildSections)
                    {
                        nodes.Push(n);
                    }
                }
            }
        }

        /// <summary>
        /// Seeds a new node's attributes with one checked performance-index attribute when the
        /// selected node has that attribute checked; otherwise the list is empty.
        /// </summary>
        List<InspectionTemplateSectionAttribute> SetSectionAttribute()
        {
            List<InspectionTemplateSectionAttribute> attributes = new List<InspectionTemplateSectionAttribute>();

            if (SelectedSection != null && SelectedSection.AdditionalAttributes != null && SelectedSection.AdditionalAttributes.Any())
            {
                InspectionTemplateSectionAttributeViewModel performanceIndex = SelectedSection.AdditionalAttributes.FirstOrDefault(x => x.IalIdType == EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.PerformanceIndex));
                if (performanceIndex != null && performanceIndex.IsChecked)
                {
                    InspectionTemplateSectionAttribute atribPerformanceIndex = new InspectionTemplateSectionAttribute
                    {
                        IalIdType = EnumsHelper.GetKeyValue(InspectionSubSectionAttribute.PerformanceIndex),
                        IsChecked = true,
                    };
                    attributes.Add(atribPerformanceIndex);
                }
            }
            return attributes;
        }

        #endregion Property Events

        #region Cleanup

        /// <summary>
        /// Unregisters with the same tokens the constructor used, then cleans up the tree and the
        /// selected node. Setting SelectedSection to null goes through the setter, which skips
        /// loading for null. The cached commands and the ExternalChanges delegate are dropped
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<InspectionTemplateSectionDetail>(this, "Section" + ID, AddNewSection);
            Messenger.Default.Unregister<InspectionTemplateSectionDetail>(this, "SubSection" + ID, AddNewSubSection);
            Messenger.Default.Unregister<List<SystemAreaHierarchy>>(this, ID, AddSubSectionFromHierarchy);

            //Cleanup the collection
            if (Sections != null)
            {
                Sections.Cleanup();
                Sections = null;
            }

            if (SelectedSection != null)
            {
                SelectedSection.Cleanup();
                SelectedSection = null;
            }

            _addSectionCommand = null;
            _addSubsectionCommand = null;
            _unmapSystemAreaCommand = null;
            _importFromHierarchyCommand = null;

            ExternalChanges = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
