using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A node of the CII correction category tree (correction, vessel type, fuel type): whether it
    /// applies to the vessel (ticked), the vessel's mapping to it (VfcId, null while unmapped) and
    /// its child categories as nodes of their own. Ticking any node of the tree calls
    /// RaiseExternalChanges of its root, so the owner can re-evaluate its commands.
    /// </summary>
    public class PosVesselCorrectionCategoryMappingDetailViewModel : BaseEntityWrapper<PosVesselCorrectionCategoryMappingDetail>
    {
        #region Fields

        private readonly bool _isStartMarkingDirty;
        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _childCategoriesCollection;
        private string _vfcId;

        #endregion

        #region Constructors

        public PosVesselCorrectionCategoryMappingDetailViewModel(PosVesselCorrectionCategoryMappingDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            _isStartMarkingDirty = isStartMarkingDirty;
            CreateChildCategoriesCollection();
        }

        /// <summary>
        /// A category filled in by its properties.
        /// </summary>
        public PosVesselCorrectionCategoryMappingDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty)
            : this(new PosVesselCorrectionCategoryMappingDetail(), navigationContext, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called when a node of this tree is ticked or unticked.
        /// </summary>
        public Action RaiseExternalChanges { get; set; }

        public string PlkId => Entity?.PlkId;

        public string LookupCode => Entity?.LookupCode;

        public string ParentId => Entity?.ParentId;

        /// <summary>
        /// <see cref="PosVesselCorrectionCategoryMappingDetail.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Whether the category applies to the vessel (the node is ticked).
        /// </summary>
        public bool? IsApplicableForVessel
        {
            get { return Entity?.IsApplicableForVessel; }
            set
            {
                if (Entity != null && !Equals(Entity.IsApplicableForVessel, value))
                {
                    Entity.IsApplicableForVessel = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsApplicableForVessel);
                    RaiseExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// The id of the vessel's mapping to this category; null while the category is not mapped.
        /// </summary>
        public string VfcId
        {
            get { return _vfcId; }
            set { Set(() => VfcId, ref _vfcId, value); }
        }

        /// <summary>
        /// The child categories; setting them rebuilds ChildCategoriesCollection.
        /// </summary>
        public List<PosVesselCorrectionCategoryMappingDetail> ChildCategories
        {
            get { return Entity?.ChildCategories; }
            set
            {
                if (Entity != null)
                {
                    Entity.ChildCategories = value;
                    CreateChildCategoriesCollection();
                    RaisePropertyChanged(() => ChildCategories);
                }
            }
        }

        /// <summary>
        /// The child categories as nodes.
        /// </summary>
        public SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> ChildCategoriesCollection
        {
            get { return _childCategoriesCollection; }
            private set { Set(() => ChildCategoriesCollection, ref _childCategoriesCollection, value); }
        }

        public bool IsChildAvailable => ChildCategoriesCollection != null && ChildCategoriesCollection.Any();

        /// <summary>
        /// <see cref="PosVesselCorrectionCategoryMappingDetail.DetailsViewName"/>
        /// </summary>
        public string DetailsViewName
        {
            get { return Entity != null ? Entity.DetailsViewName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DetailsViewName, value))
                {
                    Entity.DetailsViewName = value;
                    RaisePropertyChanged(() => DetailsViewName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// True when this node or any node below it has unsaved changes.
        /// </summary>
        public bool IsCollectionDirty()
        {
            return IsDirty || (ChildCategoriesCollection != null && ChildCategoriesCollection.Any(x => x.IsCollectionDirty()));
        }

        /// <summary>
        /// From now on, edits of this node and of every node below it mark them dirty.
        /// </summary>
        public void SetCollectionStartMarkDirty()
        {
            SetStartMarkDirty();
            ChildCategoriesCollection?.ToList().ForEach(x => x.SetCollectionStartMarkDirty());
        }

        /// <summary>
        /// Forgets the unsaved changes of this node and of every node below it.
        /// </summary>
        public void ClearIsCollectionDirty()
        {
            ClearIsDirty();
            ChildCategoriesCollection?.ToList().ForEach(x => x.ClearIsCollectionDirty());
        }

        private void CreateChildCategoriesCollection()
        {
            CleanupChildCategories();

            var children = Entity?.ChildCategories;
            ChildCategoriesCollection = children != null
                ? new SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel>(NavigationContext,
                    children.Where(x => x != null).Select(x => new PosVesselCorrectionCategoryMappingDetailViewModel(x, NavigationContext, _isStartMarkingDirty)
                    {
                        RaiseExternalChanges = () => RaiseExternalChanges?.Invoke()
                    }))
                : new SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel>(NavigationContext);
            RaisePropertyChanged(() => IsChildAvailable);
        }

        private void CleanupChildCategories()
        {
            if (_childCategoriesCollection != null)
            {
                foreach (var child in _childCategoriesCollection.ToList())
                {
                    child.Cleanup();
                }

                _childCategoriesCollection.Cleanup();
                _childCategoriesCollection = null;
            }
        }

        public override void Cleanup()
        {
            RaiseExternalChanges = null;
            CleanupChildCategories();
            base.Cleanup();
        }

        #endregion

        #region Selection

        private bool _isActivitySelected;
        /// <summary>
        /// True when the user picked this correction type or category.
        /// </summary>
        public bool IsActivitySelected
        {
            get { return _isActivitySelected; }
            set { Set(() => IsActivitySelected, ref _isActivitySelected, value); }
        }

        #endregion
    }
}
