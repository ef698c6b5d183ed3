using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    /// <summary>
    /// One node of a catalogue's section tree: the catalogue itself at the top, its parent
    /// sections (IsRootNode) below it and their sections as children.
    /// </summary>
    public class SectionsGroupTreeViewModel : BaseViewModel
    {
        private readonly Action _raiseCommandChanges;
        private string _sectionsId;
        private string _sectionsName;
        private string _sectionsParentId;
        private bool _isRootNode;
        private bool _isExpanded;
        private SpecialisedObservableCollection<SectionsGroupTreeViewModel> _childSectionGroup;

        /// <param name="raiseCommandChanges">The owner's command refresh; run when the node's section changes, since the owner's commands depend on the selected section.</param>
        /// <param name="sectionsId">The section the node stands for; null for the catalogue node.</param>
        public SectionsGroupTreeViewModel(Action raiseCommandChanges, string sectionsId = null)
        {
            _raiseCommandChanges = raiseCommandChanges;
            _sectionsId = sectionsId;
        }

        public string SectionsId
        {
            get { return _sectionsId; }
            set
            {
                if (Set(() => SectionsId, ref _sectionsId, value))
                {
                    _raiseCommandChanges?.Invoke();
                }
            }
        }

        public string SectionsName
        {
            get { return _sectionsName; }
            set { Set(() => SectionsName, ref _sectionsName, value); }
        }

        public string SectionsParentId
        {
            get { return _sectionsParentId; }
            set { Set(() => SectionsParentId, ref _sectionsParentId, value); }
        }

        /// <summary>
        /// True for a parent section: selecting it lists the items of all its sections.
        /// </summary>
        public bool IsRootNode
        {
            get { return _isRootNode; }
            set { Set(() => IsRootNode, ref _isRootNode, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        public SpecialisedObservableCollection<SectionsGroupTreeViewModel> ChildSectionGroup
        {
            get { return _childSectionGroup; }
            set { Set(() => ChildSectionGroup, ref _childSectionGroup, value); }
        }

        public override void Cleanup()
        {
            if (_childSectionGroup != null)
            {
                foreach (var child in _childSectionGroup)
                {
                    child.Cleanup();
                }
                _childSectionGroup.Clear();
            }
            base.Cleanup();
        }

        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;

        /// <summary>
        /// The documents of the node's section.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }
    }
}
