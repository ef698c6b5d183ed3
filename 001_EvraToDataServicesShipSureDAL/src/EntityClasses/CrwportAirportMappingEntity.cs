using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwportAirportMapping'.<br/><br/></summary>
	[Serializable]
	public class CrwportAirportMappingEntity : CommonEntityBase
	{
		
		
		
		
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END	
		private AirportCodeEntity _airportCode;
		private PortEntity _port;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrwportAirportMappingEntity()
		{
			// The tables are static and shared by all instances, so they are built once per type.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrwportAirportMappingEntity():base("CrwportAirportMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwportAirportMappingEntity(IEntityFields2 fields):base("CrwportAirportMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwportAirportMappingEntity</param>
		public CrwportAirportMappingEntity(IValidator validator):base("CrwportAirportMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cpaId">PK value for CrwportAirportMapping which data should be fetched into this CrwportAirportMapping object</param>
		public CrwportAirportMappingEntity(System.String cpaId):base("CrwportAirportMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. The constructor itself does not fetch
			// it.
			this.CpaId = cpaId;
		}

		/// <summary> CTor</summary>
		/// <param name="cpaId">PK value for CrwportAirportMapping which data should be fetched into this CrwportAirportMapping object</param>
		/// <param name="validator">The custom validator object for this CrwportAirportMappingEntity</param>
		public CrwportAirportMappingEntity(System.String cpaId, IValidator validator):base("CrwportAirportMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.CpaId = cpaId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwportAirportMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run under the serialization constructor, so
			// the rule dictionary has to be created here. Without it, ValidateThis would fail on a
			// deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so they are not
			// read here. Both methods must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_airportCode = (AirportCodeEntity)info.GetValue("_airportCode", typeof(AirportCodeEntity));
				if(_airportCode!=null)
				{
					// The AfterSave handlers are attached again after deserialization, because
					// event subscriptions do not survive it.
					_airportCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}
					
		/// <summary>Performs a desync setup for the passed in field index which represents a FK field. Will look up the related field for the field and will
		/// desync that counterpart on the related entity. Only performs the action for fields which are marked as FK fields.
		/// Will not reset the FK fields.</summary>
		/// <param name="fieldIndex">Index of the field for which the desync has to be executed. If this field is not a FK field, the method will return silently.</param>
		/// <remarks>Uses RelationsFactory to obtain the relations and does the desync for the counterpart field on the related entity (if any).</remarks>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field directly drops the loaded related object, so AirportCode and
			// Port never point at a row other than the one AicId and PrtId name. The FK value
			// itself is kept.
			switch((CrwportAirportMappingFieldIndex)fieldIndex)
			{
				case CrwportAirportMappingFieldIndex.AicId:
					DesetupSyncAirportCode(true, false);
					break;
				case CrwportAirportMappingFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AirportCode":
					this.AirportCode = (AirportCodeEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation object belonging to the navigator with the name specified (so the oposite of what 'opposite of' stands for :))</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}



		/// <summary>Returns the relation object belonging to the exposed navigatorname specified.</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name returns an empty collection rather than throwing. Indexing into that
			// collection would then fail.
			switch (fieldName)
			{
				case "AirportCode":
					toReturn.Add(CrwportAirportMappingEntity.Relations.AirportCodeEntityUsingAicId);
					break;
				case "Port":
					toReturn.Add(CrwportAirportMappingEntity.Relations.PortEntityUsingPrtId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks the relations of this entity and adjusts the PK/FK field values of this entity (in the related entity) which aren't set already using the value in this
		/// entity as the source. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true on success, false on failure</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int breakHere = 0;

			switch(propertyName)
			{
				default:
					break;
			}

			// breakHere is never raised, so the result always comes from the base class.
			return breakHere>0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AirportCode":
					SetupSyncAirportCode(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AirportCode":
					DesetupSyncAirportCode(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has now a dependency on via an FK field. They have to be saved before this entity can be saved. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependency on via an FK field, but which are currently new / without a PK value set. They have to be saved after this entity is saved. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related AirportCode and Port objects are listed as dependents. They are saved after
			// this entity in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_airportCode!=null)
			{
				toReturn.Add(_airportCode);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			return toReturn;
		}
			

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Get the object data required by the ISerializable implementation.</summary>
		/// <param name="info">Info to add values to</param>
		/// <param name="context">The context information about origin and destination</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion.
				// Otherwise null is stored, so a deleted mapping does not carry its port and
				// airport with it.
				info.AddValue("_airportCode", (!this.MarkedForDeletion?_airportCode:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Returns all IEntityRelation objects which relates to this entity. This includes all relations to member entities and relations with entities related to this entity as a subtype </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwportAirportMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AirportCode' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAirportCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares on the current AicId, so a null AicId builds a predicate against
			// null instead of against a key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AirportCodeFields.AicId, null, ComparisonOperator.Equal, this.AicId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares on the current PrtId, so a null PrtId builds a predicate against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwportAirportMappingEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AirportCode", _airportCode);
			toReturn.Add("Port", _port);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Removes the sync logic for member _airportCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAirportCode(bool signalRelatedEntity, bool resetFKFields)
		{
			// "CrwportAirportMappings" is the name of the collection on the related side. It must
			// match the collection name on AirportCodeEntity for the reverse side to be kept in
			// sync.
			this.PerformDesetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", StaticCrwportAirportMappingRelations.AirportCodeEntityUsingAicIdStatic, true, signalRelatedEntity, "CrwportAirportMappings", resetFKFields, new int[] { (int)CrwportAirportMappingFieldIndex.AicId } );
			_airportCode = null;
		}
		

		/// <summary>setups the sync logic for member _airportCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAirportCode(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This avoids unhooking and rehooking
			// the property-changed handler.
			if(_airportCode==relatedEntity)
			{
				return;
			}
			// The old entity is unhooked and its FK reset before the new one is attached. A
			// reference is held for only one related entity at a time.
			DesetupSyncAirportCode(true, true);
			_airportCode = (AirportCodeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", StaticCrwportAirportMappingRelations.AirportCodeEntityUsingAicIdStatic, true, new string[] {  } );
		}


		/// <summary>Called when a property of the referenced _airportCode object changes. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property changed args, holding further info.</param>
		private void OnAirportCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnAirportCodePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// "CrwportAirportMappings" is the name of the collection on the related side. It must
			// match the collection name on PortEntity.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticCrwportAirportMappingRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "CrwportAirportMappings", resetFKFields, new int[] { (int)CrwportAirportMappingFieldIndex.PrtId } );
			_port = null;
		}
		

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This avoids unhooking and rehooking
			// the property-changed handler.
			if(_port==relatedEntity)
			{
				return;
			}
			// The old port is unhooked and its FK reset before the new one is attached.
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticCrwportAirportMappingRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
		}


		/// <summary>Called when a property of the referenced _port object changes. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property changed args, holding further info.</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnPortPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwportAirportMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Fresh fields are built only
			// when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Initializes the custom property hashtables with values from resp. ResourceLookupStructures located in this assembly.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name gets an empty custom-property table, so a lookup by field name
			// finds an entry. A field added to the entity needs its own entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaBestRoute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaImmigrationRequirements", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwportAirportMappingRelations Relations
		{
			get	{ return new CrwportAirportMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element object which will load the entities of the specified type related with this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAirportCode
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for "AirportCode".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AirportCodeEntityFactory))), (IEntityRelation)GetRelationsForField("AirportCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwportAirportMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, 0, null, null, null, null, "AirportCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Returns a prefetch path element object which will load the entities of the specified type related with this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for "Port".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwportAirportMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		/// <remarks>You can override this property with your own implementation if needed.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this object instance is a sub type, or false if this object instance is 'just' a stand alone entity.</summary>
		/// <remarks>You can override this property with your own implementation if needed.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the assigned value of the LLBLGenProOOAdapterFieldName.</summary>
		/// <remarks>You can override this property with your own implementation if needed.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue
		{
			get { return (Int32)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwportAirportMappingEntity; }
		}


		/// <summary> The AicId property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."aic_id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AicId
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.AicId, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.AicId, value); }
		}

		/// <summary> The CpaBestRoute property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_best_route"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpaBestRoute
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.CpaBestRoute, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaBestRoute, value); }
		}

		/// <summary> The CpaCancelled property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_cancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CpaCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwportAirportMappingFieldIndex.CpaCancelled, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaCancelled, value); }
		}

		/// <summary> The CpaCreatedBy property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_created_by"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpaCreatedBy
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.CpaCreatedBy, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaCreatedBy, value); }
		}

		/// <summary> The CpaCreatedOn property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_created_on"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CpaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwportAirportMappingFieldIndex.CpaCreatedOn, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaCreatedOn, value); }
		}

		/// <summary> The CpaDefault property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_default"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean CpaDefault
		{
			// The cast runs on the value GetValue returns for a nullable column, so a null stored
			// value depends on the default GetValue supplies.
			get { return (System.Boolean)GetValue((int)CrwportAirportMappingFieldIndex.CpaDefault, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaDefault, value); }
		}

		/// <summary> The CpaId property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 69<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CpaId
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.CpaId, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaId, value); }
		}

		/// <summary> The CpaImmigrationRequirements property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_immigration_requirements"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpaImmigrationRequirements
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.CpaImmigrationRequirements, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaImmigrationRequirements, value); }
		}

		/// <summary> The CpaRemarks property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_remarks"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpaRemarks
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.CpaRemarks, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaRemarks, value); }
		}

		/// <summary> The CpaUpdatedBy property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_updated_by"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.CpaUpdatedBy, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaUpdatedBy, value); }
		}

		/// <summary> The CpaUpdatedOn property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."cpa_updated_on"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CpaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwportAirportMappingFieldIndex.CpaUpdatedOn, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.CpaUpdatedOn, value); }
		}

		/// <summary> The PrtId property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."prt_id"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)CrwportAirportMappingFieldIndex.PrtId, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.PrtId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwportAirportMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwport_airport_mapping"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwportAirportMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwportAirportMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AirportCodeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AirportCodeEntity AirportCode
		{
			get { return _airportCode; }
			set
			{
				// While deserializing, the sync is wired up directly and the navigator logic that
				// signals the other side is skipped. Both ends are still being rebuilt at that
				// point.
				if(this.IsDeserializing)
				{
					SetupSyncAirportCode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwportAirportMappings", "AirportCode", _airportCode, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwportAirportMappings", "Port", _port, true); 
				}
			}
		}
		#endregion

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		/// <summary> This event will be raised when a property value is changed for the validation property of this entity</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Determines whether this instance is valid.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually flips, so validating
                // twice in a row with the same result does not notify twice.
                if (_isValid == value)
                    return;

                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

		/// <summary> Validates this instance.</summary>
        public bool ValidateThis()
        {
            // Each rule returns null or an empty string when it passes. Any other text is recorded
            // as that field's error and raises a change notification for the field.
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();

                // An error recorded earlier is not cleared here when the rule passes. Validity
                // depends on the error list as it stands after all rules have run.
                if (string.IsNullOrEmpty(result))
                    continue;

                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // The entity is valid only when no field errors are recorded at all. This includes
            // errors set from outside through SetRelatedEntityFieldError.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		/// <summary> Sets the audit fields for this entity whenever an entity is saved. </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a ServiceLocator must be configured
			// before any save that does not bypass auditing.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix rather than by field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a
			// field changes whether it is audited.
			foreach (var field in Fields.GetFieldNames())
			{
				// The created fields are stamped only while the entity is new, so a later save
				// keeps the original creator and time. A null user id leaves the field as it was.
				if (IsNew && field.EndsWith("CreatedBy") && currentUserService.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;

				// DateTime.Now is local server time, not UTC.
				if (IsNew && field.EndsWith("CreatedOn"))
					Fields[field].CurrentValue = DateTime.Now;

				// The updated fields are stamped on every save, including the first, so on insert
				// they match the created fields.
				if (field.EndsWith("UpdatedBy") && currentUserService.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> Gets / sets whether automatic auditing (setting audit feidls) is by passed whenever an entity is saved. 
		/// This is useful when updating records from a migration project </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> This method can be overridden by derived entity classes so code that has to be executed right before the entity is going to be saved can be executed, e.g. auditing.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set Audit Fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are filled, so rules see the user and
			// timestamps this save will write. It also runs before the key is generated, so a new
			// entity that fails validation gets no key. A failure throws and the save does not go
			// ahead.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				// The message lists each recorded field error on its own line. If the error
				// collection is null, only the header text is thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was " +
																	 "identified. Please review the following errors - {0}{1}", 
																		 Environment.NewLine,errorMessage), this);
			}

			// A key is generated only for a new entity whose key is a single string field that is
			// still null. A key already set by the caller, or one set through the string
			// constructor, is kept.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Only do this if it's one of the EvraTo Standard Primary Keys
							if (key.IsEvraToStandardIdentifier(this))
							{
								var pkVal = key.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkVal;
							}
						}
					}
				}
			}
		}

		/// <summary> Sets an entity field error in the given instance and re-validates the entity. </summary>
		/// <param name="fieldname">Fieldname of the field for which the error is to be set.</param>
		/// <param name="result">The text of the error message to be set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{ 
			// A field error is recorded without running the rules again. It stays in place and
			// makes the next ValidateThis report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name AirportCode</summary>
			public static readonly string AirportCode = "AirportCode";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
		}
	}
}
