using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Linq;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPlanRestrictHistory'.<br /><br /></summary>
	[Serializable]
	public class CrewPlanRestrictHistoryEntity : CommonEntityBase
	{
		#region Static CustomProperty hashtable setup

		// __LLBLGENPRO_USER_CODE_REGION_START StaticCustomPropertyHashtableSetup
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewPlanRestrictHistoryEntity()
		{
			// Runs once per type, before the first instance exists, so the static property tables
			// are never null when they are read through an instance.
			SetupCustomPropertyHashtables();
		}
			
		#endregion

		#region Class Member Declarations
		private CrewPersonalDetailEntity _crewPersonalDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Initializes a new instance of the <see cref="CrewPlanRestrictHistoryEntity"/> class.</summary>
		public CrewPlanRestrictHistoryEntity()
			: base("CrewPlanRestrictHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPlanRestrictHistoryEntity"/> class using a SelfServicing default initializer, using IEntityFields2 as the collection of field values to initialize the entity with.</summary>
		public CrewPlanRestrictHistoryEntity(IEntityFields2 fields)
			: base("CrewPlanRestrictHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewPlanRestrictHistoryEntity"/> class using a SelfServicing default initializer, using IValidator as the validator applied by this entity.</summary>
		/// <param name="validator">The validator.</param>
		public CrewPlanRestrictHistoryEntity(IValidator validator)
			: base("CrewPlanRestrictHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		/// <param name="cprId">PK value for CrewPlanRestrictHistory which data should be fetched into this CrewPlanRestrictHistory object</param>
		public CrewPlanRestrictHistoryEntity(System.String cprId):base("CrewPlanRestrictHistoryEntity")
		{
			// The key is assigned after initialization because InitClassEmpty replaces the field
			// set, which would discard an earlier value.
			InitClassEmpty(null, null);
			CprId = cprId;
		}
		/// <summary> CTor</summary>
		/// <param name="cprId">PK value for CrewPlanRestrictHistory which data should be fetched into this CrewPlanRestrictHistory object</param>
		/// <param name="validator">The custom validator object for this CrewPlanRestrictHistoryEntity</param>
		public CrewPlanRestrictHistoryEntity(System.String cprId, IValidator validator):base("CrewPlanRestrictHistoryEntity")
		{
			InitClassEmpty(validator, null);
			CprId = cprId;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START UdtCTor
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanRestrictHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related crew member is not part of the stream. After
			// such a round trip the navigator is null even if CrwId is set.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The save notification is re-attached because event subscriptions are not
					// serialized.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup has to run after the related entity is restored so that the field data and
				// the relation agree.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}		
			
				
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewPlanRestrictHistoryFieldIndex)fieldIndex)
			{
				// A direct change to CrwId drops the loaded crew member so the navigator cannot
				// point at a different person than the key does. The key itself is not reset.
				case CrewPlanRestrictHistoryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a valid property name, the property is set, otherwise the base handler is called.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own empty dictionary. Sharing one would make a property added to
			// one field appear on all of them.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CprOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		/// <summary>Sets the FK field to PrimaryKey field mappings between this entity and its related entities.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call Set on the related entity, passing the new value</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to their default value</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPlanRestrictHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPlanRestrictHistories", resetFKFields, new int[] { (int)CrewPlanRestrictHistoryFieldIndex.CrwId } );
			// The reference is cleared after the base call, which needs the old instance to unhook
			// its handler.
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set does nothing, which avoids detaching and
			// reattaching the same crew member.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				 // __LLBLGENPRO_USER_CODE_REGION_START DesetupSyncCrewPersonalDetail
				// __LLBLGENPRO_USER_CODE_REGION_END            
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPlanRestrictHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications of the Referenced Entity: CrewPersonalDetail</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
	
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanRestrictHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only a null argument creates a fresh, empty
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members, including dependency injection, are set up after the fields and validator
			// exist, so injected code can read them.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
		
			OnInitialized();
		}
		#region Custom Property Hashtables

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by the LPS to host custom properties. Don't use for user code, use CustomProperties instead.</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;}}

		#endregion
		#region Custom Properties

		/// <summary>Gets the custom properties for the Field objects for this entity type</summary>
		/// <remarks>Used by the LPS to host custom properties per field. For internal use only.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }
		#endregion
		#region Entity Relation info methods

		/// <summary>Gets the relations of this entity type.</summary>
		public static CrewPlanRestrictHistoryRelations Relations
		{
			// A new relations object is created on each access, so callers cannot share or mutate
			// a cached instance.
			get { return new CrewPlanRestrictHistoryRelations(); }
		}
	
		/// <summary>Returns an IPrefetchPathElement2 which will perform the fetch of the related entity, related to this instance. Method useful when you're building queries with prefetch path elements.</summary>
		/// <returns>an IPrefetchPathElement2 instance which contains the relation info already inside.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Takes the first relation returned for "CrewPersonalDetail". This relies on
				// GetRelationsForField returning exactly one relation for that name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanRestrictHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#region Custom Properties

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks> Get's the custom properties for this entity type. Don't use it for reading a specific custom entity property, use the Indexer property for that by supplying this property's return value to it.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		/// <summary>Gets the custom properties for the Field objects for this entity type</summary>
		/// <remarks>Get's the custom properties for the Field objects for this entity type. Don't use it for reading a specific custom field property, use the Indexer property for that by supplying this property's return value to it.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		#endregion
	
		/// <summary>Returns the relations of this entity and any of it's subtypes, for the fieldname passed in. If no relation is found for the fieldname,
		/// the relations of this type and all subtypes is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPlanRestrictHistoryEntity.GetRelationsForField(fieldName);	
		}
		
		/// <summary>Returns the relations of this type and subtypes, for the fieldname passed in. If no relation is found for the fieldname,
		/// the relations of this type and all subtypes is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
	
			// Only "CrewPersonalDetail" is recognized. Any other name yields an empty collection.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;

			}

			return toReturn;
		}


	

		/// <summary>Checks all one way relations of deeper targets for compliance to the process state passed to this method</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all one way relations.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented here, so the null case always defers to the base
			// check.
			int numberOfTimesEntityHasBeenProcessed = 0;
			switch(propertyName)
			{
				case null:
					return numberOfTimesEntityHasBeenProcessed > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid property name,
		/// it will set the related entity property, otherwise it does nothing. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity property to set (or: name of the field02 the related entity is mapped on)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property by nulling the field value which is associated with it. If the property name specified is
		/// recognized as a valid navigator property, it will unset it, otherwise it does nothing</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity property to unset (or: name of the field02 the related entity is mapped on)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call Set on the related entity, passing the new value</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// The signal flag is ignored here: the crew member is never notified, and the
					// foreign key is reset.
					DesetupSyncCrewPersonalDetail(false, true);
					break;

				default:
					break;
			}
		}


		/// <summary>Retrieves all related entities having a depending relationship to this entity, over all depending relationships.</summary>
		/// <returns>List of IEntity2 objects. The base IEntity2 -type is returned so inheriting classes can override this method and
		/// enhance it to return derived type instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Retrieves all related entities having a dependent relationship to this entity, over all dependent relationships.</summary>
		/// <returns>List of IEntity2 objects. The base IEntity2-type is returned so inheriting classes can override this method and
		/// enhance it to return derived type instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The crew member is returned as dependent-on so that, in a recursive save, it is
			// saved before this record and its key is available for CrwId.
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}
		
		
		/// <summary>Retrieves all member entity collections using relations without a related referencing relationship.</summary>
		/// <returns>List of IEntityCollections2 objects with all the EntityCollections containing member entities of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START ObjectCloneMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Serialization
		/// <summary>Gets the object data for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its crew member, so the
				// related graph does not travel with a record that is being removed.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}

			base.GetObjectData(info, context);
		}		
		
	
		#endregion

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPlanRestrictHistoryRelations().GetAllRelations();
		}
		#endregion

		#region Custom Persistence Logic
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket=new RelationPredicateBucket();
			
			// Filters crew details on this record's CrwId. When CrwId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewPersonalDetail
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}


		#endregion


		
		#region Included Code

		#endregion

		/// <summary>Creates entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanRestrictHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue for deep fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
	
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines if there are populated member collections</summary>
		/// <returns>true if there are populated member collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity has no member collections of its own, so the result comes from the base
			// alone.
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member entity collections queue for deep save.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#region Related Data retrieval for view logic

		/// <summary>Obtains for this entity the dictionary of name-value pairs which is to set/replace the content of related data used when deserialized within the asp.net 2.0 databinding scenario together with
		/// the ObjectDataSourceDesigner/ObjectDataSource and asp.net 2.0 views. It adds all related entities called with GetRelatedEntity or GetRelatedEntityCollection to the collection. For every member
		/// variable of type collection the name of the member variable -excluding m_ -is added, and the collection is added. For example, a member variable called 'Roles' in the Entity class
		/// 'UserEntity' will result in the key-name 'Roles' and value the collection contained in the member variable m_roles.</summary>
		/// <returns>Dictionary with name-object pairs.</returns>
		/// <remarks>See also EntityBase.GetRelatedData</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		#endregion

		#region Class Property Declarations

		/// <summary>The CprCreatedBy property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CprCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprCreatedBy, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprCreatedBy, value); }
		}

		/// <summary>The CprCreatedOn property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.DateTime CprCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprCreatedOn, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprCreatedOn, value); }
		}

		/// <summary>The CprDescription property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CprDescription
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprDescription, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprDescription, value); }
		}

		/// <summary>The CprEvent property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CprEvent
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprEvent, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprEvent, value); }
		}

		/// <summary>The CprId property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CprId
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprId, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprId, value); }
		}

		/// <summary>The CprNewValue property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CprNewValue
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprNewValue, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprNewValue, value); }
		}

		/// <summary>The CprOldValue property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CprOldValue
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CprOldValue, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CprOldValue, value); }
		}

		/// <summary>The CrwId property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPlanRestrictHistoryFieldIndex.CrwId, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.CrwId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPlanRestrictHistory</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPlanRestrictHistoryFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewPlanRestrictHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the sync is wired directly. This skips the navigator
				// logic, which would otherwise try to update the crew member's collection while it
				// may still be incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator also keeps the crew member's
					// CrewPlanRestrictHistories collection in step with this record.
					SetSingleRelatedEntityNavigator(value, "CrewPlanRestrictHistories", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanRestrictHistoryEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity Fetch
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityFetchMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Deprecated Code
		// __LLBLGENPRO_USER_CODE_REGION_START DeprecatedCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Validation logic

		/// <summary>
		/// Raised when validation state of the current instance of the class is changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change. Validating twice with the same outcome
				// raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
		}
		}

		/// <summary>
		/// This method execute the rules registered in <paramref name="ValidationRules"/> dictionary, and returns whether the entity complies to the expectation or not
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Errors are only added, never cleared here. An error recorded earlier, including one
			// from SetRelatedEntityFieldError, keeps the entity invalid until it is removed
			// elsewhere.
			foreach (var validateProperty in _validationRules)
			{
				string validationResult = validateProperty.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// The rule key doubles as the field name, so each key must match a property
					// name for the error and the change notice to reach that field.
					this.SetEntityFieldError(validateProperty.Key, validationResult, false);
					// Raise individual NotifyPropertyChanged for each field modified by the validation rule
					// s.t. the underlying graphical component is raised an update notification                    	
					this.OnPropertyChanged(validateProperty.Key);
				}
			}

			// Freshly populate the validation state
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Validity is recomputed from every stored field error, not just the ones added in
			// this call. With no rules registered, the result depends only on errors that were
			// already present.
			return IsValidEntity;
		}

		#endregion

		#region Audit Fields Logic

			/// <summary>
			/// Stamps the audit columns by name suffix rather than by fixed field, so the same
			/// logic works for any entity shape. Only fields ending in CreatedBy, CreatedOn,
			/// UpdatedBy or UpdatedOn are touched. Of the field names registered here, only
			/// CprCreatedBy and CprCreatedOn match.
			/// </summary>
			private void SetAuditFields()
			{
				var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
				var fieldNames = this.Fields.GetFieldNames();

				foreach (var name in fieldNames)
				{
					if (this.IsNew)
					{
						// When the current user has no UserId, any value the caller put in the
						// creator field is kept rather than cleared.
						if (name.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
						if (name.EndsWith("CreatedOn"))
						{
							// Uses local server time, not UTC, so values compare correctly only
							// with other local timestamps.
							this.Fields[name].CurrentValue = DateTime.Now;
						}
					}
					// The Updated* fields are stamped on every save, new or existing, whereas the
					// Created* fields are written only once, on insert.
					if (name.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (name.EndsWith("UpdatedOn"))
					{
						this.Fields[name].CurrentValue = DateTime.Now;
					}
				}
			}

			public bool ByPassAutoAuditing { get; set; }

			protected override void OnBeforeEntitySave()
			{
				base.OnBeforeEntitySave();

				// Setting ByPassAutoAuditing lets a caller keep explicit creator and date values,
				// for example when importing history. Validation and key generation still run.
				if (!this.ByPassAutoAuditing)
				{
					this.SetAuditFields();
				}

				// Validation runs after the audit fields are filled, so rules see the stamped
				// creator and date. It runs before the key is generated, so a rule must not
				// require CprId on a new record. A failed check throws here and the save stops
				// with no key assigned.
				if (!this.ValidateThis())
				{
					// build exception message from DataErrorInfoErrorsPerField enum
					var sb = new StringBuilder();
					// The error list can be null when no error was ever recorded. The message then
					// carries only the header.
					if (this.DataErrorInfoErrorsPerField != null)
					{
						foreach (var errorForField in this.DataErrorInfoErrorsPerField)
						{
							sb.Append(Environment.NewLine);
							sb.Append(errorForField.Value);
						}
					}

					// Each field error goes on its own line after the fixed header, so two failing
					// fields produce three lines below the header.
					throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
				}

				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and it is still null. A
				// caller-supplied CprId, such as one from the key constructor, is never
				// overwritten.
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{
						if (this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{
								var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
								// The generator decides per entity whether the standard key format
								// applies. When it declines, the key stays null and the save goes
								// ahead without one.
								if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
								{
						var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}
				}
			}
		#endregion

		#region Set field error directly in DataErrorInfoErrors (EntityBase.cs)

			/// <summary>
			/// Sets an error in the DataErrorInfo or adds it, if it wasn't already found.
			/// </summary>
			/// <param name="fieldname">The fieldname.</param>
			/// <param name="result">The result.</param>
			public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				// Follows the same pattern as ValidateThis: the error is stored without replacing
				// earlier ones, and a change notice is raised so bound controls refresh that
				// field.
				this.SetEntityFieldError(fieldname, result, false);

				// Raise individual NotifyPropertyChanged for each field modified by the validation rule
				// s.t. the underlying graphical component is raised an update notification.                    	
				this.OnPropertyChanged(fieldname);
			}

			#endregion

		/// <summary>
		/// Member name declarations for the CrewPlanRestrictHistoryEntity class.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}
	
	}
}
