using System;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PMSLibraryRoundJobScheduleTask'.<br/><br/></summary>
	[Serializable]
	public class PMSLibraryRoundJobScheduleTaskEntity : CommonEntityBase
			{
		private PMSLibraryRoundJobParameterEntity _pMSLibraryRoundJobParameter;
		private PMSLibraryScheduleTaskEntity _pMSLibraryScheduleTask;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		static PMSLibraryRoundJobScheduleTaskEntity()
		{
			// The static tables are filled once per type, before any instance or static property
			// is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="PMSLibraryRoundJobScheduleTaskEntity"/> class.</summary>
		/// <remarks>Uses the Custom Factory Switcher to retrieve the factory. Only use for PK fields and field names if you use the Custom Factory Switcher.</remarks>
		public PMSLibraryRoundJobScheduleTaskEntity():base("PMSLibraryRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PMSLibraryRoundJobScheduleTaskEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only use this constructor when you use the Custom Factory Switcher, otherwise the factory can't reroute to the proper factory.</remarks>
		public PMSLibraryRoundJobScheduleTaskEntity(IEntityFields2 fields):base("PMSLibraryRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PMSLibraryRoundJobScheduleTaskEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryRoundJobScheduleTaskEntity</param>
		public PMSLibraryRoundJobScheduleTaskEntity(IValidator validator):base("PMSLibraryRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="PMSLibraryRoundJobScheduleTaskEntity"/> class</summary>
		/// <param name="rstId">PK value for PMSLibraryRoundJobScheduleTask which data should be fetched into this PMSLibraryRoundJobScheduleTask object</param>
		public PMSLibraryRoundJobScheduleTaskEntity(System.String rstId):base("PMSLibraryRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(null, null);
			RstId = rstId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="PMSLibraryRoundJobScheduleTaskEntity"/> class</summary>
		/// <param name="rstId">PK value for PMSLibraryRoundJobScheduleTask which data should be fetched into this PMSLibraryRoundJobScheduleTask object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryRoundJobScheduleTaskEntity</param>
		public PMSLibraryRoundJobScheduleTaskEntity(System.String rstId, IValidator validator):base("PMSLibraryRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
			RstId = rstId;
		}
		
		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryRoundJobScheduleTaskEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is created again here so it exists when the entity is rebuilt
			// through this constructor.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializeEntityConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._pMSLibraryRoundJobParameter = (PMSLibraryRoundJobParameterEntity)info.GetValue("_pMSLibraryRoundJobParameter", typeof(PMSLibraryRoundJobParameterEntity));
				if(this._pMSLibraryRoundJobParameter!=null)
				{
					// After deserialization, each related entity's AfterSave event is handled by
					// this entity again, so changes saved on the related side can flow back.
					this._pMSLibraryRoundJobParameter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)info.GetValue("_pMSLibraryScheduleTask", typeof(PMSLibraryScheduleTaskEntity));
				if(this._pMSLibraryScheduleTask!=null)
				{
					this._pMSLibraryScheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Field state is fixed up only after both related entities are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field has been set. It will remove the current object reference to a related entity of type 'PMSLibraryRoundJobScheduleTask', if one is set containing the old FK value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related object, because it no longer
			// agrees with the new key value. Other fields go to the base class.
			switch((PMSLibraryRoundJobScheduleTaskFieldIndex)fieldIndex)
			{
				case PMSLibraryRoundJobScheduleTaskFieldIndex.PstId:
					// The arguments ask the related entity to be signalled, but the FK field that
					// was just assigned is not reset.
					DesetupSyncPMSLibraryScheduleTask(true, false);
					break;
				case PMSLibraryRoundJobScheduleTaskFieldIndex.RjpId:
					DesetupSyncPMSLibraryRoundJobParameter(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to an entity. It will set the related entity property of the enum passed in to the entity passed in.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity which is to be assigned to the related entity property 'propertyName'. If null, the related entity will be reset</param>
		/// <exception cref="InvalidOperationException">When propertyName is unknown</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PMSLibraryRoundJobParameter":
					// The cast throws InvalidCastException when an entity of another type is
					// passed for this name. A null entity clears the relation.
					this.PMSLibraryRoundJobParameter = (PMSLibraryRoundJobParameterEntity)entity;
					break;
				case "PMSLibraryScheduleTask":
					this.PMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)entity;
					break;
				default:
					// Unknown names go to OnSetRelatedEntityProperty in the base class.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the entity for which a relation exists with the field passed in.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>The requested relations, or an empty collection if none are found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the entity for which a relation exists with the field passed in.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations for.</param>
		/// <returns>The requested relations, or an empty collection if none are found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name yields an empty collection rather than an error.
			switch(fieldName)
			{
				case "PMSLibraryRoundJobParameter":
					toReturn.Add(Relations.PMSLibraryRoundJobParameterEntityUsingRjpId);
					break;
				case "PMSLibraryScheduleTask":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingPstId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether there are one-way FK-PK relations set for which FK values have changed. If so, the referencing FK is updated, if auto-updates are enabled.</summary>
		/// <returns>True if referencing FK updates took place, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChangesMade = 0;
			var toReturn = numberOfChangesMade > 0;
			var propertyNameChecked = propertyName;
			switch(propertyNameChecked)
			{
				default:
					return toReturn || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property through which the relation is mapped.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PMSLibraryRoundJobParameter":
					SetupSyncPMSLibraryRoundJobParameter(relatedEntity);
					break;
				case "PMSLibraryScheduleTask":
					SetupSyncPMSLibraryScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity from the entity and performs any additional actions that are required</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property through which the relation is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the one-to-many side of this unset operation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PMSLibraryRoundJobParameter":
					// Unsetting from the related side resets the FK field as well, so the key and
					// the reference stay consistent.
					DesetupSyncPMSLibraryRoundJobParameter(false, true);
					break;
				case "PMSLibraryScheduleTask":
					DesetupSyncPMSLibraryScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity via a many-to-one, one-to-one, or one-to-many relations.</summary>
		/// <returns>List with referenced entities(empty if there are none).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary>Gets a list of all entities referencing this entity via a one-to-many, one-to-one, or many-to-one relation.</summary>
		/// <returns>List with entities referring to this instance(empty if there are none).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are listed as dependents, so a recursive save handles them
			// before this row, which holds their keys.
			if(this._pMSLibraryRoundJobParameter!=null)
			{
				toReturn.Add(this._pMSLibraryRoundJobParameter);
			}
			if(this._pMSLibraryScheduleTask!=null)
			{
				toReturn.Add(this._pMSLibraryScheduleTask);
			}

			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections (empty if there are none)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Private method used for the deserialization of this entity</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted row does not carry its graph across the boundary.
				info.AddValue("_pMSLibraryRoundJobParameter", (!this.MarkedForDeletion?_pMSLibraryRoundJobParameter:null));
				info.AddValue("_pMSLibraryScheduleTask", (!this.MarkedForDeletion?_pMSLibraryScheduleTask:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written after the related entities, in both optimization modes.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all the relation objects which describe relations for this entity. If the entity does not have a relation with another entity, the
		/// relation object is not returned. If the relation exists in the entity but is mapped 1:1 over a PK/FK relation on the other entity, the relation is not returned</summary>
		/// <returns>collection with the requested relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryRoundJobScheduleTaskRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PMSLibraryRoundJobParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryRoundJobParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current RjpId. If it is null, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryRoundJobParameterFields.RjpId, null, ComparisonOperator.Equal, this.RjpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PMSLibraryScheduleTask' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobScheduleTaskEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key of the KeyValuePair.</summary>
		/// <returns>Dictionary with an entry for every association this entity has, named with the name of the member variable, empty if not available,
		/// filled with all the associated entities/ entity collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PMSLibraryRoundJobParameter", _pMSLibraryRoundJobParameter);
			toReturn.Add("PMSLibraryScheduleTask", _pMSLibraryScheduleTask);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so lookups by any of these field names
			// find an entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstValue", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _pMSLibraryRoundJobParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryRoundJobParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pMSLibraryRoundJobParameter, new PropertyChangedEventHandler( OnPMSLibraryRoundJobParameterPropertyChanged ), "PMSLibraryRoundJobParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryRoundJobScheduleTaskRelations.PMSLibraryRoundJobParameterEntityUsingRjpIdStatic, true, signalRelatedEntity, "PMSLibraryRoundJobScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryRoundJobScheduleTaskFieldIndex.RjpId } );		
			_pMSLibraryRoundJobParameter = null;
		}
		
		/// <summary>setups the sync logic for member _pMSLibraryRoundJobParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryRoundJobParameter(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is ignored, so handlers are not attached twice.
			if(_pMSLibraryRoundJobParameter!=relatedEntity)
			{		
				// The old relation is detached first, with its FK reset, before the new one is
				// attached.
				DesetupSyncPMSLibraryRoundJobParameter(true, true);
				_pMSLibraryRoundJobParameter = (PMSLibraryRoundJobParameterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pMSLibraryRoundJobParameter, new PropertyChangedEventHandler( OnPMSLibraryRoundJobParameterPropertyChanged ), "PMSLibraryRoundJobParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryRoundJobScheduleTaskRelations.PMSLibraryRoundJobParameterEntityUsingRjpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed event in connected entity (used by PMSLibraryRoundJobParameter)</summary>
		private void OnPMSLibraryRoundJobParameterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{ 
			string propertyChanged = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pMSLibraryScheduleTask, new PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryRoundJobScheduleTaskRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PMSLibraryRoundJobScheduleTasks", resetFKFields, new int[] { (int)PMSLibraryRoundJobScheduleTaskFieldIndex.PstId } );		
			_pMSLibraryScheduleTask = null;
		}
		
		/// <summary>setups the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryScheduleTask(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is ignored, so handlers are not attached twice.
			if(_pMSLibraryScheduleTask!=relatedEntity)
			{		
				// The old relation is detached first, with its FK reset, before the new one is
				// attached.
				DesetupSyncPMSLibraryScheduleTask(true, true);
				_pMSLibraryScheduleTask = (PMSLibraryScheduleTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pMSLibraryScheduleTask, new PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryRoundJobScheduleTaskRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed event in connected entity (used by PMSLibraryScheduleTask)</summary>
		private void OnPMSLibraryScheduleTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{ 
			string propertyChanged = e.PropertyName;
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryRoundJobScheduleTaskEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A fields object passed by the caller is used as it is. Otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}




		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryRoundJobScheduleTaskRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new PMSLibraryRoundJobScheduleTaskRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field
		///<para>Hashtable name: PMSLibraryRoundJobScheduleTask</para>
		///<para>Key: field name
		/// Value: Dictionary with a set of key value pairs for each custom property for that field. The key value pair is defined as follows:
		/// KeyName: property name
		/// Value: value of the property for the field </para>
		///</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the relation object for the relation with the entity PMSLibraryRoundJobParameter, using the referenced collection which will be prefetched in a query</summary>
		/// <remarks>Relation used: PMSLibraryRoundJobScheduleTaskEntity.RjpId - PMSLibraryRoundJobParameterEntity.RjpId</remarks>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryRoundJobParameter
		{
			get
			{
				// Index 0 exists because GetRelationsForField always adds exactly one relation for
				// this name.
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobParameterEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryRoundJobParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobParameterEntity, 0, null, null, null, null, "PMSLibraryRoundJobParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the relation object for the relation with the entity PMSLibraryScheduleTask, using the referenced collection which will be prefetched in a query</summary>
		/// <remarks>Relation used: PMSLibraryRoundJobScheduleTaskEntity.PstId - PMSLibraryScheduleTaskEntity.PstId</remarks>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTask
		{
			get
			{
				// Index 0 exists because GetRelationsForField always adds exactly one relation for
				// this name.
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties hashtable specific for this entity type. For a lightweight description of the hashtable
		/// please see <see cref=" CustomPropertiesOfType"/></summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, specific for this entity type. For a lightweight description of the hashtable
		/// please see <see cref=" FieldsCustomPropertiesOfType"/></summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual string PstId
		{
			get { return (string)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.PstId, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.PstId, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual string RjpId
		{
			get { return (string)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RjpId, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RjpId, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.String RstCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstCreatedBy, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.Nullable<System.DateTime> RstCreatedOn
		{
			// The false argument differs from the other getters. This date is read as nullable and
			// may be null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstCreatedOn, false); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstCreatedOn, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.String RstId
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstId, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstId, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.Boolean RstIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstIsDeleted, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstIsDeleted, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.String RstUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstUpdatedBy, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.Nullable<System.DateTime> RstUpdatedOn
		{
			// The false argument differs from the other getters. This date is read as nullable and
			// may be null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstUpdatedOn, false); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstUpdatedOn, value); }
		}

		/// <summary>Represents the field for the entity</summary>
		public virtual System.String RstValue
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstValue, true); }
			set	{ SetValue((int)PMSLibraryRoundJobScheduleTaskFieldIndex.RstValue, value); }
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryRoundJobScheduleTask.RjpId - PMSLibraryRoundJobParameter.RjpId'</summary>
		[Browsable(false)]
		public virtual PMSLibraryRoundJobParameterEntity PMSLibraryRoundJobParameter
		{
			get { return _pMSLibraryRoundJobParameter; }
			set
			{
				// During deserialization the relation is wired directly, skipping the navigator
				// logic that would also update the other side's collection.
				if(IsDeserializing)
				{
					SetupSyncPMSLibraryRoundJobParameter(value);
				}
				else
				{
					// Outside deserialization the assignment also updates the
					// PMSLibraryRoundJobScheduleTasks collection on the parameter side.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryRoundJobScheduleTasks", "PMSLibraryRoundJobParameter", _pMSLibraryRoundJobParameter, true); 
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryRoundJobScheduleTask.PstId - PMSLibraryScheduleTask.PstId'</summary>
		[Browsable(false)]
		public virtual PMSLibraryScheduleTaskEntity PMSLibraryScheduleTask
		{
			get { return _pMSLibraryScheduleTask; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPMSLibraryScheduleTask(value);
				}
				else
				{
					// Outside deserialization the assignment also updates the
					// PMSLibraryRoundJobScheduleTasks collection on the schedule task side.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryRoundJobScheduleTasks", "PMSLibraryScheduleTask", _pMSLibraryScheduleTask, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobScheduleTaskEntity; }
		}




		/// <summary>Method which will construct the data structure for this Entity. Used for Dependency Injection.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Custom Entity code

		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// This is set by ValidateThis. The setter is public, so a caller can also change it
		/// directly.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// The event is raised only when validity actually changes, so repeated valid saves
				// do not notify listeners again.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				// A rule reports success with a null or empty string. Any other text becomes the
				// error for the field named by the rule's key.
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key,result, false);
					// Raising PropertyChanged for the field lets bound views re-read the error
					// just recorded.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity comes from every error recorded on the entity, including ones added earlier
			// through SetRelatedEntityFieldError. It is not limited to the rules run in this loop.
			// A null or empty error set counts as valid.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are found by name suffix rather than by index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those are
		/// RstCreatedBy, RstCreatedOn, RstUpdatedBy and RstUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save. A locator with
			// no registration for it makes this call fail before any field is stamped.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			//NOTE : we use the iteration of fields to avoid having to put any logic
			//in the individual entities
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so later saves keep the
				// original creator and creation time.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is left
						// unchanged instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC.
					if (fieldname.EndsWith("CreatedOn")) 
						Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Updated stamps are written on every save, including the first. A new row
				// therefore gets matching created and updated values.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps the previous UpdatedBy value.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing lets a caller save with audit values it set itself. Otherwise
			// those values are overwritten below.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamps are written, so rules see the stamped values.
			// It also runs before key generation, so when validation throws, no key is requested.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dei in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(dei.Value);
					}
				}
				// The message lists every field error currently recorded, not only those raised by
				// the rules in this call, one per line after a line break.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
					+ Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity whose single primary key field is a string.
			// Composite keys, non-string keys and entities already saved keep whatever key they
			// have.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
			{
				// A key the caller has already set, including one passed to the rstId
				// constructors, is kept. Only a null key is replaced.
				if (PrimaryKeyFields[0].CurrentValue == null)
				{
					// The key generator is also resolved at save time, and only when a key is
					// actually needed.
					var primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator service decides whether this entity follows the standard
					// identifier scheme. If it does not, the key stays null and is passed to the
					// save as it is.
					if (primaryKeyService.IsEvraToStandardIdentifier(this))
					{
						string newKeyValue = primaryKeyService.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = newKeyValue;
					}
				}
			}
		}

		/// <summary>
		/// This records an error from outside the entity's own rules. ValidateThis then counts it,
		/// and a later save fails until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		/// <summary>Used to get a static, readonly type name for a member  entity property of this entity to avoid magic strings</summary>
		public static class MemberNames
		{
            public static readonly string PMSLibraryRoundJobParameter = "PMSLibraryRoundJobParameter";
            public static readonly string PMSLibraryScheduleTask = "PMSLibraryScheduleTask";
		}
	}
}
