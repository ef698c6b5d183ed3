using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWLanguageTypes'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CRWLanguageTypesEntity : CommonEntityBase
	{
		private EntityCollection<CrewAddressEntity> _crewAddresses;
		private EntityCollection<CRWPersonalDetailsForeignEntity> _cRWPersonalDetailsForeigns;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		static CRWLanguageTypesEntity()
		{
			// These dictionaries are built once per type and shared by all instances. They are
			// static and mutable, so a change made through one instance is seen by all of them.
			SetupCustomPropertyHashtables();
		}
        #endregion

		/// <summary> CTor</summary>
		public CRWLanguageTypesEntity():base("CRWLanguageTypesEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. Will be used as is, not copied.</param>
		public CRWLanguageTypesEntity(IEntityFields2 fields):base("CRWLanguageTypesEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWLanguageTypesEntity</param>
		public CRWLanguageTypesEntity(IValidator validator):base("CRWLanguageTypesEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="lanId">PK value for CRWLanguageTypes which data should be fetched into this CRWLanguageTypes object</param>
		public CRWLanguageTypesEntity(System.String lanId):base("CRWLanguageTypesEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the field is recorded as changed on a fresh
			// entity.
			this.LanId = lanId;
		}

		/// <summary> CTor</summary>
		/// <param name="lanId">PK value for CRWLanguageTypes which data should be fetched into this CRWLanguageTypes object</param>
		/// <param name="validator">The custom validator object for this CRWLanguageTypesEntity</param>
		public CRWLanguageTypesEntity(System.String lanId, IValidator validator):base("CRWLanguageTypesEntity")
		{
			InitClassEmpty(validator, null);
			this.LanId = lanId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWLanguageTypesEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under fast serialization the base class carries everything and the two collections
			// are neither written nor read. This must stay in step with the same check in
			// GetObjectData, or the reader will look for values that were never written.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			
			// The field names read here must match the names written in GetObjectData exactly. A
			// value written as null comes back as null, and the collection is then rebuilt lazily
			// by the property getter.
			_crewAddresses = (EntityCollection<CrewAddressEntity>)info.GetValue("_crewAddresses", typeof(EntityCollection<CrewAddressEntity>));
			_cRWPersonalDetailsForeigns = (EntityCollection<CRWPersonalDetailsForeignEntity>)info.GetValue("_cRWPersonalDetailsForeigns", typeof(EntityCollection<CRWPersonalDetailsForeignEntity>));
			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The property names here must match those used in GetRelationsForField and
				// MemberNames. Any unknown name is passed on to OnSetRelatedEntityProperty.
				case "CrewAddresses":
					this.CrewAddresses.Add((CrewAddressEntity)entity);
					break;
				case "CRWPersonalDetailsForeigns":
					this.CRWPersonalDetailsForeigns.Add((CRWPersonalDetailsForeignEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified field, in this type hierarchy or subtype of it.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the collection of relations or empty RelationCollection instance if not found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the specified field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the collection of relations or empty RelationCollection instance if not found.</returns>		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewAddresses":
					toReturn.Add(CRWLanguageTypesEntity.Relations.CrewAddressEntityUsingLanId);
					break;
				case "CRWPersonalDetailsForeigns":
					toReturn.Add(CRWLanguageTypesEntity.Relations.CRWPersonalDetailsForeignEntityUsingLanId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the related entity property represents a one-way relationship to another entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity declares no one-way relations, so every property name is passed
					// on to the base class.
					if(numberOfOneWayRelations == 0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return (numberOfOneWayRelations > 0);
		}
		
		/// <summary>Gets a related entity based on the field name specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which contains the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAddresses":
					this.CrewAddresses.Add((CrewAddressEntity)relatedEntity);
					break;
				case "CRWPersonalDetailsForeigns":
					this.CRWPersonalDetailsForeigns.Add((CRWPersonalDetailsForeignEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Gets the related entity based on the field name specified.</summary>
		/// <param name="relatedEntity">The entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of the field which contains the relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAddresses":
					// Removal goes through the base class so that the many-to-one side can be
					// notified when requested.
					base.PerformRelatedEntityRemoval(this.CrewAddresses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWPersonalDetailsForeigns":
					base.PerformRelatedEntityRemoval(this.CRWPersonalDetailsForeigns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection containing all IEntity object to be checked for concurrent saving if IsDirty is true after an entity.save()</summary>
		/// <returns>a collection of IEntity objects, with those who depend on us put before us, so deleted in reverse order</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one relations, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection containing all IEntity object to be checked for concurrent saving if IsDirty after an entity.save()</summary>
		/// <returns>a collection of IEntity objects to be checked, whose dependencies are these entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections binded to this Entity via a RelationPredicateBucket (so filtered)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAddresses);
			toReturn.Add(this.CRWPersonalDetailsForeigns);
			return toReturn;
		}
		
		/// <summary>Populates the object with data for serialization purposes</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This is the mirror of the check in the deserialization constructor; both sides must
			// agree on when the collections travel.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps the payload small and stops deleted entities from
				// carrying their children along.
				info.AddValue("_crewAddresses", ((_crewAddresses!=null) && (_crewAddresses.Count>0) && !this.MarkedForDeletion)?_crewAddresses:null);
				info.AddValue("_cRWPersonalDetailsForeigns", ((_cRWPersonalDetailsForeigns!=null) && (_cRWPersonalDetailsForeigns.Count>0) && !this.MarkedForDeletion)?_cRWPersonalDetailsForeigns:null);
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary> Creates the filter which can be used for lookup queries which involve the unique key constraint 'UCLanShortCode'. The method can return null if the fields for the values passed in do not support comparison. </summary>
		/// <returns>Ready to use IPredicateExpression based on the value of the unique key constraint fields in this constraint for the entity.</returns>
		public IPredicateExpression ConstructFilterForUCLanShortCode()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the in-memory current value of LanShortCode, so unsaved edits are
			// reflected in the lookup.
			filter.Add(CRWLanguageTypesFields.LanShortCode == this.Fields.GetCurrentValue((int)CRWLanguageTypesFieldIndex.LanShortCode));

			return filter;
		}

		/// <summary>
		/// Returns all relations of this entity
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWLanguageTypesRelations().GetAllRelations();
		}

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAddresses' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAddresses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches on the current LanId. For a new entity whose key has not been generated
			// yet, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAddressFields.LanId, null, ComparisonOperator.Equal, this.LanId));

			return bucket;
		}

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWPersonalDetailsForeigns' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWPersonalDetailsForeigns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWPersonalDetailsForeignFields.LanId, null, ComparisonOperator.Equal, this.LanId));

			return bucket;
		}
		
		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWLanguageTypesEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by DAO</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order is a contract with GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. Null entries are enqueued too, so that positions
			// stay aligned.
			collectionsQueue.Enqueue(_crewAddresses);
			collectionsQueue.Enqueue(_cRWPersonalDetailsForeigns);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by DAO</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// These are dequeued in the same order they were enqueued; the casts fail if that
			// order changes.
			_crewAddresses = (EntityCollection<CrewAddressEntity>)collectionsQueue.Dequeue();
			_cRWPersonalDetailsForeigns = (EntityCollection<CRWPersonalDetailsForeignEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <remarks>Used by DAO</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it holds no
			// entities.
			toReturn |= _crewAddresses != null;
			toReturn |= _cRWPersonalDetailsForeigns != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Used by DAO</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue takes one flag from requiredQueue, so the order here (addresses, then
			// foreign personal details) must match the order in AddToMemberEntityCollectionsQueue
			// and GetFromMemberEntityCollectionsQueue. Swapping any one of them would cast a
			// collection to the wrong type.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAddressEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWPersonalDetailsForeignEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWPersonalDetailsForeignEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a dictionary with as key the field name  and as value the referenced data</summary>
		/// <returns>Dictionary with name/object combos</returns>
		/// <remarks>Used by the EntityFactories for transacted saving</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAddresses", _crewAddresses);
			toReturn.Add("CRWPersonalDetailsForeigns", _cRWPersonalDetailsForeigns);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanApplicant", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWLanguageTypesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as they are; only a null argument creates a
			// fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			
			OnInitialized();
		}

		#region Custom Event Handlers
		#endregion

		#region Custom Methods
		#endregion

		#region Included code



		#endregion
		
		#region Properties

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWLanguageTypesRelations Relations
		{
			// A new relations object is built on every access; cache it locally when using it in a
			// loop.
			get	{ return new CRWLanguageTypesRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>To allow mutation in derived classes, use the member field directly.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewAddresses' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAddresses
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// "CrewAddresses". An unknown name would give an empty collection and throw here.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAddressEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAddresses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWLanguageTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAddressEntity, 0, null, null, null, null, "CrewAddresses", RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CRWPersonalDetailsForeigns' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWPersonalDetailsForeigns
		{
			// The same single-relation assumption applies to "CRWPersonalDetailsForeigns".
			get { return new PrefetchPathElement2(new EntityCollection<CRWPersonalDetailsForeignEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWPersonalDetailsForeignEntityFactory))), (IEntityRelation)GetRelationsForField("CRWPersonalDetailsForeigns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWLanguageTypesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWPersonalDetailsForeignEntity, 0, null, null, null, null, "CRWPersonalDetailsForeigns", RelationType.OneToMany); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>To allow mutation in derived classes, use the member field directly.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The LanApplicant property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."LAN_Applicant".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean LanApplicant
		{ 
			get { return (System.Boolean)GetValue((int)CRWLanguageTypesFieldIndex.LanApplicant, true); }
			set { SetValue((int)CRWLanguageTypesFieldIndex.LanApplicant, value); }
		}

		/// <summary> The LanDescription property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."LAN_Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LanDescription
		{ 
			get { return (System.String)GetValue((int)CRWLanguageTypesFieldIndex.LanDescription, true); }
			set	{ SetValue((int)CRWLanguageTypesFieldIndex.LanDescription, value); }
		}

		/// <summary> The LanId property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."LAN_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String LanId
		{ 
			get { return (System.String)GetValue((int)CRWLanguageTypesFieldIndex.LanId, true); }
			set	{ SetValue((int)CRWLanguageTypesFieldIndex.LanId, value); }
		}

		/// <summary> The LanShortCode property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."LAN_ShortCode".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String LanShortCode
		{ 
			get { return (System.String)GetValue((int)CRWLanguageTypesFieldIndex.LanShortCode, true); }
			set	{ SetValue((int)CRWLanguageTypesFieldIndex.LanShortCode, value); }
		}

		/// <summary> The LanUpdatedBy property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."LAN_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LanUpdatedBy
		{ 
			get { return (System.String)GetValue((int)CRWLanguageTypesFieldIndex.LanUpdatedBy, true); }
			set	{ SetValue((int)CRWLanguageTypesFieldIndex.LanUpdatedBy, value); }
		}

		/// <summary> The LanUpdatedOn property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."LAN_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime LanUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)CRWLanguageTypesFieldIndex.LanUpdatedOn, true); }
			set	{ SetValue((int)CRWLanguageTypesFieldIndex.LanUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWLanguageTypes<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CRWLanguageTypes"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)CRWLanguageTypesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWLanguageTypesFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAddressEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity is persisted to the persistent storage), it will fetch the related entities from the persistent storage. Otherwise it will return the related entities currently in memory.</summary>
		[TypeContainedAttribute(typeof(CrewAddressEntity))]
		public virtual EntityCollection<CrewAddressEntity> CrewAddresses
		{
			// "CRWLanguageType" is the name of the navigator on the related entity that points
			// back here. The collection is created on first access and then reused.
			get { return GetOrCreateEntityCollection<CrewAddressEntity, CrewAddressEntityFactory>("CRWLanguageType", true, false, ref _crewAddresses); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWPersonalDetailsForeignEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity is persisted to the persistent storage), it will fetch the related entities from the persistent storage. Otherwise it will return the related entities currently in memory.</summary>
		[TypeContainedAttribute(typeof(CRWPersonalDetailsForeignEntity))]
		public virtual EntityCollection<CRWPersonalDetailsForeignEntity> CRWPersonalDetailsForeigns
		{
			get { return GetOrCreateEntityCollection<CRWPersonalDetailsForeignEntity, CRWPersonalDetailsForeignEntityFactory>("CRWLanguageType", true, false, ref _cRWPersonalDetailsForeigns); }
		}

		/// <summary>Returns the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}


		/// <summary>Returns true if this type is a subtype in the inheritance hierarchy of this entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
			
		/// <summary>Returns the value of the Entity Type of this object</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWLanguageTypesEntity; } }
		#endregion

		#region Custom Entity Code
		/// <summary>
		/// The on initialized complete.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// The is valid changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether is valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise nothing.
				if(this._isValid != value)
				{
					this._isValid = value;
					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Checks if the data for this entity currently fits all the rules for saving it to the database. This method takes the lazy route on validation and
		/// does not build up a collection of erring props rather getting the first error and aborting the process. If the model is valid, it returns true
		/// </summary>
		/// <returns>Returns whether this entity is valid in its current state for saving</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> item in this._validationRules)
			{
				// A rule passes by returning null or an empty string; any other text is recorded
				// as the error for the field named by the rule's key.
				string result = item.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged on every recorded field error, not only on the rules run above.
			// An error set earlier, for example through SetRelatedEntityFieldError, still blocks
			// the save, because this method never clears existing errors.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		/// <summary>
		/// Called before save to update the audit fields for the current user
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save, so a container registration for
			// IContextUserService must exist before any save happens.
			IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// The CreatedBy and CreatedOn fields are filled only on the first save; later
				// saves change only the UpdatedBy and UpdatedOn fields.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Fields are matched by name suffix, so any field whose name ends this way is
				// overwritten on every save.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// If the current user has no id, the field keeps its previous value instead of
					// being cleared.
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
					
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// The timestamp uses local server time from DateTime.Now, not UTC.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether by pass auto auditing.
		/// </summary>
		/// <remarks>This is used when an audit field needs to be updated but we don’t want to change the user who made the change,
		/// e.g. submitting a dossier to a crew member should update the belongsTo crew’s audit trail but if set true the current user
		/// should not change that crew’s audit trail</remarks>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Core override useful for addding code to the worker entity save / update / delete methods.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When bypassed, no audit field is touched, including UpdatedOn, so the row keeps the
			// previous user and timestamp.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules see the values that will
			// actually be saved.
			if (!this.ValidateThis())
			{
				StringBuilder invalidData = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errs in this.DataErrorInfoErrorsPerField)
					{
						invalidData.Append(Environment.NewLine);
						invalidData.Append(errs.Value);
					}
				}

				// Every recorded field error is listed, one per line. Throwing here aborts the
				// save before anything is written.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalidData.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field, and
			// only when that field is a string whose current value is null. An empty string is not
			// null, so it is kept as given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// if the key field is a string, generate an identifier using PrimaryKeyFields[0]
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Check that the primary key suits the custom key generator - else revert back to the LLBLGen approach
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								// LanId is mapped to a Char column of length 3, so a generated key
								// longer than three characters would not fit the column.
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the unexposed fieldname errors, so crew-issues hidden from view that cause a save "lockout" can populated and shown to the user
		/// </summary>
		/// <param name="fieldname">
		/// The fieldname.
		/// </param>
		/// <param name="result">
		/// The result.
		/// </param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets errors from related or hidden entities block the save; they count in
			// ValidateThis because that method never clears errors.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#region Nested classes

		/// <summary>
		/// Table Field MemberName enum definition
		/// </summary>
		public static class MemberNames
		{

			/// <summary></summary>
			public static readonly string CrewAddresses = "CrewAddresses";

			/// <summary></summary>
			public static readonly string CRWPersonalDetailsForeigns = "CRWPersonalDetailsForeigns";

		}
		#endregion
		#endregion
	}
}
