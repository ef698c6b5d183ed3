using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmJobAttributeLookup'.<br/><br/>
	/// 
	/// There are a few constructors available to create the entity in various scenarios. See the different constructors 
	/// for more information.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PpmJobAttributeLookupEntity : CommonEntityBase
	{
		private EntityCollection<HotelDefectJobEntity> _hotelDefectJobs;
		private EntityCollection<HotelDefectJobEntity> _hotelDefectJobs1;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders_;
		private EntityCollection<PpmjobEntity> _ppmjobs;
		private EntityCollection<PpmjobEntity> _ppmjobs1;
		private EntityCollection<PpmjobEntity> _ppmjobs2;
		private EntityCollection<PpmjobEntity> _ppmjobs3;
		private EntityCollection<PpmTaskMappedRankEntity> _ppmTaskMappedRanks;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks1;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks2;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks3;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks4;
		private EntityCollection<PMSLibraryJobEntity> _pMSLibraryJobs;
		private EntityCollection<PMSLibraryJobEntity> _pmslibraryJobs1;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksJobClass;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksJobIntervalType;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksJobSchedule;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksScheduleBasedOn;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksStaffType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity. It is false until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static PpmJobAttributeLookupEntity()
		{
			// The static constructor runs before any instance is created or any static member is
			// used, so the property tables are never null when read.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Maps a field name to a rule that returns an error message, or null or empty for a pass.
        /// Instance initialisers run before any constructor body, so the dictionary exists before
        /// InitClassEmpty is called.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor.<br/><br/>
		///			</summary>
		public PpmJobAttributeLookupEntity():base("PpmJobAttributeLookupEntity")
		{
			// Builds an empty new entity with no validator and default fields.
			this.InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmJobAttributeLookupEntity(IEntityFields2 fields):base("PpmJobAttributeLookupEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmJobAttributeLookupEntity</param>
		public PpmJobAttributeLookupEntity(IValidator validator):base("PpmJobAttributeLookupEntity")
		{
			this.InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="jalId">PK value for PpmJobAttributeLookup which data should be fetched into this PpmJobAttributeLookup object</param>
		public PpmJobAttributeLookupEntity(System.String jalId):base("PpmJobAttributeLookupEntity")
		{
			// Setting JalId only assigns the key value. No data is fetched by this constructor.
			this.InitClassEmpty(null, null);
			// The key is set after initialisation because Fields does not exist before
			// InitClassEmpty.
			this.JalId = jalId;
		}

		/// <summary> CTor</summary>
		/// <param name="jalId">PK value for PpmJobAttributeLookup which data should be fetched into this PpmJobAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this PpmJobAttributeLookupEntity</param>
		public PpmJobAttributeLookupEntity(System.String jalId, IValidator validator):base("PpmJobAttributeLookupEntity")
		{
			this.InitClassEmpty(validator, null);
			// Same order as the single-key constructor: initialise first, then assign the key.
			this.JalId = jalId;
		}

        /// <summary>
        /// Constructor which is used for Serialization purposes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PpmJobAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Collections are read back only when the stream was written by GetObjectData in the
			// same non-fast mode. Both sides must use the same SerializationHelper.Optimization
			// setting, or the expected entries are missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The entry names must match those written in GetObjectData exactly. Renaming one
				// side breaks deserialization of existing streams.
				_hotelDefectJobs = (EntityCollection<HotelDefectJobEntity>)info.GetValue("_hotelDefectJobs", typeof(EntityCollection<HotelDefectJobEntity>));
				_hotelDefectJobs1 = (EntityCollection<HotelDefectJobEntity>)info.GetValue("_hotelDefectJobs1", typeof(EntityCollection<HotelDefectJobEntity>));
				_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_hotelDefectWorkOrders_ = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders_", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_ppmjobs = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs", typeof(EntityCollection<PpmjobEntity>));
				_ppmjobs1 = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs1", typeof(EntityCollection<PpmjobEntity>));
				_ppmjobs2 = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs2", typeof(EntityCollection<PpmjobEntity>));
				_ppmjobs3 = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs3", typeof(EntityCollection<PpmjobEntity>));
				_ppmTaskMappedRanks = (EntityCollection<PpmTaskMappedRankEntity>)info.GetValue("_ppmTaskMappedRanks", typeof(EntityCollection<PpmTaskMappedRankEntity>));
				_scheduleTasks = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks", typeof(EntityCollection<ScheduleTaskEntity>));
				_scheduleTasks1 = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks1", typeof(EntityCollection<ScheduleTaskEntity>));
				_scheduleTasks2 = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks2", typeof(EntityCollection<ScheduleTaskEntity>));
				_scheduleTasks3 = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks3", typeof(EntityCollection<ScheduleTaskEntity>));
				_scheduleTasks4 = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks4", typeof(EntityCollection<ScheduleTaskEntity>));
				_pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pMSLibraryJobs", typeof(EntityCollection<PMSLibraryJobEntity>));
				_pmslibraryJobs1 = (EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pmslibraryJobs1", typeof(EntityCollection<PMSLibraryJobEntity>));
				_pmslibraryScheduleTasksJobClass = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksJobClass", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_pmslibraryScheduleTasksJobIntervalType = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksJobIntervalType", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_pmslibraryScheduleTasksJobSchedule = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksJobSchedule", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_pmslibraryScheduleTasksScheduleBasedOn = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksScheduleBasedOn", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_pmslibraryScheduleTasksStaffType = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksStaffType", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				// Fixup runs after every collection field is restored, so it sees all of them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property name must match a collection property name exactly. Unknown names go to
			// OnSetRelatedEntityProperty instead of being ignored.
			switch(propertyName)
			{
				case "HotelDefectJobs":
					// The cast throws InvalidCastException when the entity's type does not match
					// the named collection.
					this.HotelDefectJobs.Add((HotelDefectJobEntity)entity);
					break;
				case "HotelDefectJobs1":
					this.HotelDefectJobs1.Add((HotelDefectJobEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders_":
					this.HotelDefectWorkOrders_.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)entity);
					break;
				case "Ppmjobs1":
					this.Ppmjobs1.Add((PpmjobEntity)entity);
					break;
				case "Ppmjobs2":
					this.Ppmjobs2.Add((PpmjobEntity)entity);
					break;
				case "Ppmjobs3":
					this.Ppmjobs3.Add((PpmjobEntity)entity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)entity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)entity);
					break;
				case "ScheduleTasks1":
					this.ScheduleTasks1.Add((ScheduleTaskEntity)entity);
					break;
				case "ScheduleTasks2":
					this.ScheduleTasks2.Add((ScheduleTaskEntity)entity);
					break;
				case "ScheduleTasks3":
					this.ScheduleTasks3.Add((ScheduleTaskEntity)entity);
					break;
				case "ScheduleTasks4":
					this.ScheduleTasks4.Add((ScheduleTaskEntity)entity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)entity);
					break;
				case "PmslibraryJobs1":
					this.PmslibraryJobs1.Add((PMSLibraryJobEntity)entity);
					break;
				case "PmslibraryScheduleTasksJobClass":
					this.PmslibraryScheduleTasksJobClass.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PmslibraryScheduleTasksJobIntervalType":
					this.PmslibraryScheduleTasksJobIntervalType.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PmslibraryScheduleTasksJobSchedule":
					this.PmslibraryScheduleTasksJobSchedule.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PmslibraryScheduleTasksScheduleBasedOn":
					this.PmslibraryScheduleTasksScheduleBasedOn.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PmslibraryScheduleTasksStaffType":
					this.PmslibraryScheduleTasksStaffType.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				// Unlike SetRelatedEntity, which drops an unknown name, this hands it to the
				// partial hook.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Creates a new RelationCollection object with a related entity collection based on the passed in fieldName.</summary>
		/// <param name="fieldName">Name of the field mapping onto which should be mapped on. This is not validated.</param>
		/// <returns>
		/// - RelationCollection object with an EntityRelation object which points to the collection specified by the passed in fieldName.<br/><br/>
		/// </returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance form delegates to the static table, so both give the same relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Creates a new RelationCollection object with a related entity collection based on the passed in fieldName. This method is the static/static version
		/// of the method. It can be used without an instantiated entity which will make it much faster than the deprecated instance methods.</summary>
		/// <param name="fieldName">Name of the field mapping onto which should be mapped on. This is not validated.</param>
		/// <returns>RelationCollection object with an EntityRelation object which points to the collection specified by the passed in fieldName.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// The name must match exactly. An unknown name returns an empty collection rather than
			// throwing.
			switch(fieldName)
			{
				case "HotelDefectJobs":
					// Several relations have numbered names. The suffix does not say which foreign
					// key is used: each name maps to its own column, as listed in this switch.
					toReturn.Add(Relations.HotelDefectJobEntityUsingJalIdJobIntervalType);
					break;
				case "HotelDefectJobs1":
					toReturn.Add(Relations.HotelDefectJobEntityUsingJalIdScheduleBasedOn);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingJalIdJobIntervalType);
					break;
				case "HotelDefectWorkOrders_":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingJalIdScheduleBasedOn);
					break;
				case "Ppmjobs":
					// Ppmjobs uses the ScheduleBasedOn column, while Ppmjobs1 to Ppmjobs3 use
					// JobClass, JobIntervalType and JobSchedule.
					toReturn.Add(Relations.PpmjobEntityUsingJalIdScheduleBasedOn);
					break;
				case "Ppmjobs1":
					toReturn.Add(Relations.PpmjobEntityUsingJalIdJobClass);
					break;
				case "Ppmjobs2":
					toReturn.Add(Relations.PpmjobEntityUsingJalIdJobIntervalType);
					break;
				case "Ppmjobs3":
					toReturn.Add(Relations.PpmjobEntityUsingJalIdJobSchedule);
					break;
				case "PpmTaskMappedRanks":
					// This is the only relation on the ShoreStaffType column.
					toReturn.Add(Relations.PpmTaskMappedRankEntityUsingJalIdShoreStaffType);
					break;
				case "ScheduleTasks":
					// ScheduleTasks uses the StaffType column. ScheduleTasks1 to ScheduleTasks4
					// use JobClass, JobIntervalType, JobSchedule and ScheduleBasedOn.
					toReturn.Add(Relations.ScheduleTaskEntityUsingJalIdStaffType);
					break;
				case "ScheduleTasks1":
					toReturn.Add(Relations.ScheduleTaskEntityUsingJalIdJobClass);
					break;
				case "ScheduleTasks2":
					toReturn.Add(Relations.ScheduleTaskEntityUsingJalIdJobIntervalType);
					break;
				case "ScheduleTasks3":
					toReturn.Add(Relations.ScheduleTaskEntityUsingJalIdJobSchedule);
					break;
				case "ScheduleTasks4":
					toReturn.Add(Relations.ScheduleTaskEntityUsingJalIdScheduleBasedOn);
					break;
				case "PMSLibraryJobs":
					toReturn.Add(Relations.PMSLibraryJobEntityUsingJalIdJobIntervalType);
					break;
				case "PmslibraryJobs1":
					toReturn.Add(Relations.PMSLibraryJobEntityUsingJalIdScheduleBasedOn);
					break;
				case "PmslibraryScheduleTasksJobClass":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingJalIdJobClass);
					break;
				case "PmslibraryScheduleTasksJobIntervalType":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingJalIdJobIntervalType);
					break;
				case "PmslibraryScheduleTasksJobSchedule":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingJalIdJobSchedule);
					break;
				case "PmslibraryScheduleTasksScheduleBasedOn":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingJalIdScheduleBasedOn);
					break;
				case "PmslibraryScheduleTasksStaffType":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingJalIdStaffType);
					break;
				default:
					break;
			}
			// Always returns a new collection, so callers may add to it without affecting other
			// callers.
			return toReturn;
		}
		
		/// <summary>This method will query the member variables to check if there are any (set) 1:1 related entities which themselves should be manually rolled back
		/// by the underlying data-access logic to get rid of dirty data.</summary>
		/// <param name="propertyName">Name of the property in this entity which should be skipped when checking for changes.</param>
		/// <returns>
		/// true if there are new or dirty related entities of this entity which will be lost when this entity is persisted, false otherwise.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which recieves the related entity.</param>
		/// <remarks>Should not be used in user code.</remarks>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored without error.
			switch(fieldName)
			{
				case "HotelDefectJobs":
					this.HotelDefectJobs.Add((HotelDefectJobEntity)relatedEntity);
					break;
				case "HotelDefectJobs1":
					this.HotelDefectJobs1.Add((HotelDefectJobEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders_":
					this.HotelDefectWorkOrders_.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)relatedEntity);
					break;
				case "Ppmjobs1":
					this.Ppmjobs1.Add((PpmjobEntity)relatedEntity);
					break;
				case "Ppmjobs2":
					this.Ppmjobs2.Add((PpmjobEntity)relatedEntity);
					break;
				case "Ppmjobs3":
					this.Ppmjobs3.Add((PpmjobEntity)relatedEntity);
					break;
				case "PpmTaskMappedRanks":
					this.PpmTaskMappedRanks.Add((PpmTaskMappedRankEntity)relatedEntity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "ScheduleTasks1":
					this.ScheduleTasks1.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "ScheduleTasks2":
					this.ScheduleTasks2.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "ScheduleTasks3":
					this.ScheduleTasks3.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "ScheduleTasks4":
					this.ScheduleTasks4.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)relatedEntity);
					break;
				case "PmslibraryJobs1":
					this.PmslibraryJobs1.Add((PMSLibraryJobEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksJobClass":
					this.PmslibraryScheduleTasksJobClass.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksJobIntervalType":
					this.PmslibraryScheduleTasksJobIntervalType.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksJobSchedule":
					this.PmslibraryScheduleTasksJobSchedule.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksScheduleBasedOn":
					this.PmslibraryScheduleTasksScheduleBasedOn.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PmslibraryScheduleTasksStaffType":
					this.PmslibraryScheduleTasksStaffType.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which maps to the passed in fieldName.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity collection or related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Should not be used in user code.</remarks>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base so the related side is detached as well. Its
			// foreign-key side is notified only when signalRelatedEntityManyToOne is true.
			switch(fieldName)
			{
				case "HotelDefectJobs":
					base.PerformRelatedEntityRemoval(this.HotelDefectJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectJobs1":
					base.PerformRelatedEntityRemoval(this.HotelDefectJobs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders_":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs":
					base.PerformRelatedEntityRemoval(this.Ppmjobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs1":
					base.PerformRelatedEntityRemoval(this.Ppmjobs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs2":
					base.PerformRelatedEntityRemoval(this.Ppmjobs2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs3":
					base.PerformRelatedEntityRemoval(this.Ppmjobs3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmTaskMappedRanks":
					base.PerformRelatedEntityRemoval(this.PpmTaskMappedRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks1":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks2":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks3":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks4":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks4, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobs":
					base.PerformRelatedEntityRemoval(this.PMSLibraryJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryJobs1":
					base.PerformRelatedEntityRemoval(this.PmslibraryJobs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryScheduleTasksJobClass":
					base.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksJobClass, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryScheduleTasksJobIntervalType":
					base.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksJobIntervalType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryScheduleTasksJobSchedule":
					base.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksJobSchedule, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryScheduleTasksScheduleBasedOn":
					base.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksScheduleBasedOn, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PmslibraryScheduleTasksStaffType":
					base.PerformRelatedEntityRemoval(this.PmslibraryScheduleTasksStaffType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities which are related to this entity through a relation which is depending on this entity, so entities which have a foreign key field
		/// which points to the PK field of this entity.</summary>
		/// <returns>List with all entities for the fields specified</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
			// Returns an empty list because this entity holds no foreign keys. It is only ever the
			// referenced side of its relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are related to this entity through a relation which this entity depends on, so entities which have a PK field
		/// which is pointed to by a foriegn key field of this entity.</summary>
        /// <returns>List with all entities for the fields specified</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
			// Also empty, for the same reason: nothing here points to another entity's primary
			// key.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

        /// <summary>Gets a list of all entity collections (but not their subtypes) stored in member variables which either are of the type specified or which can contain that type of entity
        /// through a supertype relation.  So a collection where its internal entities are stored in a subtype of the specified type would not be returned.</summary>
        /// <returns>List with all entity collections (but not their subtypes) stored in member variables for the member type specified</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
			// The order here is not tied to the serialization queue. It does list every collection
			// field, so a new relation must be added here as well.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.HotelDefectJobs);
			toReturn.Add(this.HotelDefectJobs1);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.HotelDefectWorkOrders_);
			toReturn.Add(this.Ppmjobs);
			toReturn.Add(this.Ppmjobs1);
			toReturn.Add(this.Ppmjobs2);
			toReturn.Add(this.Ppmjobs3);
			toReturn.Add(this.PpmTaskMappedRanks);
			toReturn.Add(this.ScheduleTasks);
			toReturn.Add(this.ScheduleTasks1);
			toReturn.Add(this.ScheduleTasks2);
			toReturn.Add(this.ScheduleTasks3);
			toReturn.Add(this.ScheduleTasks4);
			toReturn.Add(this.PMSLibraryJobs);
			toReturn.Add(this.PmslibraryJobs1);
			toReturn.Add(this.PmslibraryScheduleTasksJobClass);
			toReturn.Add(this.PmslibraryScheduleTasksJobIntervalType);
			toReturn.Add(this.PmslibraryScheduleTasksJobSchedule);
			toReturn.Add(this.PmslibraryScheduleTasksScheduleBasedOn);
			toReturn.Add(this.PmslibraryScheduleTasksStaffType);
			return toReturn;
		}

		/// <summary>Stores the non-empty related collections for serialization, unless fast serialization is used or the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In fast mode the collections are not written here at all. The base class handles the
			// data in that mode.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After a round trip such a collection reads back as null and is
				// recreated lazily by its property.
				info.AddValue("_hotelDefectJobs", ((_hotelDefectJobs != null) && (_hotelDefectJobs.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectJobs : null);
				info.AddValue("_hotelDefectJobs1", ((_hotelDefectJobs1 != null) && (_hotelDefectJobs1.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectJobs1 : null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders != null) && (_hotelDefectWorkOrders.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectWorkOrders : null);
				info.AddValue("_hotelDefectWorkOrders_", ((_hotelDefectWorkOrders_ != null) && (_hotelDefectWorkOrders_.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectWorkOrders_ : null);
				info.AddValue("_ppmjobs", ((_ppmjobs != null) && (_ppmjobs.Count > 0) && !this.MarkedForDeletion) ? _ppmjobs : null);
				info.AddValue("_ppmjobs1", ((_ppmjobs1 != null) && (_ppmjobs1.Count > 0) && !this.MarkedForDeletion) ? _ppmjobs1 : null);
				info.AddValue("_ppmjobs2", ((_ppmjobs2 != null) && (_ppmjobs2.Count > 0) && !this.MarkedForDeletion) ? _ppmjobs2 : null);
				info.AddValue("_ppmjobs3", ((_ppmjobs3 != null) && (_ppmjobs3.Count > 0) && !this.MarkedForDeletion) ? _ppmjobs3 : null);
				info.AddValue("_ppmTaskMappedRanks", ((_ppmTaskMappedRanks != null) && (_ppmTaskMappedRanks.Count > 0) && !this.MarkedForDeletion) ? _ppmTaskMappedRanks : null);
				info.AddValue("_scheduleTasks", ((_scheduleTasks != null) && (_scheduleTasks.Count > 0) && !this.MarkedForDeletion) ? _scheduleTasks : null);
				info.AddValue("_scheduleTasks1", ((_scheduleTasks1 != null) && (_scheduleTasks1.Count > 0) && !this.MarkedForDeletion) ? _scheduleTasks1 : null);
				info.AddValue("_scheduleTasks2", ((_scheduleTasks2 != null) && (_scheduleTasks2.Count > 0) && !this.MarkedForDeletion) ? _scheduleTasks2 : null);
				info.AddValue("_scheduleTasks3", ((_scheduleTasks3 != null) && (_scheduleTasks3.Count > 0) && !this.MarkedForDeletion) ? _scheduleTasks3 : null);
				info.AddValue("_scheduleTasks4", ((_scheduleTasks4 != null) && (_scheduleTasks4.Count > 0) && !this.MarkedForDeletion) ? _scheduleTasks4 : null);
				info.AddValue("_pMSLibraryJobs", ((_pMSLibraryJobs != null) && (_pMSLibraryJobs.Count > 0) && !this.MarkedForDeletion) ? _pMSLibraryJobs : null);
				info.AddValue("_pmslibraryJobs1", ((_pmslibraryJobs1 != null) && (_pmslibraryJobs1.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryJobs1 : null);
				info.AddValue("_pmslibraryScheduleTasksJobClass", ((_pmslibraryScheduleTasksJobClass != null) && (_pmslibraryScheduleTasksJobClass.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryScheduleTasksJobClass : null);
				info.AddValue("_pmslibraryScheduleTasksJobIntervalType", ((_pmslibraryScheduleTasksJobIntervalType != null) && (_pmslibraryScheduleTasksJobIntervalType.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryScheduleTasksJobIntervalType : null);
				info.AddValue("_pmslibraryScheduleTasksJobSchedule", ((_pmslibraryScheduleTasksJobSchedule != null) && (_pmslibraryScheduleTasksJobSchedule.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryScheduleTasksJobSchedule : null);
				info.AddValue("_pmslibraryScheduleTasksScheduleBasedOn", ((_pmslibraryScheduleTasksScheduleBasedOn != null) && (_pmslibraryScheduleTasksScheduleBasedOn.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryScheduleTasksScheduleBasedOn : null);
				info.AddValue("_pmslibraryScheduleTasksStaffType", ((_pmslibraryScheduleTasksStaffType != null) && (_pmslibraryScheduleTasksStaffType.Count > 0) && !this.MarkedForDeletion) ? _pmslibraryScheduleTasksStaffType : null);
			}
			// Base data is written after the collections. It is written in both serialization
			// modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmJobAttributeLookupEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new PpmJobAttributeLookupRelations().GetAllRelations();
		}

		/// <summary> Adds entity collections which are create during the deserialization phase to a queue. The queue is returned and will be the input
		/// for DeserializeMemberCollectionsFromQueue. This method together with DeserializeMemberCollectionsFromQueue ensures que queued
		/// addition of entities to collections inside this entity after deserialization has completed.</summary>
		/// <param name="collectionsQueue">Queue instance to enqueue entity collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries are queued first. GetFromMemberEntityCollectionsQueue dequeues in
			// the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue item for
			// item. A mismatch casts a queued collection to the wrong field, or throws.
			collectionsQueue.Enqueue(_hotelDefectJobs);
			collectionsQueue.Enqueue(_hotelDefectJobs1);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders_);
			collectionsQueue.Enqueue(_ppmjobs);
			collectionsQueue.Enqueue(_ppmjobs1);
			collectionsQueue.Enqueue(_ppmjobs2);
			collectionsQueue.Enqueue(_ppmjobs3);
			collectionsQueue.Enqueue(_ppmTaskMappedRanks);
			collectionsQueue.Enqueue(_scheduleTasks);
			collectionsQueue.Enqueue(_scheduleTasks1);
			collectionsQueue.Enqueue(_scheduleTasks2);
			collectionsQueue.Enqueue(_scheduleTasks3);
			collectionsQueue.Enqueue(_scheduleTasks4);
			collectionsQueue.Enqueue(_pMSLibraryJobs);
			collectionsQueue.Enqueue(_pmslibraryJobs1);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksJobClass);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksJobIntervalType);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksJobSchedule);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksScheduleBasedOn);
			collectionsQueue.Enqueue(_pmslibraryScheduleTasksStaffType);
		}
		
		/// <summary> Gets collections from the queue, as filled by AddToMemberEntityCollectionsQueue. This method together with AddToMemberEntityCollectionsQueue ensures que
		/// queued addition of entities to collections inside this entity after deserialization has completed.</summary>
		/// <param name="collectionsQueue">Queue instance which contains the entity collections to fetch.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// Base entries are taken first, mirroring AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the slot holds a collection of this exact type or null. Reordering
			// any one line shifts every later slot.
			_hotelDefectJobs = (EntityCollection<HotelDefectJobEntity>)collectionsQueue.Dequeue();
			_hotelDefectJobs1 = (EntityCollection<HotelDefectJobEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders_ = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_ppmjobs = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			_ppmjobs1 = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			_ppmjobs2 = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			_ppmjobs3 = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			_ppmTaskMappedRanks = (EntityCollection<PpmTaskMappedRankEntity>)collectionsQueue.Dequeue();
			_scheduleTasks = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_scheduleTasks1 = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_scheduleTasks2 = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_scheduleTasks3 = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_scheduleTasks4 = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
			_pmslibraryJobs1 = (EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksJobClass = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksJobIntervalType = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksJobSchedule = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksScheduleBasedOn = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pmslibraryScheduleTasksStaffType = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has the potential to execute save logic which could lead to item(s) being saved.</summary>
		/// <remarks>Can be used for optimizations.</remarks>
		/// <returns>true if enitty merits save, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as its field is non-null, even when it is
			// empty. Reading any collection property creates the collection and so turns this
			// result true.
			bool toReturn = false;
			toReturn |= this._hotelDefectJobs != null;
			toReturn |= this._hotelDefectJobs1 != null;
			toReturn |= this._hotelDefectWorkOrders != null;
			toReturn |= this._hotelDefectWorkOrders_ != null;
			toReturn |= this._ppmjobs != null;
			toReturn |= this._ppmjobs1 != null;
			toReturn |= this._ppmjobs2 != null;
			toReturn |= this._ppmjobs3 != null;
			toReturn |= this._ppmTaskMappedRanks != null;
			toReturn |= this._scheduleTasks != null;
			toReturn |= this._scheduleTasks1 != null;
			toReturn |= this._scheduleTasks2 != null;
			toReturn |= this._scheduleTasks3 != null;
			toReturn |= this._scheduleTasks4 != null;
			toReturn |= this._pMSLibraryJobs != null;
			toReturn |= this._pmslibraryJobs1 != null;
			toReturn |= this._pmslibraryScheduleTasksJobClass != null;
			toReturn |= this._pmslibraryScheduleTasksJobIntervalType != null;
			toReturn |= this._pmslibraryScheduleTasksJobSchedule != null;
			toReturn |= this._pmslibraryScheduleTasksScheduleBasedOn != null;
			toReturn |= this._pmslibraryScheduleTasksStaffType != null;
			// The base check still runs when this entity has no collections of its own.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates entity collections based on a queue of booleans. </summary>
		/// <param name="requiredQueue"> a Queue of Booleans which determines if the collection, on the same position in a different Queue as passed with collectionsQueue, is to be created or not.
		///	For every collection in collectionsQueue which is not to be created, a simple null should be enqueued (false) otherwise a new instance of that collection should be enqueued (true).</param>
		/// <param name="collectionsQueue"> a Queue which contains the collections, or null values </param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base consumes its flags first. This entity's flags follow in the same order as
			// its queue slots.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag decides whether its slot gets a new empty collection or null. One flag is
			// consumed per collection, so requiredQueue must hold exactly one entry for each of
			// the 21 collections after the base entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmTaskMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskMappedRankEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string,object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("HotelDefectJobs", _hotelDefectJobs);
			toReturn.Add("HotelDefectJobs1", _hotelDefectJobs1);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("HotelDefectWorkOrders_", _hotelDefectWorkOrders_);
			toReturn.Add("Ppmjobs", _ppmjobs);
			toReturn.Add("Ppmjobs1", _ppmjobs1);
			toReturn.Add("Ppmjobs2", _ppmjobs2);
			toReturn.Add("Ppmjobs3", _ppmjobs3);
			toReturn.Add("PpmTaskMappedRanks", _ppmTaskMappedRanks);
			toReturn.Add("ScheduleTasks", _scheduleTasks);
			toReturn.Add("ScheduleTasks1", _scheduleTasks1);
			toReturn.Add("ScheduleTasks2", _scheduleTasks2);
			toReturn.Add("ScheduleTasks3", _scheduleTasks3);
			toReturn.Add("ScheduleTasks4", _scheduleTasks4);
			toReturn.Add("PMSLibraryJobs", _pMSLibraryJobs);
			toReturn.Add("PmslibraryJobs1", _pmslibraryJobs1);
			toReturn.Add("PmslibraryScheduleTasksJobClass", _pmslibraryScheduleTasksJobClass);
			toReturn.Add("PmslibraryScheduleTasksJobIntervalType", _pmslibraryScheduleTasksJobIntervalType);
			toReturn.Add("PmslibraryScheduleTasksJobSchedule", _pmslibraryScheduleTasksJobSchedule);
			toReturn.Add("PmslibraryScheduleTasksScheduleBasedOn", _pmslibraryScheduleTasksScheduleBasedOn);
			toReturn.Add("PmslibraryScheduleTasksStaffType", _pmslibraryScheduleTasksStaffType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before the completion hook, so overrides of
            // OnInitClassMembersComplete can rely on injected members.
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are built once per application domain and are shared by all instances.
			// Changing them at runtime is not thread safe.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty table. Sharing one instance would make a property set
			// for one field appear on all of them.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the entity's field names exactly for per-field lookups to find
			// them.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmJobAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh field set is created, so
			// Fields is never null after construction.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and simply means no custom validator.
			this.Validator = validator;
			// Members are initialised only after Fields and Validator are set, so injection and
			// the completion hook see both.
			this.InitClassMembers();
            OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmJobAttributeLookupRelations Relations
		{
			// A new relations object is built on every read. Callers that read it repeatedly get
			// separate instances.
			get { return new PpmJobAttributeLookupRelations(); }
		}

        /// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.
		/// </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectJob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJobs
		{
			get
			{
				// Index 0 assumes the relation name resolves to one relation. A name not known to
				// GetRelationsForField would make this throw ArgumentOutOfRangeException.
				var toReturn = new PrefetchPathElement2(new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, 0, null, null, null, null, "HotelDefectJobs", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectJob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJobs1
		{
			get
			{
				// Each read builds a new prefetch element with its own empty collection, so
				// elements can be changed safely by one query without affecting another.
				var toReturn = new PrefetchPathElement2(new EntityCollection<HotelDefectJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJobs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, 0, null, null, null, null, "HotelDefectJobs1", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders_
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders_", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ppmjob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs
		{
			get
			{
				// The name passed last must match the collection property name, because results
				// are merged into the property of that name.
				var toReturn = new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ppmjob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs1
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs1", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ppmjob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs2
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs2", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ppmjob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs3
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs3", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmTaskMappedRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmTaskMappedRanks
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PpmTaskMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskMappedRankEntityFactory))), (IEntityRelation)GetRelationsForField("PpmTaskMappedRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskMappedRankEntity, 0, null, null, null, null, "PpmTaskMappedRanks", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks1
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks1", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks2
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks2", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks3
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks3", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks4
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks4", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryJob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobs
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJobs", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryJob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryJobs1
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryJobs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PmslibraryJobs1", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksJobClass
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksJobClass")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksJobClass", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksJobIntervalType
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksJobIntervalType", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksJobSchedule
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksJobSchedule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksJobSchedule", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksScheduleBasedOn
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksScheduleBasedOn")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksScheduleBasedOn", RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPmslibraryScheduleTasksStaffType
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryScheduleTasksStaffType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PmslibraryScheduleTasksStaffType", RelationType.OneToMany);
				return toReturn;
			}
		}

        /// <summary>Returns the Dictionary with custom properties for this entity-type. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmJobAttributeLookupEntity.CustomProperties; }
		}

        /// <summary>Returns a Dictionary with custom properties for the fields of this entity, stored per fieldname.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
        /// <summary>Returns a Dictionary with custom properties for the fields of this entity, stored per fieldname.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmJobAttributeLookupEntity.FieldsCustomProperties; }
		}

		/// <summary> The JalActive property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.Boolean JalActive
		{
			// True asks for the type's default instead of null, so a null database value reads as
			// false rather than throwing on the cast.
			get { return (System.Boolean)GetValue((int)PpmJobAttributeLookupFieldIndex.JalActive, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalActive, value); }
		}

		/// <summary> The JalDescription property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.String JalDescription
		{
			get { return (System.String)GetValue((int)PpmJobAttributeLookupFieldIndex.JalDescription, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalDescription, value); }
		}

		/// <summary> The JalId property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.String JalId
		{
			// The key is stored as a string. OnBeforeEntitySave may generate it for a new entity
			// when it is null.
			get { return (System.String)GetValue((int)PpmJobAttributeLookupFieldIndex.JalId, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalId, value); }
		}

		/// <summary> The JalLookupCode property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.String JalLookupCode
		{
			get { return (System.String)GetValue((int)PpmJobAttributeLookupFieldIndex.JalLookupCode, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalLookupCode, value); }
		}

		/// <summary> The JalName property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.String JalName
		{
			get { return (System.String)GetValue((int)PpmJobAttributeLookupFieldIndex.JalName, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalName, value); }
		}

		/// <summary> The JalSortOrder property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Int32> JalSortOrder
		{
			// False keeps a database null as null, which the nullable type can hold.
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmJobAttributeLookupFieldIndex.JalSortOrder, false); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalSortOrder, value); }
		}

		/// <summary> The JalUpdatedBy property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.String JalUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobAttributeLookupFieldIndex.JalUpdatedBy, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalUpdatedBy, value); }
		}

		/// <summary> The JalUpdatedOn property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> JalUpdatedOn
		{
			// Same as JalSortOrder: a null database value stays null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmJobAttributeLookupFieldIndex.JalUpdatedOn, false); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.JalUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmJobAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// A null value reads as Guid.Empty because the default is requested.
			get { return (System.Guid)GetValue((int)PpmJobAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobAttributeLookupFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets the related HotelDefectJob entities which refer to this entity through JalIdJobIntervalType. </summary>
		[TypeContainedAttribute(typeof(HotelDefectJobEntity))]
		public virtual EntityCollection<HotelDefectJobEntity> HotelDefectJobs
		{
			// Created on first read and kept in the field. The string names the navigator on the
			// related entity that points back here, so related entities added to this collection
			// get their reference set.
			get { return GetOrCreateEntityCollection<HotelDefectJobEntity, HotelDefectJobEntityFactory>("PpmJobAttributeLookupJalIdJobIntervalType", true, false, ref _hotelDefectJobs); }
		}

		/// <summary> Gets the related HotelDefectJob entities which refer to this entity through JalIdScheduleBasedOn. </summary>
		[TypeContainedAttribute(typeof(HotelDefectJobEntity))]
		public virtual EntityCollection<HotelDefectJobEntity> HotelDefectJobs1
		{
			get { return GetOrCreateEntityCollection<HotelDefectJobEntity, HotelDefectJobEntityFactory>("PpmJobAttributeLookupJalIdScheduledBasedOn", true, false, ref _hotelDefectJobs1); }
		}

		/// <summary> Gets the related HotelDefectWorkOrder entities which refer to this entity through JalIdJobIntervalType. </summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("PpmJobAttributeLookupJalIdJobIntervalType", true, false, ref _hotelDefectWorkOrders); }
		}

		/// <summary> Gets the related HotelDefectWorkOrder entities which refer to this entity through JalIdScheduleBasedOn. </summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders_
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("PpmJobAttributeLookupJalIdScheduleBasedOn", true, false, ref _hotelDefectWorkOrders_); }
		}

		/// <summary> Gets the related Ppmjob entities which refer to this entity through JalIdScheduleBasedOn. </summary>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs
		{
			// Several collections pass the same navigator name, for example this one and
			// PpmTaskMappedRanks. That is allowed because each refers to a different related type.
			get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmJobAttributeLookup", true, false, ref _ppmjobs); }
		}

		/// <summary> Gets the related Ppmjob entities which refer to this entity through JalIdJobClass. </summary>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs1
		{
			// The numeric suffix on the navigator name matches the one on the related type's
			// property, not the foreign-key column.
			get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmJobAttributeLookup1", true, false, ref _ppmjobs1); }
		}

		/// <summary> Gets the related Ppmjob entities which refer to this entity through JalIdJobIntervalType. </summary>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs2
		{
			get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmJobAttributeLookup2", true, false, ref _ppmjobs2); }
		}

		/// <summary> Gets the related Ppmjob entities which refer to this entity through JalIdJobSchedule. </summary>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EntityCollection<PpmjobEntity> Ppmjobs3
		{
			get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmJobAttributeLookup3", true, false, ref _ppmjobs3); }
		}

		/// <summary> Gets the related PpmTaskMappedRank entities which refer to this entity through JalIdShoreStaffType. </summary>
		[TypeContainedAttribute(typeof(PpmTaskMappedRankEntity))]
		public virtual EntityCollection<PpmTaskMappedRankEntity> PpmTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PpmTaskMappedRankEntity, PpmTaskMappedRankEntityFactory>("PpmJobAttributeLookup", true, false, ref _ppmTaskMappedRanks); }
		}

		/// <summary> Gets the related ScheduleTask entities which refer to this entity through JalIdStaffType. </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmJobAttributeLookup", true, false, ref _scheduleTasks); }
		}

		/// <summary> Gets the related ScheduleTask entities which refer to this entity through JalIdJobClass. </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks1
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmJobAttributeLookup1", true, false, ref _scheduleTasks1); }
		}

		/// <summary> Gets the related ScheduleTask entities which refer to this entity through JalIdJobIntervalType. </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks2
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmJobAttributeLookup2", true, false, ref _scheduleTasks2); }
		}

		/// <summary> Gets the related ScheduleTask entities which refer to this entity through JalIdJobSchedule. </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks3
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmJobAttributeLookup3", true, false, ref _scheduleTasks3); }
		}

		/// <summary> Gets the related ScheduleTask entities which refer to this entity through JalIdScheduleBasedOn. </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks4
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmJobAttributeLookup4", true, false, ref _scheduleTasks4); }
		}

		/// <summary> Gets the related PMSLibraryJob entities which refer to this entity through JalIdJobIntervalType. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EntityCollection<PMSLibraryJobEntity> PMSLibraryJobs
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobEntity, PMSLibraryJobEntityFactory>("PpmJobAttributeLookup", true, false, ref _pMSLibraryJobs); }
		}

		/// <summary> Gets the related PMSLibraryJob entities which refer to this entity through JalIdScheduleBasedOn. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EntityCollection<PMSLibraryJobEntity> PmslibraryJobs1
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobEntity, PMSLibraryJobEntityFactory>("PpmJobAttributeLookup1", true, false, ref _pmslibraryJobs1); }
		}

		/// <summary> Gets the related PMSLibraryScheduleTask entities which refer to this entity through JalIdJobClass. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksJobClass
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobAttributeLookupJobClass", true, false, ref _pmslibraryScheduleTasksJobClass); }
		}

		/// <summary> Gets the related PMSLibraryScheduleTask entities which refer to this entity through JalIdJobIntervalType. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksJobIntervalType
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobAttributeLookupJobIntervalType", true, false, ref _pmslibraryScheduleTasksJobIntervalType); }
		}

		/// <summary> Gets the related PMSLibraryScheduleTask entities which refer to this entity through JalIdJobSchedule. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksJobSchedule
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobAttributeLookupJobSchedule", true, false, ref _pmslibraryScheduleTasksJobSchedule); }
		}

		/// <summary> Gets the related PMSLibraryScheduleTask entities which refer to this entity through JalIdScheduleBasedOn. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksScheduleBasedOn
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobAttributeLookupScheduleBasedOn", true, false, ref _pmslibraryScheduleTasksScheduleBasedOn); }
		}

		/// <summary> Gets the related PMSLibraryScheduleTask entities which refer to this entity through JalIdStaffType. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksStaffType
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobAttributeLookupStaffType", true, false, ref _pmslibraryScheduleTasksStaffType); }
		}

		/// <summary> Returns a bucket which filters the related HotelDefectJob entities on JalIdJobIntervalType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current JalId. If the key is still null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobFields.JalIdJobIntervalType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related HotelDefectJob entities on JalIdScheduleBasedOn. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJobs1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Related rows are matched on this lookup's key through the ScheduleBasedOn column,
			// not the interval-type column used by the previous method.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobFields.JalIdScheduleBasedOn, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related HotelDefectWorkOrder entities on JalIdJobIntervalType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.JalIdJobIntervalType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related HotelDefectWorkOrder entities on JalIdScheduleBasedOn. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.JalIdScheduleBasedOn, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related Ppmjob entities on JalIdScheduleBasedOn. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each method filters its own foreign-key column. Pair it with the collection property
			// of the same suffix to load the matching rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.JalIdScheduleBasedOn, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related Ppmjob entities on JalIdJobClass. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.JalIdJobClass, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related Ppmjob entities on JalIdJobIntervalType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.JalIdJobIntervalType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related Ppmjob entities on JalIdJobSchedule. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.JalIdJobSchedule, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PpmTaskMappedRank entities on JalIdShoreStaffType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmTaskMappedRanks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmTaskMappedRankFields.JalIdShoreStaffType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related ScheduleTask entities on JalIdStaffType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.JalIdStaffType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related ScheduleTask entities on JalIdJobClass. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.JalIdJobClass, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related ScheduleTask entities on JalIdJobIntervalType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.JalIdJobIntervalType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related ScheduleTask entities on JalIdJobSchedule. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.JalIdJobSchedule, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related ScheduleTask entities on JalIdScheduleBasedOn. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks4()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.JalIdScheduleBasedOn, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryJob entities on JalIdJobIntervalType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.JalIdJobIntervalType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryJob entities on JalIdScheduleBasedOn. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryJobs1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.JalIdScheduleBasedOn, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryScheduleTask entities on JalIdJobClass. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksJobClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.JalIdJobClass, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryScheduleTask entities on JalIdJobIntervalType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.JalIdJobIntervalType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryScheduleTask entities on JalIdJobSchedule. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksJobSchedule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.JalIdJobSchedule, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryScheduleTask entities on JalIdScheduleBasedOn. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksScheduleBasedOn()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.JalIdScheduleBasedOn, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary> Returns a bucket which filters the related PMSLibraryScheduleTask entities on JalIdStaffType. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPmslibraryScheduleTasksStaffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.JalIdStaffType, null, ComparisonOperator.Equal, this.JalId));
			return bucket;
		}

		/// <summary>Returns the IEntityFactory instance for the entity of type PpmJobAttributeLookupEntity</summary>
		/// <remarks>The factory instance returned is cached in the singleton EntityFactoryCache instance.</remarks>
        protected override IEntityFactory2 CreateEntityFactory()
        {
			// The factory is taken from a shared cache, so repeated calls return the same factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobAttributeLookupEntityFactory));
        }

        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            // This entity is not part of an inheritance hierarchy, so no subtype handling applies.
            get { return InheritanceHierarchyType.None;}
        }
        
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        [System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue
        {
            // Must stay in step with the EntityType value used in the prefetch paths above.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity; }
		}
        #endregion

        protected override void OnInitialized()
        {
            // No extra initialisation is needed beyond the base call. Any code added here runs
            // after InitClassMembers.
            base.OnInitialized();
            
        }

        /// <summary>
        /// Raised only when IsValidEntity actually changes value, not on every validation run.
        /// </summary>
        public event EventHandler ValidationChanged;

	    public bool IsValidEntity
	    {
	        // Reflects only the last ValidateThis call. Changing a field does not update it.
	        get { return _isValid; }
            set
            {
                // Setting the same value again raises nothing. Repeated ValidateThis calls with an
                // unchanged outcome therefore stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Raise an event
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
	    }

	    /// <summary>
	    /// Runs every registered rule and records a field error for each one that returns a
	    /// non-empty message. A null or empty result counts as a pass. This method never clears
	    /// errors, so an error recorded by an earlier call, or by SetRelatedEntityFieldError, stays
	    /// in place until something else removes it.
	    /// </summary>
	    public bool ValidateThis()
        {
            // Check each rule
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The final false argument is passed through unchanged to SetEntityFieldError.
                    // The rule's key is used as the field name, so it must match the property name
                    // for the error to appear on the right field.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raises a change notification for the field so bound views re-read its error
                    // text. Without it, the new error would not show until the value changed.
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is read from the entity's whole error dictionary, not just from the rules
            // run above. Any error already present, from any source, makes the entity invalid even
            // when every rule passes now.
            IsValidEntity =
                DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by matching the endings of field names, so any field whose name
        /// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written, whatever its prefix.
        /// For this entity the updated pair are JalUpdatedBy and JalUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save. A save
            // therefore fails if no IContextUserService is registered.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Created-by and created-on values are only written for a new entity. An update
                // never overwrites them.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps its previous value
                        // instead of being set to null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC. All timestamps written in one save come
                        // from separate DateTime.Now calls and can differ slightly.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Updated-by and updated-on are written on both insert and update.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, skips only the audit stamping step in OnBeforeEntitySave.
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get; set;
        }

        /// <summary>
        /// The steps run in a fixed order: audit stamping, then validation, then key generation.
        /// Because stamping comes first, rules see the updated audit values. Because the key is
        /// assigned last, a new entity is validated while its primary key may still be null.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it does happens before audit stamping and
            // validation.
            base.OnBeforeEntitySave();
            // Add Audit Columns
            if (!ByPassAutoAuditing)
            {
                // When ByPassAutoAuditing is true the audit columns keep whatever the caller set.
                // Validation and key generation still run.
                SetAuditFields();
            }

            // Ensure that data is valid before saving
            if (!ValidateThis())
            {
                var sbErrorBuilder = new StringBuilder();
                // The error dictionary can be null here, because ValidateThis also treats null as
                // valid. In that case the message carries no per-field lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line after the fixed heading. With two
                        // errors, for example, the message is the heading followed by two lines.
                        sbErrorBuilder.Append(Environment.NewLine);
                        sbErrorBuilder.Append(kvp.Value);
                    }
                }
                // Throwing from this hook aborts the save. The entity is passed along so a handler
                // can inspect its field errors.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine + sbErrorBuilder,
                    this);
            }

            // Provide a default value for string based primarykeys
            if (IsNew)
            {
                // Only a primary key made of exactly one column qualifies. Composite keys are left
                // to the caller.
                if (PrimaryKeyFields.Count == 1)
                {
                    // Only a string-typed key qualifies. Keys of any other type are not generated
                    // here.
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a key still null is filled. A key the caller has already set is
                        // kept as given.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator at save time. A
                            // save therefore fails if no IPrimaryKeyGenerator is registered.
                            var keyGenServide = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // continues with it.
                            if (keyGenServide.IsEvraToStandardIdentifier(this))
                            {
                                var key = keyGenServide.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity record an error against a field, for example a check that
        /// involves related entities. The error counts toward the next ValidateThis result because
        /// validity is read from the whole error dictionary.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Member names declaration, to make it easier and faster to check for name changes after refactoring. </summary>
		public static class MemberNames
		{
			/// <summary>Member name HotelDefectJobs</summary>
			public static readonly string HotelDefectJobs = "HotelDefectJobs";
			/// <summary>Member name HotelDefectJobs1</summary>
			public static readonly string HotelDefectJobs1 = "HotelDefectJobs1";
			/// <summary>Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name HotelDefectWorkOrders_</summary>
			public static readonly string HotelDefectWorkOrders_ = "HotelDefectWorkOrders_";
			/// <summary>Member name Ppmjobs</summary>
			public static readonly string Ppmjobs = "Ppmjobs";
			/// <summary>Member name Ppmjobs1</summary>
			public static readonly string Ppmjobs1 = "Ppmjobs1";
			/// <summary>Member name Ppmjobs2</summary>
			public static readonly string Ppmjobs2 = "Ppmjobs2";
			/// <summary>Member name Ppmjobs3</summary>
			public static readonly string Ppmjobs3 = "Ppmjobs3";
			/// <summary>Member name PpmTaskMappedRanks</summary>
			public static readonly string PpmTaskMappedRanks = "PpmTaskMappedRanks";
			/// <summary>Member name ScheduleTasks</summary>
			public static readonly string ScheduleTasks = "ScheduleTasks";
			/// <summary>Member name ScheduleTasks1</summary>
			public static readonly string ScheduleTasks1 = "ScheduleTasks1";
			/// <summary>Member name ScheduleTasks2</summary>
			public static readonly string ScheduleTasks2 = "ScheduleTasks2";
			/// <summary>Member name ScheduleTasks3</summary>
			public static readonly string ScheduleTasks3 = "ScheduleTasks3";
			/// <summary>Member name ScheduleTasks4</summary>
			public static readonly string ScheduleTasks4 = "ScheduleTasks4";
			/// <summary>Member name PMSLibraryJobs</summary>
			public static readonly string PMSLibraryJobs = "PMSLibraryJobs";
			/// <summary>Member name PmslibraryJobs1</summary>
			public static readonly string PmslibraryJobs1 = "PmslibraryJobs1";
			/// <summary>Member name PmslibraryScheduleTasksJobClass</summary>
			public static readonly string PmslibraryScheduleTasksJobClass = "PmslibraryScheduleTasksJobClass";
			/// <summary>Member name PmslibraryScheduleTasksJobIntervalType</summary>
			public static readonly string PmslibraryScheduleTasksJobIntervalType = "PmslibraryScheduleTasksJobIntervalType";
			/// <summary>Member name PmslibraryScheduleTasksJobSchedule</summary>
			public static readonly string PmslibraryScheduleTasksJobSchedule = "PmslibraryScheduleTasksJobSchedule";
			/// <summary>Member name PmslibraryScheduleTasksScheduleBasedOn</summary>
			public static readonly string PmslibraryScheduleTasksScheduleBasedOn = "PmslibraryScheduleTasksScheduleBasedOn";
			/// <summary>Member name PmslibraryScheduleTasksStaffType</summary>
			public static readonly string PmslibraryScheduleTasksStaffType = "PmslibraryScheduleTasksStaffType";
		}
	}
}
