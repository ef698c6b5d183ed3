/*
 * Wraps an InspectionTemplateSectionDetail as a node of a template's section tree. The tree
 * constructor recursively wraps ChildSections, giving every child the same view mode and new flag
 * plus a ParentSection link back; the other constructors build a lone node with no child
 * collection. Entity-backed properties write through, notify, and call AddConditionalIsDirty only
 * on a real change, and each change of dirty state is passed on through ExternalChange. Flags
 * derived from IsTopSectionHeader, IsUserDefinedSubSection and SecIdParent sort each node into one
 * role, while AdditionalAttributes wraps the entity's undeleted attributes once, on first read.
 */
using System;
using EvraTo.Contracts.Custom.InspectionComponent;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection template section detail, as its views show and edit it.
    /// </summary>
    public class InspectionTemplateSectionDetailViewModel : BaseEntityWrapper<InspectionTemplateSectionDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity without building ChildSections, which stays null along with
        /// ParentSection, and IsInViewMode stays false.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel(InspectionTemplateSectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InspectionTemplateSectionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is set here and no children are built; while Entity is null, properties read
        /// as defaults, writes are dropped, and AdditionalAttributes returns null.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel()
        {
        }

        /// <summary>
        /// A section of a template's section tree, with its sub-sections built from
        /// <see cref="InspectionTemplateSectionDetail.ChildSections"/>; <paramref name="isNew"/> for
        /// a section the user has just added.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel(INavigationContext navigationContext, InspectionTemplateSectionDetail entity, bool isInViewMode, bool isNew)
            : base(entity, navigationContext, isNew, true, true)
        {
            // IsInViewMode is get-only, so this constructor is the only place it can become true.
            IsInViewMode = isInViewMode;
            // A null ChildSections on the entity becomes an empty collection. Each child is built
            // by this same constructor, so the whole subtree is wrapped now. The object
            // initializer sets ParentSection after the child's own constructor has finished, so
            // grandchildren are linked to their parent first. Example: a section with two
            // sub-sections, one of which has one child, yields four view models, each with the
            // same isInViewMode and isNew.
            _childSections = new SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel>(navigationContext,
                (entity.ChildSections ?? new List<InspectionTemplateSectionDetail>()).Select(child => new InspectionTemplateSectionDetailViewModel(navigationContext, child, isInViewMode, isNew) { ParentSection = this }).ToList());
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null unless the tree constructor ran or a caller assigns a collection.
        /// </summary>
        private SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel> _childSections;

        /// <summary>
        /// The sub-sections of the section.
        /// </summary>
        public SpecialisedObservableCollection<InspectionTemplateSectionDetailViewModel> ChildSections
        {
            get { return _childSections; }
            // Replacing the collection notifies under ChildSections, but does not touch the
            // children's ParentSection links.
            set { Set(() => ChildSections, ref _childSections, value); }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.IalIdConductInspection"/>
        /// </summary>
        public string IalIdConductInspection
        {
            get { return Entity?.IalIdConductInspection; }
            set
            {
                // The same write, notify and dirty pattern as every entity-backed property; the
                // enable state of this choice lives separately in IsConductInspectionEnabled.
                if (Entity != null && !Equals(Entity.IalIdConductInspection, value))
                {
                    Entity.IalIdConductInspection = value;
                    RaisePropertyChanged(() => IalIdConductInspection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SecId"/>
        /// </summary>
        public string SecId
        {
            get { return Entity?.SecId; }
            set
            {
                if (Entity != null && !Equals(Entity.SecId, value))
                {
                    Entity.SecId = value;
                    RaisePropertyChanged(() => SecId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.ConductInspectionDescription"/>
        /// </summary>
        public string ConductInspectionDescription
        {
            get { return Entity?.ConductInspectionDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ConductInspectionDescription, value))
                {
                    Entity.ConductInspectionDescription = value;
                    RaisePropertyChanged(() => ConductInspectionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.StandardScale"/>
        /// </summary>
        public decimal? StandardScale
        {
            get { return Entity?.StandardScale; }
            set
            {
                if (Entity != null && !Equals(Entity.StandardScale, value))
                {
                    Entity.StandardScale = value;
                    RaisePropertyChanged(() => StandardScale);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SecIdParent"/>
        /// </summary>
        public string SecIdParent
        {
            // This value drives IsSection and IsHierrachySubSection, yet the setter raises
            // PropertyChanged only under its own name.
            get { return Entity?.SecIdParent; }
            set
            {
                if (Entity != null && !Equals(Entity.SecIdParent, value))
                {
                    Entity.SecIdParent = value;
                    RaisePropertyChanged(() => SecIdParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SectionName"/>
        /// </summary>
        public string SectionName
        {
            get { return Entity?.SectionName; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionName, value))
                {
                    Entity.SectionName = value;
                    RaisePropertyChanged(() => SectionName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    // Only the entity flag changes; the node stays in its parent's ChildSections.
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.IalIdProfile"/>
        /// </summary>
        public string IalIdProfile
        {
            get { return Entity?.IalIdProfile; }
            set
            {
                if (Entity != null && !Equals(Entity.IalIdProfile, value))
                {
                    Entity.IalIdProfile = value;
                    RaisePropertyChanged(() => IalIdProfile);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SectionCode"/>
        /// </summary>
        public string SectionCode
        {
            get { return Entity?.SectionCode; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionCode, value))
                {
                    Entity.SectionCode = value;
                    RaisePropertyChanged(() => SectionCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SectionSequenceNumber"/>
        /// </summary>
        public decimal? SectionSequenceNumber
        {
            get { return Entity?.SectionSequenceNumber; }
            set
            {
                // decimal value equality applies: 2.0 over a stored 2 is no change, so nothing is
                // written or notified.
                if (Entity != null && !Equals(Entity.SectionSequenceNumber, value))
                {
                    Entity.SectionSequenceNumber = value;
                    RaisePropertyChanged(() => SectionSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SectionDescription"/>
        /// </summary>
        public string SectionDescription
        {
            get { return Entity?.SectionDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionDescription, value))
                {
                    Entity.SectionDescription = value;
                    RaisePropertyChanged(() => SectionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.IsChaperReferenceRequired"/>
        /// </summary>
        public bool IsChaperReferenceRequired
        {
            get { return Entity != null ? Entity.IsChaperReferenceRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsChaperReferenceRequired, value))
                {
                    Entity.IsChaperReferenceRequired = value;
                    RaisePropertyChanged(() => IsChaperReferenceRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.IsUserDefinedSubSection"/>
        /// </summary>
        public bool IsUserDefinedSubSection
        {
            get { return Entity != null ? Entity.IsUserDefinedSubSection : default(bool); }
            set
            {
                // This flag decides between IsSubSection and the other two roles; those derived
                // flags are not notified from here.
                if (Entity != null && !Equals(Entity.IsUserDefinedSubSection, value))
                {
                    Entity.IsUserDefinedSubSection = value;
                    RaisePropertyChanged(() => IsUserDefinedSubSection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.InspectionInterval"/>
        /// </summary>
        public int? InspectionInterval
        {
            get { return Entity?.InspectionInterval; }
            set
            {
                if (Entity != null && !Equals(Entity.InspectionInterval, value))
                {
                    Entity.InspectionInterval = value;
                    RaisePropertyChanged(() => InspectionInterval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateSectionDetail.SyaId"/>
        /// </summary>
        public string SyaId
        {
            get { return Entity?.SyaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SyaId, value))
                {
                    Entity.SyaId = value;
                    RaisePropertyChanged(() => SyaId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChange { get; set; }

        /// <summary>
        /// Overridden so the owning screen hears about each change of dirty state.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            // Base handling runs first, so the callback fires only after the base has reacted to
            // the change.
            base.OnIsDirtyChanged();
            // The callback is optional; with none assigned, the base alone handles the change.
            ExternalChange?.Invoke();
        }
        #endregion

        #region Properties - Structure

        /// <summary>
        /// The tree constructor sets this for every child it builds; it stays null for the root and
        /// for nodes made any other way.
        /// </summary>
        private InspectionTemplateSectionDetailViewModel _parentSection;
        /// <summary>
        /// Null until AdditionalAttributes is first read with an entity present; after that it is
        /// kept.
        /// </summary>
        private List<InspectionTemplateSectionAttributeViewModel> _additionalAttributes;

        /// <summary>
        /// The section this subsection sits under; null for a top section.
        /// </summary>
        public InspectionTemplateSectionDetailViewModel ParentSection
        {
            get { return _parentSection; }
            set { Set(() => ParentSection, ref _parentSection, value); }
        }

        /// <summary>
        /// The section's stored attributes (<see cref="InspectionTemplateSectionDetail.SubSectionAttributes"/>
        /// not deleted), made once.
        /// </summary>
        public List<InspectionTemplateSectionAttributeViewModel> AdditionalAttributes
        {
            get
            {
                // The list is built once, so later changes to the entity's SubSectionAttributes
                // list are not picked up. While Entity is null nothing is cached, so a later read
                // with an entity still builds the list.
                if (_additionalAttributes == null && Entity != null)
                {
                    _additionalAttributes = new List<InspectionTemplateSectionAttributeViewModel>();
                    // A null attribute list gives an empty, non-null result.
                    if (Entity.SubSectionAttributes != null)
                    {
                        foreach (InspectionTemplateSectionAttribute attribute in Entity.SubSectionAttributes)
                        {
                            // Deleted attributes are left out. Example: three stored attributes
                            // with the second marked deleted give a list of two, in stored order.
                            if (!attribute.IsDeleted)
                            {
                                // Each wrapper receives this row's NavigationContext.
                                _additionalAttributes.Add(new InspectionTemplateSectionAttributeViewModel(attribute, NavigationContext));
                            }
                        }
                    }
                }
                // Returns null only when Entity was null on this read and on every earlier one.
                return _additionalAttributes;
            }
        }

        #endregion

        /// <summary>
        /// These three collections are held only on the view model and are null until assigned;
        /// nothing here fills them from the entity.
        /// </summary>
        private ImageDetailListCollectionViewModel _imageDetailList;
        private QuestionDetailListCollectionViewModel _questionDetailList;
        private MappedSystemAreaListCollectionViewModel _mappedSystemAreaList;

        /// <summary>
        /// The section's images.
        /// </summary>
        public ImageDetailListCollectionViewModel ImageDetailList
        {
            get { return _imageDetailList; }
            set { Set(() => ImageDetailList, ref _imageDetailList, value); }
        }

        /// <summary>
        /// The sub-section's questions.
        /// </summary>
        public QuestionDetailListCollectionViewModel QuestionDetailList
        {
            get { return _questionDetailList; }
            set { Set(() => QuestionDetailList, ref _questionDetailList, value); }
        }

        /// <summary>
        /// The system areas mapped to the sub-section.
        /// </summary>
        public MappedSystemAreaListCollectionViewModel MappedSystemAreaList
        {
            get { return _mappedSystemAreaList; }
            set { Set(() => MappedSystemAreaList, ref _mappedSystemAreaList, value); }
        }

        private bool _isTopSectionHeader;
        private bool _isExpanded;
        private bool _isConductInspectionEnabled;

        /// <summary>
        /// The section tree is shown only.
        /// </summary>
        public bool IsInViewMode { get; }

        /// <summary>
        /// The "INSPECTION AREA" root above the template's sections; it is not saved.
        /// </summary>
        public bool IsTopSectionHeader
        {
            // A header node makes IsSection, IsSubSection and IsHierrachySubSection all false.
            // Otherwise exactly one of them holds: user-defined gives a sub-section; not
            // user-defined with a blank or whitespace SecIdParent gives a section; otherwise it is
            // a hierarchy sub-section. All three are computed on each read.
            get { return _isTopSectionHeader; }
            // Held only on the view model and never written to the entity.
            set { Set(() => IsTopSectionHeader, ref _isTopSectionHeader, value); }
        }

        /// <summary>
        /// A section of the template: it has no parent section.
        /// </summary>
        public bool IsSection => !IsTopSectionHeader && string.IsNullOrWhiteSpace(SecIdParent) && !IsUserDefinedSubSection;

        /// <summary>
        /// A sub-section the user wrote under a section.
        /// </summary>
        public bool IsSubSection => !IsTopSectionHeader && IsUserDefinedSubSection;

        /// <summary>
        /// A sub-section taken over from the system area hierarchy.
        /// </summary>
        public bool IsHierrachySubSection => !IsTopSectionHeader && !IsUserDefinedSubSection && !string.IsNullOrWhiteSpace(SecIdParent);

        /// <summary>
        /// The section's node is expanded in the tree.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            // Set notifies only when the value changes, so collapsing an already collapsed node
            // raises nothing.
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// The conduct-inspection choice of the section can be changed.
        /// </summary>
        public bool IsConductInspectionEnabled
        {
            get { return _isConductInspectionEnabled; }
            // Held only on the view model and not written to the entity; it can be changed
            // directly or through SetConductInspectionEnabilityFlag.
            set { Set(() => IsConductInspectionEnabled, ref _isConductInspectionEnabled, value); }
        }

        /// <summary>
        /// Follows the template's conduct-inspection enable state.
        /// </summary>
        public void SetConductInspectionEnabilityFlag(bool isEnabled)
        {
            // Goes through the property so the change is notified; IalIdConductInspection itself
            // is left untouched.
            IsConductInspectionEnabled = isEnabled;
        }
    }
}
