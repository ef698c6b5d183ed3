/*
 * Wraps one folder of the office document manager tree for binding. Five properties pass through
 * to the wrapped entity, changing it and calling AddConditionalIsDirty on a real change.
 * ChildNodes, IsExpanded, MappedRoles and LoggedInUserHasFolderSecurity are held only in the
 * wrapper and never mark it dirty. The entity constructor starts ChildNodes empty rather than
 * filling it from the entity, so child folders have to be added to it afterwards.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A folder of the office document manager tree.
    /// </summary>
    public class OfficeDocManDirectoryResponseViewModel : BaseEntityWrapper<OfficeDocManDirectoryResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves ChildNodes null, unlike the entity constructor, so code walking the tree must
        /// allow for a null child list.
        /// </summary>
        public OfficeDocManDirectoryResponseViewModel()
        {
        }

        public OfficeDocManDirectoryResponseViewModel(OfficeDocManDirectoryResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            // An empty collection, so a loaded folder can always take children without a null
            // check.
            ChildNodes = new SpecialisedObservableCollection<OfficeDocManDirectoryResponseViewModel>(navigationContext);
        }

        #endregion

        #region Properties

        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        public string FolderFileName
        {
            get { return Entity?.FolderFileName; }
            set { if (Entity != null && !Equals(Entity.FolderFileName, value)) { Entity.FolderFileName = value; RaisePropertyChanged(() => FolderFileName); AddConditionalIsDirty(); } }
        }

        public string ParentId
        {
            get { return Entity?.ParentId; }
            set { if (Entity != null && !Equals(Entity.ParentId, value)) { Entity.ParentId = value; RaisePropertyChanged(() => ParentId); AddConditionalIsDirty(); } }
        }

        public int? DmLabelTypeId
        {
            get { return Entity?.DmLabelTypeId; }
            // Nullable: Equals treats two nulls as equal, so assigning null over null does
            // nothing. Assigning null over a value clears it and marks the row dirty.
            set { if (Entity != null && !Equals(Entity.DmLabelTypeId, value)) { Entity.DmLabelTypeId = value; RaisePropertyChanged(() => DmLabelTypeId); AddConditionalIsDirty(); } }
        }

        public decimal? DmSequenceNo
        {
            get { return Entity?.DmSequenceNo; }
            set { if (Entity != null && !Equals(Entity.DmSequenceNo, value)) { Entity.DmSequenceNo = value; RaisePropertyChanged(() => DmSequenceNo); AddConditionalIsDirty(); } }
        }

        private SpecialisedObservableCollection<OfficeDocManDirectoryResponseViewModel> _childNodes;
        public SpecialisedObservableCollection<OfficeDocManDirectoryResponseViewModel> ChildNodes
        {
            get { return _childNodes; }
            set { Set(() => ChildNodes, ref _childNodes, value); }
        }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        private List<DocumentManagerRoleMappingDetail> _mappedRoles;
        /// <summary>
        /// A plain list: replacing it raises notification, but adding or removing roles in place
        /// raises nothing.
        /// </summary>
        public List<DocumentManagerRoleMappingDetail> MappedRoles
        {
            get { return _mappedRoles; }
            set { Set(() => MappedRoles, ref _mappedRoles, value); }
        }

        #endregion

        private bool _loggedInUserHasFolderSecurity = true;

        /// <summary>
        /// Whether the logged-in user holds a role of the folder; a folder is open to all until the
        /// listing says otherwise.
        /// </summary>
        public bool LoggedInUserHasFolderSecurity
        {
            get { return _loggedInUserHasFolderSecurity; }
            set { Set(() => LoggedInUserHasFolderSecurity, ref _loggedInUserHasFolderSecurity, value); }
        }
    }
}
