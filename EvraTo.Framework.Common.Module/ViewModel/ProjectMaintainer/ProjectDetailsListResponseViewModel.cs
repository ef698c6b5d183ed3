/*
 * Wraps a ProjectDetailsListResponse for the project list and its edit views. Properties backed by
 * the entity read through to it and return the type's default while Entity is null. On a real
 * change they write the entity, raise PropertyChanged and call AddConditionalIsDirty, in that
 * order. The row number, the linked defect, order and invoice counts, the status sort index and
 * the category and status names live only in fields of the view model and are never written to the
 * entity. SaveDetails sends a given project through VMService.DataService.SSMarineAPI and returns
 * the saved result or null.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer
{
    /// <summary>
    /// A project details list response, as its views show and edit it.
    /// </summary>
    public class ProjectDetailsListResponseViewModel : BaseEntityWrapper<ProjectDetailsListResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument is false here, while the empty-entity
        /// constructor passes true; the two flags go through to the base unchanged.
        /// </summary>
        public ProjectDetailsListResponseViewModel(ProjectDetailsListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty project details list response; the caller fills it in.
        /// </summary>
        public ProjectDetailsListResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ProjectDetailsListResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to whatever the base class sets. While it is null, every entity-backed
        /// getter returns its default and every such setter does nothing.
        /// </summary>
        public ProjectDetailsListResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.isActive"/>
        /// </summary>
        public bool? isActive
        {
            // Null here means either that there is no entity or that the entity's flag is unset;
            // callers cannot tell the two apart from this property.
            get { return Entity != null ? Entity.isActive : default(bool?); }
            set
            {
                // The static Equals treats two nulls as equal, so setting null over null, or true
                // over true, raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.isActive, value))
                {
                    Entity.isActive = value;
                    RaisePropertyChanged(() => isActive);
                    // Called after the change notice and only on a real change, so reassigning the
                    // current value never reaches it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.projectId"/>
        /// </summary>
        public string projectId
        {
            get { return Entity != null ? Entity.projectId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.projectId, value))
                {
                    Entity.projectId = value;
                    RaisePropertyChanged(() => projectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.roleIdentifier"/>
        /// </summary>
        public string roleIdentifier
        {
            get { return Entity != null ? Entity.roleIdentifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.roleIdentifier, value))
                {
                    Entity.roleIdentifier = value;
                    RaisePropertyChanged(() => roleIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.treeNodeMapping"/>
        /// </summary>
        public List<MarineTreeNodeMappingDetails> treeNodeMapping
        {
            get { return Entity != null ? Entity.treeNodeMapping : default(List<MarineTreeNodeMappingDetails>); }
            set
            {
                // List does not override Equals, so this compares references. Assigning the same
                // list instance is ignored, and adding or removing items in place neither raises a
                // change nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.treeNodeMapping, value))
                {
                    Entity.treeNodeMapping = value;
                    RaisePropertyChanged(() => treeNodeMapping);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.userId"/>
        /// </summary>
        public string userId
        {
            get { return Entity != null ? Entity.userId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.userId, value))
                {
                    Entity.userId = value;
                    RaisePropertyChanged(() => userId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.vesselMapping"/>
        /// </summary>
        public List<MarineVesselMappingDetails> vesselMapping
        {
            get { return Entity != null ? Entity.vesselMapping : default(List<MarineVesselMappingDetails>); }
            set
            {
                if (Entity != null && !Equals(Entity.vesselMapping, value))
                {
                    Entity.vesselMapping = value;
                    RaisePropertyChanged(() => vesselMapping);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.projectId"/>
        /// </summary>
        public string ProjectId
        {
            // Reads and writes the same entity field as projectId; the null-conditional form gives
            // the same null result when there is no entity.
            get { return Entity?.projectId; }
            set
            {
                if (Entity != null && !Equals(Entity.projectId, value))
                {
                    Entity.projectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.mlaIdStatus"/>
        /// </summary>
        public string MlaIdStatus
        {
            get { return Entity?.mlaIdStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.mlaIdStatus, value))
                {
                    Entity.mlaIdStatus = value;
                    RaisePropertyChanged(() => MlaIdStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ProjectDetailsListResponse.mlaIdCategory"/>
        /// </summary>
        public string MlaIdCategory
        {
            get { return Entity?.mlaIdCategory; }
            set
            {
                if (Entity != null && !Equals(Entity.mlaIdCategory, value))
                {
                    Entity.mlaIdCategory = value;
                    RaisePropertyChanged(() => MlaIdCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Row state kept on the view model, not on the entity. Its setter does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private int _serialNo;

        /// <summary>
        /// The row number in the list.
        /// </summary>
        public int SerialNo
        {
            get { return _serialNo; }
            // Set compares with the stored value and raises PropertyChanged only when it differs;
            // for example, setting 3 and then 3 again raises once.
            set { Set(() => SerialNo, ref _serialNo, value); }
        }

        /// <summary>
        /// The three linked counts are filled by whoever builds the list; nothing in this class
        /// computes or refreshes them from the entity.
        /// </summary>
        private int _linkedDefectsCount;

        /// <summary>
        /// How many defects are linked to the project.
        /// </summary>
        public int LinkedDefectsCount
        {
            get { return _linkedDefectsCount; }
            set { Set(() => LinkedDefectsCount, ref _linkedDefectsCount, value); }
        }

        private int _linkedOrdersCount;

        /// <summary>
        /// How many orders are linked to the project.
        /// </summary>
        public int LinkedOrdersCount
        {
            get { return _linkedOrdersCount; }
            set { Set(() => LinkedOrdersCount, ref _linkedOrdersCount, value); }
        }

        private int _linkedInvoicesCount;

        /// <summary>
        /// How many invoices are linked to the project.
        /// </summary>
        public int LinkedInvoicesCount
        {
            get { return _linkedInvoicesCount; }
            set { Set(() => LinkedInvoicesCount, ref _linkedInvoicesCount, value); }
        }

        /// <summary>
        /// Like the counts, a sort key supplied from outside; its values mean something only to the
        /// list that orders by it.
        /// </summary>
        private int _sortIndex;

        /// <summary>
        /// The sort order of the project's status.
        /// </summary>
        public int SortIndex
        {
            get { return _sortIndex; }
            set { Set(() => SortIndex, ref _sortIndex, value); }
        }

        /// <summary>
        /// Saves the project; returns the saved project (with its id), or null when the save failed.
        /// </summary>
        public async Task<ProjectDetailsListResponse> SaveDetails(ProjectDetailsListResponse project, CancellationToken token)
        {
            // The project argument is sent as given, not this wrapper's Entity, and this view
            // model is not updated from the result. An exception from the call passes straight to
            // the caller.
            var response = await VMService.DataService.SSMarineAPI.SaveProjectDetails(project, token);
            // A null response and a response with OperationSuccess false both give null, so
            // callers cannot tell the two cases apart. On success, Result is returned as the
            // service supplied it.
            return response != null && response.OperationSuccess ? response.Result : null;
        }

        #endregion

        /// <summary>
        /// Kept on the view model only, like StatusName below. Setting it does not touch the entity
        /// and does not call AddConditionalIsDirty.
        /// </summary>
        private string _categoryName;
        /// <summary>
        /// The name of the project's category attribute.
        /// </summary>
        public string CategoryName
        {
            get { return _categoryName; }
            set { Set(() => CategoryName, ref _categoryName, value); }
        }

        private string _statusName;
        /// <summary>
        /// The name of the project's status attribute.
        /// </summary>
        public string StatusName
        {
            get { return _statusName; }
            set { Set(() => StatusName, ref _statusName, value); }
        }
    }
}
