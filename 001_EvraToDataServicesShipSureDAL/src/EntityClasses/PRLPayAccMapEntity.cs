using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLPayAccMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PRLPayAccMapEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLClientEntity _pRLClient;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.</summary>
		static PRLPayAccMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayAccMapEntity"/> class.</summary>
		public PRLPayAccMapEntity() : base("PRLPayAccMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayAccMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPayAccMapEntity(IEntityFields2 fields) : base("PRLPayAccMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayAccMapEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLPayAccMapEntity</param>
		public PRLPayAccMapEntity(IValidator validator) : base("PRLPayAccMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayAccMapEntity"/> class.</summary>
		/// <param name="pacId">PK value for PRLPayAccMap which data should be fetched into this PRLPayAccMap object</param>
		public PRLPayAccMapEntity(System.String pacId) : base("PRLPayAccMapEntity")
		{
			InitClassEmpty(null, null);
			this.PacId = pacId;
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayAccMapEntity"/> class.</summary>
		/// <param name="pacId">PK value for PRLPayAccMap which data should be fetched into this PRLPayAccMap object</param>
		/// <param name="validator">The custom validator object for this PRLPayAccMapEntity</param>
		public PRLPayAccMapEntity(System.String pacId, IValidator validator) : base("PRLPayAccMapEntity")
		{
			InitClassEmpty(validator, null);
			this.PacId = pacId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPayAccMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not part of the serialized data, so it is rebuilt here;
			// otherwise the readonly field would be null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast optimization mode the related entities are not written by GetObjectData, so
			// nothing is read back for them here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// The AfterSave handlers are hooked up again because event subscriptions do
					// not survive serialization.
					_crewPayScaleItemName.AfterSave += OnEntityAfterSave;
				}
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					_pRLClient.AfterSave += OnEntityAfterSave;
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When CliId or PsnId is changed directly, the related object it pointed to is
			// detached. The key fields are left as set, and the related entity is told the link is
			// gone.
			switch((PRLPayAccMapFieldIndex)fieldIndex)
			{
				case PRLPayAccMapFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PRLPayAccMapFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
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
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which have the field with the fieldName specified assigned. </summary>
		/// <remarks>Only recursive relations are returned which are not circular, so if EntityA has FieldA and has a recursive relation 'rel' with EntityA as well, and FieldA is present in that relation, the relations 'rel' nor the relation of the superentity of EntityA (if present), are included.</remarks>
		/// <param name="fieldName">Name of the field in the fieldname parameter.</param>
		/// <returns>relationcollection with all relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, which have the field with the fieldName specified assigned. </summary>
		/// <remarks>All relations are returned even if circular.</remarks>
		/// <param name="fieldName">Name of the fieldname to test for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(PRLPayAccMapEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLClient":
					toReturn.Add(PRLPayAccMapEntity.Relations.PRLClientEntityUsingCliId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns>True if the relation is a one way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared for this type, so the answer for a null
					// name comes only from the base class.
					return (toReturn > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified relatedEntity as the related entity of this entity, mapped on the field with name fieldName.</summary>
		/// <param name="relatedEntity">Entity to set as the associate.</param>
		/// <param name="fieldName">Fieldname to use for creating the relation.</param>
		/// <remarks>Should only be called for 1:1 relations or n:1 relations.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the relation to the passed in entity. Mirror of SetRelatedEntity</summary>
		/// <param name="relatedEntity">relatedEntity</param>
		/// <param name="fieldName">Fieldname of the field which FK maps to the PK of the relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">should always be false, except when the call is made from the related entity, for 1:1 relations.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
			}
		}

		/// <summary>Returns all entities which data is necessary to save before this entity's can be saved. </summary>
		/// <returns>List of objects to save before this object can be saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns all entities which data is depending on this entity, so these have to be saved after this entity has been saved.</summary>
		/// <returns>List of objects to save after this object has been saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are returned as dependent, so they are saved after this
			// record.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			return toReturn;
		}

		/// <summary> Returns all related entity collections, which are collections where this entity is the target of the relation of the collection.</summary>
		/// <returns>List of all collections to store after save</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implements the GetObjectData function of the ISerializable interface</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are not serialized for a record marked for deletion, so a
				// deleted record carries no graph with it.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations this entity has with other entity types. Is mainly meant for internal usage but can be used to gain insight in general field mapping.</summary>
		/// <returns>EntityRelations for this entity, including all mapping details</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPayAccMapRelations().GetAllRelations();
		}

		/// <summary>Creates a new <see cref="IRelationPredicateBucket"/> object for the relation the <see cref="CrewPayScaleItemNameEntity" /> have with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			
			return bucket;
		}

		/// <summary>Creates a new <see cref="IRelationPredicateBucket"/> object for the relation the <see cref="PRLClientEntity" /> have with this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPayAccMapEntityFactory));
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
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLClient", _pRLClient);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The names must match the field names
			// exactly, since lookups are made by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacAccountingName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacCombine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacGroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacIdparent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacIsCommentRequiredInPortage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacTextComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PacUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPRLPayAccMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLPayAccMaps", resetFKFields, new int[] { (int)PRLPayAccMapFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}

		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the link is not torn down and
			// rebuilt.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				// The old related entity is detached first, with its key field reset, before the
				// new one is attached. This stops both objects from listing this record.
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPRLPayAccMapRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", StaticPRLPayAccMapRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLPayAccMaps", resetFKFields, new int[] { (int)PRLPayAccMapFieldIndex.CliId } );
			_pRLClient = null;
		}

		/// <summary> setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			if(_pRLClient!=relatedEntity)
			{
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", StaticPRLPayAccMapRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPRLClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPayAccMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set of empty fields is created, so the
			// entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets the IPrefetchPathElement2 object which represents the el in a path for the relation the <see cref="CrewPayScaleItemNameEntity" /> have with this entity, which can be used to prefetch entities/fields using that path. Use in combination with DataAccessAdapter.FetchEntityCollection() or DataAccessAdapter.FetchFirst(), etc.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get
			{
				// The [0] index depends on GetRelationsForField returning exactly one relation for
				// this name. Renaming the case label there would make this throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayAccMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the IPrefetchPathElement2 object which represents the element in a path for the relation the <see cref="PRLClientEntity" /> have with this entity, which can be used to prefetch entities/fields using that path. Use in combination with DataAccessAdapter.FetchEntityCollection() or DataAccessAdapter.FetchFirst(), etc.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayAccMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets the relations of this entity.</summary>
		/// <value>relation object with all the relations of this entity</value>
		public static PRLPayAccMapRelations Relations
		{
			get { return new PRLPayAccMapRelations(); }
		}

		/// <summary>Returns a dictionary with a custom property name (string) as the key, and a value. The set of custom properties defined for this type is read from the central context per type only, so individual adapters can't enrich the default set. Custom properties are all entity & typed list properties in the assembly which have custom attributes which implement ILLBLGenProCustomAttribute.</summary>
		/// <value>dictionary of custom properties</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a dictionary with per field a couple of custom properties, where the fieldname is the key. The set of field properties defined for this type is read from the central context per type only, so individual adapters can't enrich the default set.</summary>
		/// <value>dictionary of dictionaries which contain custom properties on a per field basis.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a dictionary with a custom property name (string) as the key, and a value. The set of custom properties defined for this type is read from the central context per type only, so individual adapters can't enrich the default set. Custom properties are all entity & typed list properties in the assembly which have custom attributes which implement ILLBLGenProCustomAttribute.</summary>
		/// <value>dictionary of custom properties</value>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPayAccMapEntity.CustomProperties;}
		}

		/// <summary>Returns a dictionary with per field a couple of custom properties, where the fieldname is the key. The set of field properties defined for this type is read from the central context per type only, so individual adapters can't enrich the default set.</summary>
		/// <value>dictionary of dictionaries which contain custom properties on a per field basis.</value>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPayAccMapEntity.FieldsCustomProperties;}
		}

		/// <summary>The ChdId property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String ChdId
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.ChdId, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.ChdId, value);}
		}

		/// <summary>The CliId property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.CliId, value);}
		}

		/// <summary>The PacAccountingName property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PacAccountingName
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PacAccountingName, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacAccountingName, value);}
		}

		/// <summary>The PacCancelled property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.Boolean PacCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPayAccMapFieldIndex.PacCancelled, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacCancelled, value);}
		}

		/// <summary>The PacCombine property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.Boolean PacCombine
		{
			get { return (System.Boolean)GetValue((int)PRLPayAccMapFieldIndex.PacCombine, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacCombine, value);}
		}

		/// <summary>The PacCreatedBy property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PacCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PacCreatedBy, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacCreatedBy, value);}
		}

		/// <summary>The PacCreatedOn property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.DateTime PacCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayAccMapFieldIndex.PacCreatedOn, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacCreatedOn, value);}
		}

		/// <summary>The PacGroupId property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.Nullable<System.Int32> PacGroupId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLPayAccMapFieldIndex.PacGroupId, false); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacGroupId, value);}
		}

		/// <summary>The PacId property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PacId
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PacId, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacId, value);}
		}

		/// <summary>The PacIdparent property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PacIdparent
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PacIdparent, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacIdparent, value);}
		}

		/// <summary>The PacIsCommentRequiredInPortage property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PacIsCommentRequiredInPortage
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPayAccMapFieldIndex.PacIsCommentRequiredInPortage, false); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacIsCommentRequiredInPortage, value);}
		}

		/// <summary>The PacTextComment property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PacTextComment
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PacTextComment, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacTextComment, value);}
		}

		/// <summary>The PacUpdatedBy property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PacUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PacUpdatedBy, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacUpdatedBy, value);}
		}

		/// <summary>The PacUpdatedOn property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.DateTime PacUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayAccMapFieldIndex.PacUpdatedOn, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PacUpdatedOn, value);}
		}

		/// <summary>The PsnId property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPayAccMapFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.PsnId, value);}
		}

		/// <summary>The Rowguid property of the Entity PRLPayAccMap<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPayAccMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPayAccMapFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get	{ return _crewPayScaleItemName; }
			set
			{
				// During deserialization the navigator is wired up directly. The full navigator
				// path is skipped because it would also update the other side's collection, and
				// that is being restored by the same process.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPayAccMaps", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get	{ return _pRLClient; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPayAccMaps", "PRLClient", _pRLClient, true); 
				}
			}
		}

		/// <summary>Gets if the current entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Gets the hierarchyroot value for this entity instance.</summary>
		[XmlIgnore()]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayAccMapEntity; }
		}

		/// <summary>
		/// Contains names of navigation properties
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member name CrewPayScaleItemName
			/// </summary>
			public static readonly string CrewPayScaleItemName = @"CrewPayScaleItemName";
			/// <summary>
			/// Member name PRLClient
			/// </summary>
			public static readonly string PRLClient = @"PRLClient";
		}
		/// <summary>
	/// Executes when the entity has been initialized.
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	#region Validation Methods

	/// <summary>
	/// Gets or sets whether or not this instance is valid.
	/// </summary>
	public bool IsValidEntity
	{
		get
		{
			return _isValid;
		}
		set
		{
			// ValidationChanged fires only when the value actually changes, so repeated saves with
			// the same outcome raise no event.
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
	/// Validates this instance can return true if valid else false.
	/// </summary>
	/// <returns></returns>
	public bool ValidateThis()
	{
		// A rule that returns null or empty passes. A failing rule records its message under its
		// key, and that key is also raised as a changed property so bound views refresh.
		foreach (var rule in _validationRules)
		{
			var result = rule.Value();
			if (!String.IsNullOrEmpty(result))
			{
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}
		}

		// Validity comes from every field error held by the base class, not only from the rules
		// above. An error set earlier through SetRelatedEntityFieldError therefore also makes the
		// entity invalid.
		IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
		return IsValidEntity;
	}

	/// <summary>
	/// Event that notifies of changes in validation errors.
	/// </summary>
	public event EventHandler ValidationChanged;

	#endregion


	#region Audit Fields

	/// <summary>
	/// This function iterates all the fields of the current instance and sets the (insert/update) audit fields.
	/// </summary>
	private void SetAuditFields()
	{
		// The user service comes from the service locator on every save, so a save fails if no
		// IContextUserService is registered, even for entities with no audit fields.
		var uiUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
		// Audit fields are found by name suffix, so any field added later whose name ends in
		// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn gets stamped here too.
		foreach (var fieldName in Fields.GetFieldNames())
		{
			// Created fields are stamped only while the record is new, so later saves keep the
			// first creator and time. Updated fields are stamped on every save, including the
			// first one.
			if (IsNew)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the by-field keeps whatever value it
					// already had, while the matching on-field still gets the current time.
					if (uiUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = uiUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("CreatedOn"))
				{
					// The time is local time from DateTime.Now, not UTC, so records saved on
					// machines in different time zones are not directly comparable.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			if (fieldName.EndsWith("UpdatedBy"))
			{
				if (uiUserService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = uiUserService.GetCurrentUser().UserId;
				}
			}
			if (fieldName.EndsWith("UpdatedOn"))
			{
				Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}

	/// <summary>
	/// Can this instance bypass setting audit fields automatically?
	/// </summary>
	/// <value>
	///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
	/// </value>
	public bool ByPassAutoAuditing
	{
		get;
		set;
	}

	#endregion



	/// <summary>
	/// Executes before entity save operation.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();
		// With ByPassAutoAuditing set, the caller's own created and updated values are kept as
		// they are; validation and key generation still run.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}
		// Validation runs after the audit fields are stamped, so rules that read the created or
		// updated values see what will actually be saved.
		if (!ValidateThis())
		{
			StringBuilder buffer = new StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (var dataErrorInfoError in DataErrorInfoErrorsPerField)
				{
					buffer.Append(Environment.NewLine);
					buffer.Append(dataErrorInfoError.Value);
				}
			}
			// Every field error is joined into one message, one per line, and the exception
			// carries this entity, so no part of the save continues once a rule fails.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buffer, this);
		}
		
		// generates primary key if not set
		if (IsNew)
		{
			if (PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity type uses the standard text
						// key; if it says no, the key stays null and the save goes on with that
						// null value.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var result = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = result;
						}
					}
				}
			}
		}
	}

	/// <summary>
	///  Sets the field error test using the Data Error Info dictionary of the base class.
	/// </summary>
	/// <param name="fieldname">The fieldname.</param>
	/// <param name="result">The result.</param>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}

	}
}
