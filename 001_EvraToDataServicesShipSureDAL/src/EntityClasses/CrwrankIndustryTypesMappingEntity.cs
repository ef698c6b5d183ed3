using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwrankIndustryTypesMapping'.</summary>
	[System.Serializable]
	public class CrwrankIndustryTypesMappingEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// Fills the static property dictionaries once per type before any instance is used. Every
		/// instance then shares them.
		/// </summary>
		static CrwrankIndustryTypesMappingEntity()
			{
				SetupCustomPropertyHashtables();
			}

		#endregion

		private bool _isValid;

		#region Constructors

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrwrankIndustryTypesMappingEntity"/> class.</summary>
		public CrwrankIndustryTypesMappingEntity():base("CrwrankIndustryTypesMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwrankIndustryTypesMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwrankIndustryTypesMappingEntity(IEntityFields2 fields):base("CrwrankIndustryTypesMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwrankIndustryTypesMappingEntity"/> class.</summary>
		/// <param name="validator">The validator object for this CrwrankIndustryTypesMappingEntity which will be used for validating the entity.</param>
		public CrwrankIndustryTypesMappingEntity(IValidator validator):base("CrwrankIndustryTypesMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwrankIndustryTypesMappingEntity"/> class.</summary>
		/// <param name="rimId">PK value for CrwrankIndustryTypesMapping which data should be fetched into this CrwrankIndustryTypesMapping object</param>
		public CrwrankIndustryTypesMappingEntity(System.String rimId):base("CrwrankIndustryTypesMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting RimId only assigns the key value; nothing in this constructor fetches the
			// row.
			RimId = rimId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrwrankIndustryTypesMappingEntity"/> class.</summary>
		/// <param name="rimId">PK value for CrwrankIndustryTypesMapping which data should be fetched into this CrwrankIndustryTypesMapping object</param>
		/// <param name="validator">The custom validator object for this CrwrankIndustryTypesMappingEntity</param>
		public CrwrankIndustryTypesMappingEntity(System.String rimId, IValidator validator):base("CrwrankIndustryTypesMappingEntity")
		{
			InitClassEmpty(validator, null);
			RimId = rimId;
		}
		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwrankIndustryTypesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run for this constructor path, so the rules
			// dictionary is created here. Without it, ValidateThis would hit a null dictionary
			// after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast optimization mode the related rank is not written by GetObjectData, so it
			// must not be read here either. The two checks have to stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Event handlers are not serialized, so the save notification from the
					// restored rank has to be hooked up again by hand.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
		
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalStatements
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			return;
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty dictionary of its own, so a lookup by any field name in
			// FieldsCustomProperties finds an entry instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndustryTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RimCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RimCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RimCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RimId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RimUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RimUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion


		#region Private Methods

		#region Utility


		/// <summary> Performs the desync setup when a FK field value has been changed. The related entity (if loaded) will be desynched.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrwrankIndustryTypesMappingFieldIndex)fieldIndex)
			{
				case CrwrankIndustryTypesMappingFieldIndex.RnkId:
					// Changing RnkId directly drops the loaded rank without resetting the FK
					// again, since the new value was just set by the caller.
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the member variable of type 'IEntityCore' with name 'propertyName' to value 'entity'. Used by deserialization logic and FK re-creation logic</summary>
		/// <param name="propertyName">Name of property member variable to set.</param>
		/// <param name="entity">Entity to set as related to current entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{

			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field by field name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IRelationCollection with the relations for the field</returns>
		/// <remarks>Used by RelatedData logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if this object has a certain property supporting one-way relations reflected into that property</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if all required previous action has successfully finished, false otherwise.</returns>
		/// <remarks>Used by RelatedData stuff.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks> Used by SyncSetup methods to sync member variables and fields. </remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the relation between the two specified Entities, if one exists</summary>
		/// <param name="relatedEntity">Entity that has to be removed as a relation to the current entity</param>
		/// <param name="fieldName">Name of the field that is used for the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks> Used by SyncSetup methods to sync member variables and fields. </remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// When the rank side removes the relation, RnkId is reset as well as the
					// reference.
					DesetupSyncCrewRank(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list with all depending related entities, entities which are FK targets of this entity. </summary>
		/// <returns>List with related entities</returns>
		/// <remarks> Used by save cascade logic. </remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list with all depended related entities, entities which have FKs to this entity. </summary>
		/// <returns>List of related entities.</returns>
		/// <remarks> Used by save cascade logic. </remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The rank is the foreign key target, so it is listed for saving before this mapping
			// row.
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		/// <remarks> Used by fetch logic. </remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#endregion
		#endregion

		#region Custom IPersistenceInfoProvider methods

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A rank attached to an entity marked for deletion is not serialized, which stops
				// a deleted link from carrying its related rank along.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrwrankIndustryTypesMappingEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by DataAccessAdapter.ObjectNeedsFilterByRelationForPrefetchPath</remarks>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new CrwrankIndustryTypesMappingRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter is built from the current RnkId. A null RnkId gives an equality-with-null
			// predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity, and entity objects of subtypes of this entity.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		/// <remarks>When subtyping is used, the IEntityFactory2 instance returned will be able to create instances of that subtype as well.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{

			return EntityFactoryCache2.GetEntityFactory(typeof(CrwrankIndustryTypesMappingEntityFactory));
		}
		/// <summary> Adds the member collections to the collections queue (so they will be serialized).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets the member entity collections from the collections queue (so they will be deserialized).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the dictionary of related entities. Only available after the Entity has been serialized</summary>
		/// <returns>Dictionary with as Key the fieldname and as value the related entity object mapped onto the fieldname.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			return toReturn;
		}

		#endregion

		#region Initialization and sync

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The 7 is the field index of RnkId, matching the getter and setter below. It tells
			// the framework which foreign key field to reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrwrankIndustryTypesMappingRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrwrankIndustryTypesMappings", resetFKFields, new int[] { 7 } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the rank that is already attached is a no-op. Otherwise the old rank is
			// detached first, with its FK reset, so no stale event subscription or RnkId value is
			// left behind.
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrwrankIndustryTypesMappingRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwrankIndustryTypesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh set is created, so the entity starts in the
			// new state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwrankIndustryTypesMappingRelations Relations
		{
			get	{ return new CrwrankIndustryTypesMappingRelations(); }
		}

		/// <summary>Returns the custom properties defined for this entity.</summary>
		/// <remarks>Only usable for entity developers.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region PrefetchPath Methods

		/// <summary>Creates a PrefetchPath to use for fetching related entities with this entity. The path will contain 'this' as the root element, and will contain the related entity objects or related entity collection objects as sub-elements.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>Example: Create a path to a 3-level deep collection. Suppose an OrderCollection has to be prefetched with path Customer - Customer.Orders:<br/>var path = OrderEntity.PrefetchPathCustomer;<br/>path.SubPath.Add(CustomerEntity.PrefetchPathOrders);</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrankIndustryTypesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		#endregion		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary is static across all instances of this type, and all instances will return the same values.<br/><br/>
		/// The following values are reserved by LLBLGen Pro at runtime:
		/// <ul>
		/// <li><i>MappedFieldName:(string):</i> 
		/// <br/>Used by O/R field to entity field mapping functionality.</li>
		/// <li><i>MaxLength:(int):</i>
		/// <br/>Is set by the LLBLGen Pro code generator to the maximum length of this field if the field is VARCHAR or CHAR, NVARCHAR or NCHAR. Is also set for SqlServerSpecific.FixedLengthString</li>
		/// <li><i>ErrormessageShort:(string):</i>
		/// <br/>Used to display a short error for this field in validation related situations</li>
		/// <li><i>ErrormessageLong:(string):</i>
		/// <br/>Used to display a longer error for this field in validation related situations</li>
		/// <li><i>EntityRelationType:(string):</i>
		/// <br/>Is used by the entity field code generator to generate different code depending on the sort of relation. The value is one of the RelationType enum values</li>
		/// <li><i>InheritanceInfoProviderType:(string):</i>
		/// <br/>Is used to indicate to the generated code which entity field class is the root entity field class of the hierarchy. Value is a type.</li>
		/// </ul></remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the hashtable with the custom field specific properties of this entity, which are useable by llblgenpro runtime code</summary>
		/// <remarks>The returned Dictionary is static across all instances of this type, and all instances will return the same values. Only use for entity developers.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the hashtable with the custom field specific properties of this entity, which are useable by the LLBLGen Pro runtime code</summary>
		/// <remarks>
		/// The returned Dictionary is static across all instances of this type, and all instances will return the same values.<br/><br/>
		/// Custom field specific properties are stored on a per field level. The returned dictionary has as its key the fieldname, and as its value a dictionary of name-value pairs, these represent
		/// the field specific custom property name and the custom property value specified for that field.<br/><br/>
		/// The following values are reserved by LLBLGen Pro at runtime:
		/// <ul>
		/// <li><i>MappedFieldName:(string):</i> 
		/// <br/>Used by O/R field to entity field mapping functionality.</li>
		/// <li><i>MaxLength:(int):</i>
		/// <br/>Is set by the LLBLGen Pro code generator to the maximum length of this field if the field is VARCHAR or CHAR, NVARCHAR or NCHAR. Is also set for SqlServerSpecific.FixedLengthString</li>
		/// <li><i>ErrormessageShort:(string):</i>
		/// <br/>Used to display a short error for this field in validation related situations</li>
		/// <li><i>ErrormessageLong:(string):</i>
		/// <br/>Used to display a longer error for this field in validation related situations</li>
		/// <li><i>EntityRelationType:(string):</i>
		/// <br/>Is used by the entity field code generator to generate different code depending on the sort of relation. The value is one of the RelationType enum values</li>
		/// <li><i>InheritanceInfoProviderType:(string):</i>
		/// <br/>Is used to indicate to the generated code which entity field class is the root entity field class of the hierarchy. Value is a type.</li>
		/// </ul></remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The IndustryTypeId property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.String IndustryTypeId
		{
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The RimCancelled property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.Boolean RimCancelled
		{
			get { return (System.Boolean)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The RimCreatedBy property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.String RimCreatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The RimCreatedOn property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.DateTime RimCreatedOn
		{
			get { return (System.DateTime)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The RimId property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.String RimId
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The RimUpdatedBy property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.String RimUpdatedBy
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The RimUpdatedOn property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.DateTime RimUpdatedOn
		{
			get { return (System.DateTime)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The RnkId property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwrankIndustryTypesMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// During deserialization the sync is wired directly, bypassing the navigator
				// logic, which would otherwise try to update the rank's reverse collection while
				// the object graph is still half built.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwrankIndustryTypesMappings", "CrewRank", _crewRank, true); 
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

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrankIndustryTypesMappingEntity;}
		}

		#endregion

		/// <summary>Method which will be called after the fields are initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Class for providing names of consts to be used in the entity change notification, property changing and property changed events.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
		}


	#region Custom Validator Code
		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This function below is the one use most of the time.
		/// It forces validation check on all validation rules.
		/// If invalid, all error properties and its error messages will be set accordingly.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs even after an earlier rule fails, so all field errors are collected
			// in one pass. A rule returning null or an empty string counts as a pass.
			foreach (KeyValuePair<string, System.Func<string>> ruleKvp in _validationRules)
			{
				string result = ruleKvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(ruleKvp.Key, result, false);
					OnPropertyChanged(ruleKvp.Key);
				}
			}
			// Validity is read from the framework's per-field error store, not from the rules
			// alone. An error set earlier, for example through SetRelatedEntityFieldError, and
			// never cleared keeps the entity invalid even when every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
	#endregion

		#region Custom Override Code
		/// <summary>
		/// Sets the CreatedBy,CreatedOn,UpdatedBy and UpdatedOn fields if the entity has these fields.
		/// Uses the current context user's id for CreatedBy and UpdatedBy, when that id is known.
		/// Uses DateTime.Now for CreatedOn and UpdatedOn.
		/// CreateOn and CreatedBy will only be set if this is a new entity.  If it is not new entity those 2 fields will not be set.
		/// Only call when you ready to persist to the DB.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// locator must be configured before any entity of this type is saved.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that matches RimCreatedBy,
			// RimCreatedOn, RimUpdatedBy and RimUpdatedOn.
			foreach (var field in Fields.GetFieldNames())
			{
				// The created stamps are written only while the entity is new. The updated stamps
				// are written on every save, including the first one, so a new row gets created
				// and updated values at almost the same moment.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves CreatedBy and UpdatedBy untouched rather than
						// clearing them; on a new row they then keep whatever value the caller
						// gave.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Two calls to Now within one
						// save can differ by a few ticks.
						Fields[field].CurrentValue = System.DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By passed the audit field setters when set to true
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Override the ORGs base implementation of the entity so we can hook n some data validation and audit field setting.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves all four audit stamps exactly as the
			// caller set them, for new and existing rows alike.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that read audit values
			// see the stamped ones. If validation fails, every per-field error message goes into
			// the exception text, one per line, and the save is aborted by throwing.
			if (!ValidateThis())
			{
				var errorFieldsDump = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorField in DataErrorInfoErrorsPerField)
					{
						errorFieldsDump.Append(System.Environment.NewLine);
						errorFieldsDump.Append(errorField.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorFieldsDump, this);
			}

			// Runs only after validation has passed, so a rejected entity never gets a generated
			// key. Only a new row with one string primary key field whose value is still null gets
			// a key here; composite keys, non-string keys and keys the caller already set are left
			// alone.
			if (IsNew)
			{
				// only need this logic when it's a new row and the PK is a string
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyValueGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead with whatever the database does with a null key.
							if (primaryKeyValueGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKeyValue = primaryKeyValueGenerator.GeneratePrimaryKey(this);
								// now need to set it the ORG way
								PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Records an error against a field by name and raises PropertyChanged for that field so
		/// bound UIs refresh. The error stays in the store and makes the next ValidateThis return
		/// false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
