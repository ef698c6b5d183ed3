using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsUserVesselGroup'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public class ApsUserVesselGroupEntity : CommonEntityBase
	{
		private ApsUserEntity _apsUser;
		private ApsVesselGroupEntity _apsVesselGroup;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static ApsUserVesselGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="ApsUserVesselGroupEntity"/> class.</summary>
		public ApsUserVesselGroupEntity():base("ApsUserVesselGroupEntity")
		{
			// Default constructor used by the ORM. It leaves every field unset, including AugId,
			// so a new record gets its key at save time.
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ApsUserVesselGroupEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsUserVesselGroupEntity(IEntityFields2 fields):base("ApsUserVesselGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsUserVesselGroupEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ApsUserVesselGroupEntity</param>
		public ApsUserVesselGroupEntity(IValidator validator):base("ApsUserVesselGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="ApsUserVesselGroupEntity"/> class.</summary>
		/// <param name="augId">PK value for ApsUserVesselGroup which data should be fetched into this ApsUserVesselGroup object</param>
		public ApsUserVesselGroupEntity(System.String augId):base("ApsUserVesselGroupEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key value only and does not fetch anything. The entity still counts as new
			// until it is fetched or saved.
			this.AugId = augId;
		}

		/// <summary> Initializes a new instance of the <see cref="ApsUserVesselGroupEntity"/> class.</summary>
		/// <param name="augId">PK value for ApsUserVesselGroup which data should be fetched into this ApsUserVesselGroup object</param>
		/// <param name="validator">The custom validator object for this ApsUserVesselGroupEntity</param>
		public ApsUserVesselGroupEntity(System.String augId, IValidator validator):base("ApsUserVesselGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.AugId = augId;
		}

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1801:AvoidUnusedParameters", MessageId="context")]  // context is used when DEBUG is defined, in the serialization call.
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsUserVesselGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is rebuilt empty after deserialization, because delegates are
			// not carried across. Any rules added before serializing must be registered again.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization, related entities are not carried in the stream, so _apsUser
			// and _apsVesselGroup stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsUser = (ApsUserEntity)info.GetValue("_apsUser", typeof(ApsUserEntity));
				if(_apsUser!=null)
				{
					// Re-attaches the after-save handler that the live entity had, so saving a
					// deserialized related user still notifies this entity.
					_apsUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsVesselGroup = (ApsVesselGroupEntity)info.GetValue("_apsVesselGroup", typeof(ApsVesselGroupEntity));
				if(_apsVesselGroup!=null)
				{
					_apsVesselGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing AusId or AvgId directly detaches the loaded related object without
			// resetting the foreign key. This keeps the navigator from pointing at an entity the
			// new key no longer matches.
			switch((ApsUserVesselGroupFieldIndex)fieldIndex)
			{
				case ApsUserVesselGroupFieldIndex.AusId:
					DesetupSyncApsUser(true, false);
					break;
				case ApsUserVesselGroupFieldIndex.AvgId:
					DesetupSyncApsVesselGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsUser":
					this.ApsUser = (ApsUserEntity)entity;
					break;
				case "ApsVesselGroup":
					this.ApsVesselGroup = (ApsVesselGroupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the navigator field specified.</summary>
		/// <param name="fieldName">Name of the navigator field.</param>
		/// <returns>Collection of relations for the field</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsUserVesselGroupEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Names not listed here return an empty collection rather than failing. Callers that
			// index the result must pass a known name.
			switch(fieldName)
			{
				case "ApsUser":
					toReturn.Add(Relations.ApsUserEntityUsingAusId);
					break;
				case "ApsVesselGroup":
					toReturn.Add(Relations.ApsVesselGroupEntityUsingAvgId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the passed in property name should be skipped when determine whether the entity has 1:1 relations. This is the case for
		/// properties like _relatedEntityStore. It also checks also base objects and returns true if base Check() also returns true.</summary>
		/// <param name="propertyName"></param>
		/// <returns>true if the passed in property should be skipped, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified to which the current foreign key fields are mapped.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field mapping onto the foreign key fields.</param>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsUser":
					SetupSyncApsUser(relatedEntity);
					break;
				case "ApsVesselGroup":
					SetupSyncApsVesselGroup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified to which the current foreign key fields are mapped.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field mapping onto the foreign key fields.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsUser":
					DesetupSyncApsUser(false, true);
					break;
				case "ApsVesselGroup":
					DesetupSyncApsVesselGroup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references with its PK fields (so entities in FK fields)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Stays empty because this record holds no key that another entity's foreign key
			// points at.
			List<IEntity2> toReturn = new List<IEntity2>();
			// this entity contains the PK fields of the entities mentioned in this list, so they have to be saved first.
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity with one or more of its PK (so entities in their FK fields)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the user and group whenever they are loaded. A navigator left null simply
			// contributes nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsUser!=null)
			{
				toReturn.Add(_apsUser);
			}
			if(_apsVesselGroup!=null)
			{
				toReturn.Add(_apsVesselGroup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		} 

		/// <summary>Stores the related entities of this entity in the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId="toReturn")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities. This
				// keeps the deleted link from dragging its user and group along.
				info.AddValue("_apsUser", (!this.MarkedForDeletion?_apsUser:null));
				info.AddValue("_apsVesselGroup", (!this.MarkedForDeletion?_apsVesselGroup:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
							
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity</summary>
		/// <returns>Array with all the relations this entity has.</returns>
		/// <remarks>This method is only usable for relations defined in the project. Relations defined inside many-to-many entities are not included.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsUserVesselGroupRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation info specified by the mapped navigator. This functionality is used by the EntityQueryExecutionEngine</summary>
		/// <returns>IRelationPredicateBucket, filled with info about of the related entity</returns>
		/// <remarks>Used by the entity query engine</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApsUser()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on this record's current AusId, so a change to AusId that has not been saved
			// yet is already reflected in the query.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApsUserFields.AusId, null, ComparisonOperator.Equal, this.AusId));
			return toReturn;
		}

		/// <summary>Gets the relation info specified by the mapped navigator. This functionality is used by the EntityQueryExecutionEngine</summary>
		/// <returns>IRelationPredicateBucket, filled with info about of the related entity</returns>
		/// <remarks>Used by the entity query engine</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselGroup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the current AvgId, in the same way as the user lookup.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselGroupFields.AvgId, null, ComparisonOperator.Equal, this.AvgId));
			return toReturn;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsUserVesselGroupEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by the MemberEntitiesDataSourceUpdater</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entities queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by the MemberEntitiesDataSourceUpdater</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are member entities which are dirty (and thus non-default)</summary>
		/// <returns><br/>
		///    <c>true</c> if there are populated member entity collections; otherwise, <c>false</c>.</returns>
		/// <remarks>Used by the MemberEntitiesDataSourceUpdater</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Used by the StoredProcedureCatcher</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity, stored in member variables. The only entities which should be returned in this collection are the ones which are
		/// directly referenced by an FK in this entity, so the ones this entity needs in order to be saved properly.</summary>
		/// <returns>Collection of name-value pairs which represent the related data of this entity, keyed by the name</returns>
		/// <remarks>Used by clone and merge methodologies.</remarks>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsUser",_apsUser);
			toReturn.Add("ApsVesselGroup",_apsVesselGroup);
			return toReturn;
		}
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Runs once per type from the static constructor. Every field gets an empty dictionary, so
		/// lookups by field name succeed even though no custom property is defined.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugDefaultVesselGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AugUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AusId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvgId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _apsUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsUser, new PropertyChangedEventHandler( OnApsUserPropertyChanged ), "ApsUser", StaticApsUserVesselGroupRelations.ApsUserEntityUsingAusIdStatic, true, signalRelatedEntity, "ApsUserVesselGroups", resetFKFields, new int[] { (int)ApsUserVesselGroupFieldIndex.AusId } );
			_apsUser = null;
		}
		
		/// <summary>setups the sync logic for member _apsUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsUser(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which prevents repeated unhooking and
			// rehooking of change handlers.
			if(_apsUser!=relatedEntity)
			{		
				// The old user is unhooked and its foreign key reset before the new one is
				// attached. Without this, the previous user would keep this record in its
				// ApsUserVesselGroups collection.
				DesetupSyncApsUser(true, true);
				_apsUser = (ApsUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsUser, new PropertyChangedEventHandler( OnApsUserPropertyChanged ), "ApsUser", StaticApsUserVesselGroupRelations.ApsUserEntityUsingAusIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity specified through a registered event handler</summary>
		/// <param name="sender">The entity which raised the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnApsUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnApsUserPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _apsVesselGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", StaticApsUserVesselGroupRelations.ApsVesselGroupEntityUsingAvgIdStatic, true, signalRelatedEntity, "ApsUserVesselGroups", resetFKFields, new int[] { (int)ApsUserVesselGroupFieldIndex.AvgId } );
			_apsVesselGroup = null;
		}
		
		/// <summary>setups the sync logic for member _apsVesselGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselGroup(IEntityCore relatedEntity)
		{
			// Same guard as for the user: the same instance is ignored, and a different one first
			// detaches the old group.
			if(_apsVesselGroup!=relatedEntity)
			{		
				DesetupSyncApsVesselGroup(true, true);
				_apsVesselGroup = (ApsVesselGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", StaticApsUserVesselGroupRelations.ApsVesselGroupEntityUsingAvgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity specified through a registered event handler</summary>
		/// <param name="sender">The entity which raised the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnApsVesselGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnApsVesselGroupPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this ApsUserVesselGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPreFieldsInit
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitializing();
			// A supplied field set is used as is. Only when none is given are fresh default fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsUserVesselGroupRelations Relations
		{
			// A new relations object is built on every access, so callers cannot share state
			// through it.
			get	{ return new ApsUserVesselGroupRelations(); }
		}

		/// <summary> Hashtable which stores the field names of this entity versus their customproperties.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Retrieves the related entity of type 'ApsUserEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new PrefetchPathElement2 object which contains the relation object necessary for the fetch logic to execute the prefetch of the related entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsUser
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "ApsUser". Renaming that case would make this getter throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsUserEntityFactory)))), (IEntityRelation)GetRelationsForField("ApsUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserVesselGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, 0, null, null, null, null, "ApsUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Retrieves the related entity of type 'ApsVesselGroupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new PrefetchPathElement2 object which contains the relation object necessary for the fetch logic to execute the prefetch of the related entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsVesselGroup
		{
			// Depends on the "ApsVesselGroup" case in GetRelationsForField. An unknown name
			// returns an empty collection, and indexing it would throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselGroupEntityFactory)))), (IEntityRelation)GetRelationsForField("ApsVesselGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserVesselGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselGroupEntity, 0, null, null, null, null, "ApsVesselGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsUserVesselGroupEntity.CustomProperties;}
		}

		/// <summary> Hashtable which stores per fieldname the Hashtable of customproperty key-value pairs.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field per fieldname.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsUserVesselGroupEntity.FieldsCustomProperties;}
		}

		/// <summary> AugActive property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.Boolean AugActive
		{
			get { return (System.Boolean)GetValue((int)ApsUserVesselGroupFieldIndex.AugActive, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugActive, value); }
		}

		/// <summary> AugCancelled property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.Boolean AugCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsUserVesselGroupFieldIndex.AugCancelled, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugCancelled, value); }
		}

		/// <summary> AugCreatedBy property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.String AugCreatedBy
		{
			get { return (System.String)GetValue((int)ApsUserVesselGroupFieldIndex.AugCreatedBy, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugCreatedBy, value); }
		}

		/// <summary> AugCreatedOn property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.DateTime AugCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsUserVesselGroupFieldIndex.AugCreatedOn, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugCreatedOn, value); }
		}

		/// <summary> AugDefaultVesselGroup property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugDefaultVesselGroup".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.Boolean AugDefaultVesselGroup
		{
			get { return (System.Boolean)GetValue((int)ApsUserVesselGroupFieldIndex.AugDefaultVesselGroup, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugDefaultVesselGroup, value); }
		}

		/// <summary> AugId property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, IsPK, NotIdentity.<br/></remarks>
		public virtual System.String AugId
		{
			get { return (System.String)GetValue((int)ApsUserVesselGroupFieldIndex.AugId, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugId, value); }
		}

		/// <summary> AugUpdatedBy property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.String AugUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsUserVesselGroupFieldIndex.AugUpdatedBy, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugUpdatedBy, value); }
		}

		/// <summary> AugUpdatedOn property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AugUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.DateTime AugUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsUserVesselGroupFieldIndex.AugUpdatedOn, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AugUpdatedOn, value); }
		}

		/// <summary> AusId property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AusId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.String AusId
		{
			get { return (System.String)GetValue((int)ApsUserVesselGroupFieldIndex.AusId, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AusId, value); }
		}

		/// <summary> AvgId property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."AvgId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.String AvgId
		{
			get { return (System.String)GetValue((int)ApsUserVesselGroupFieldIndex.AvgId, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.AvgId, value); }
		}

		/// <summary> Rowguid property of the Entity ApsUserVesselGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsUserVesselGroup"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsUserVesselGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsUserVesselGroupFieldIndex.Rowguid, value); }
		}



		/// <summary> Gets / sets related entity of type 'ApsUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsUserEntity ApsUser
		{
			get	{ return _apsUser; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic,
				// because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncApsUser(value);
				}
				else
				{
				SetSingleRelatedEntityNavigator(value, "ApsUserVesselGroups", "ApsUser", _apsUser, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsVesselGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsVesselGroupEntity ApsVesselGroup
		{
			get	{ return _apsVesselGroup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsVesselGroup(value);
				}
				else
				{
				SetSingleRelatedEntityNavigator(value, "ApsUserVesselGroups", "ApsVesselGroup", _apsVesselGroup, true); 
				}
			}
		}

		/// <summary>Returns the type of the hierarchy this entity is in. Default this method returns InheritanceHierarchyType.None, which represents no injheritance is used. It returns the value defined in LLBLGenProHierarchyTypes enum</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype in an inheritance hierarchy. Default it returns false, which means this entity is not a typed subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the value of the "EntityType" field</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (Int32)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserVesselGroupEntity; }
		}
	
		/// <summary>Called when the entity class is initialized through the constructor(s) inherited from EntityBase. The default
		/// implementation of doesn't execute any action.</summary>
		/// <remarks>This method is called when all logic for the constructor has been executed.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>
		/// true if the validation check is succesful and false otherwise
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid; 
			}

			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated calls with
				// the same result raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, new EventArgs());
					}
				}
			}
		}
		
		/// <summary>
		/// Handles the ValidationChanged event
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validates the current data.
		/// </summary>
		public bool ValidateThis()
		{
			// Call DataErrorInfo implementations for relevant rule properties

			foreach (var vr in _validationRules)
			{
				var result = vr.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(vr.Key, result, false);
					// Raises a property change for the failing field so that data-bound controls
					// refresh their error display.
					OnPropertyChanged(vr.Key);
				}
			}

			// Validity is read from the accumulated error list, not from this run's results alone.
			// An error left on a field by an earlier call or by SetRelatedEntityFieldError keeps
			// the entity invalid until that error is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is covered. Renaming a field to drop that suffix silently takes
		/// it out of auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save. A container with no
			// IContextUserService registration makes every audited save throw here.
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var _fieldsCollection = this.Fields;

			foreach (var _fieldName in _fieldsCollection.GetFieldNames())
			{
				// The created values are written only while the entity is new, so later saves
				// never move the creation stamp. The updated values are written on every save,
				// including the first. On insert, both pairs therefore get the same user and
				// nearly the same time.
				if (IsNew)
				{
					if (_fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps its previous
						// value, which for a new record can be null. The On fields are still
						// stamped regardless.
						if (_contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[_fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}
					if (_fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC. Rows written from machines in different
						// time zones will not compare directly.
						Fields[_fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (_fieldName.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[_fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}
				if (_fieldName.EndsWith("UpdatedOn"))
				{
					Fields[_fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Per-instance switch, off by default, so auditing applies unless the caller opts out for
		/// this entity.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save of this entity. The order is fixed: audit fields first, then
		/// validation, then key generation. Validation sees the audit values just written. A new
		/// key is only issued for a record that has already passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller assigned. Use it when importing or copying rows whose audit data must be
			// kept.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any rule failure aborts the save by throwing ORMEntityValidationException. The
			// message lists every field error, each on its own line. Nothing reaches the database
			// and no primary key is generated when validation fails.
			if (!ValidateThis())
			{
				StringBuilder _errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> _error in DataErrorInfoErrorsPerField)
					{
						_errorMessage.Append(System.Environment.NewLine);
						_errorMessage.Append(_error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + _errorMessage.ToString(), this);
			}

			// A key is generated only for a new record with exactly one string primary key that is
			// still null. A caller-supplied AugId is never overwritten. An empty string counts as
			// supplied, because only null triggers generation.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format. If it declines, the key stays null and the save goes ahead
							// with no key set here.
							if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var _key = _primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = _key;
							}
						}
					}
				}
			}
		}

		// set error flag for related field
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Call DataErrorInfo implementations for relevant rule properties
			this.SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Constant navigator names, matching the strings used in SetRelatedEntityProperty and
		/// GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ApsUser = "ApsUser";
			public static readonly string ApsVesselGroup = "ApsVesselGroup";

		}
	}
}
