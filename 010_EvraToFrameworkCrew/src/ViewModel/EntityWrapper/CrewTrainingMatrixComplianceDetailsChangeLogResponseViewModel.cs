/*
 * Wraps a training-matrix compliance change-log response entity so views can bind to it. Each
 * mapped property reads through to the wrapped entity. On a write, it copies the value in, marks
 * the wrapper dirty only when the value differs, and raises a change notification. The
 * constructors either wrap a supplied entity or create a new one, and both paths then call
 * OnInitialised to seed a date-only filter from the entity's creation timestamp.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.CrewCompliance;
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel : BaseEntityWrapper<CrewTrainingMatrixComplianceDetailsChangeLogResponse>
    {
        #region filter properties
        /// <summary>
        /// Backing field for a filter value that lives on the wrapper rather than the entity, so
        /// setting it never writes to the entity.
        /// </summary>
        private DateTime? _createdOnFilter;
        public DateTime? CreatedOnFilter { get { return _createdOnFilter; } set { Set(() => CreatedOnFilter, ref _createdOnFilter, value); } }
        #endregion
        #region Properties mapping with the actual entity
        /// <summary>
        /// Every mapped property follows this pattern. With no entity, the getter returns null and
        /// the setter does nothing, not even notify. With an entity, the notification is raised on
        /// every set, but AddConditionalIsDirty runs only when object.Equals reports a change. For
        /// example, writing "A" over "A" notifies without dirtying.
        /// </summary>
        public string CdlId { get { return Entity != null ? Entity.CdlId : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.CdlId, value)) { Entity.CdlId = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CdlId); } } }
        public string CleId { get { return Entity != null ? Entity.CleId : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.CleId, value)) { Entity.CleId = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CleId); } } }
        public string CleDescription { get { return Entity != null ? Entity.CleDescription : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.CleDescription, value)) { Entity.CleDescription = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CleDescription); } } }
        public string FkMatchType { get { return Entity != null ? Entity.FkMatchType : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.FkMatchType, value)) { Entity.FkMatchType = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => FkMatchType); } } }
        public string FkMatchId { get { return Entity != null ? Entity.FkMatchId : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.FkMatchId, value)) { Entity.FkMatchId = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => FkMatchId); } } }
        public string CdlDescription { get { return Entity != null ? Entity.CdlDescription : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.CdlDescription, value)) { Entity.CdlDescription = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CdlDescription); } } }
        public string CreatedBy { get { return Entity != null ? Entity.CreatedBy : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.CreatedBy, value)) { Entity.CreatedBy = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CreatedBy); } } }
        public string CreatedByDisplayName { get { return Entity != null ? Entity.CreatedByDisplayName : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.CreatedByDisplayName, value)) { Entity.CreatedByDisplayName = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CreatedByDisplayName); } } }
        /// <summary>
        /// Nullable, so a null written over a null counts as equal and does not mark dirty.
        /// Changing this later does not update CreatedOnFilter, which is derived only once in
        /// OnInitialised.
        /// </summary>
        public DateTime? CreatedOn { get { return Entity != null ? Entity.CreatedOn : default(DateTime ?); } set { if (Entity != null ) { if (!object.Equals(Entity.CreatedOn, value)) { Entity.CreatedOn = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => CreatedOn); } } }
        public string OldValue { get { return Entity != null ? Entity.OldValue : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.OldValue, value)) { Entity.OldValue = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => OldValue); } } }
        public string NewValue { get { return Entity != null ? Entity.NewValue : default(string); } set { if (Entity != null ) { if (!object.Equals(Entity.NewValue, value)) { Entity.NewValue = value; AddConditionalIsDirty(); }  RaisePropertyChanged(() => NewValue); } } }
        #endregion
        #region constructor
        /// <summary>
        /// Wraps an existing entity and starts with dirty marking on.
        /// </summary>
        public CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(CrewTrainingMatrixComplianceDetailsChangeLogResponse entity, INavigationContext context) : this(entity, context, true)
        {
        }
        /// <summary>
        /// Differs from the new-entity constructor only in the third base argument, which is false
        /// here and true there.
        /// </summary>
        public CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(CrewTrainingMatrixComplianceDetailsChangeLogResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Creates and wraps a new empty entity, with dirty marking on.
        /// </summary>
        public CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(INavigationContext context) : this(context, true)
        {
        }
        public CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new CrewTrainingMatrixComplianceDetailsChangeLogResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Does not call OnInitialised, so CreatedOnFilter stays null until set directly.
        /// </summary>
        public CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel()
        {
        }
        #endregion
        /// <summary>
        /// Drops the time of day, so a CreatedOn at 14:30 yields the same day at 00:00. A null
        /// CreatedOn leaves the filter null.
        /// </summary>
        private void OnInitialised()
        {
            if(Entity!=null)
            {
              CreatedOnFilter = CreatedOn.HasValue ? CreatedOn.Value.Date : (DateTime?)null;
              // Notifies directly after the assignment, so bound views learn of the seeded filter
              // whatever Set does with an unchanged value, such as null when CreatedOn is empty.
              RaisePropertyChanged(()=>CreatedOnFilter);    
            }
        }            
    }
}
