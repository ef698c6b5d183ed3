///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;

using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLScheduleActivitiesTemplate'.<br/><br/></summary>
	[Serializable]
	public class PRLScheduleActivitiesTemplateEntity : CommonEntityBase
	{
		private EntityCollection<PRLClientEntity> _pRLClients;
		private EntityCollection<PRLScheduleActivitiesDetailEntity> _pRLScheduleActivitiesDetails;

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MappedFieldNames collections </summary>
		public static class MemberNames
		{
			/// <summary>Member name PRLClients</summary>
			public static readonly string PRLClients = "PRLClients";
			/// <summary>Member name PRLScheduleActivitiesDetails</summary>
			public static readonly string PRLScheduleActivitiesDetails = "PRLScheduleActivitiesDetails";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PRLScheduleActivitiesTemplateEntity()
		{
			// This runs once per type before any instance exists, so the custom-property tables
			// are always filled before the first use.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Collects the information about custom properties, which are declared using custom attributes in this or a subclass of this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty table of custom properties. The keys must match the field
			// names for FieldsCustomProperties lookups to succeed.
			_fieldsCustomProperties.Add("PstCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public PRLScheduleActivitiesTemplateEntity() : base("PRLScheduleActivitiesTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLScheduleActivitiesTemplateEntity(IEntityFields2 fields) : base("PRLScheduleActivitiesTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLScheduleActivitiesTemplateEntity</param>
		public PRLScheduleActivitiesTemplateEntity(IValidator validator) : base("PRLScheduleActivitiesTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pstId">PK value for PRLScheduleActivitiesTemplate which data should be fetched into this PRLScheduleActivitiesTemplate object</param>
		public PRLScheduleActivitiesTemplateEntity(System.String pstId) : base("PRLScheduleActivitiesTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Setting PstId only assigns the key value. Nothing is fetched by this constructor;
			// loading the data is left to an adapter.
			this.PstId = pstId;
		}

		/// <summary> CTor</summary>
		/// <param name="pstId">PK value for PRLScheduleActivitiesTemplate which data should be fetched into this PRLScheduleActivitiesTemplate object</param>
		/// <param name="validator">The custom validator object for this PRLScheduleActivitiesTemplateEntity</param>
		public PRLScheduleActivitiesTemplateEntity(System.String pstId, IValidator validator) : base("PRLScheduleActivitiesTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.PstId = pstId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLScheduleActivitiesTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The keys read here must match the names written in GetObjectData. In Fast
				// serialization mode neither side handles these members, so they are left to the
				// base class.
				_pRLClients = (EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EntityCollection<PRLClientEntity>));
				_pRLScheduleActivitiesDetails = (EntityCollection<PRLScheduleActivitiesDetailEntity>)info.GetValue("_pRLScheduleActivitiesDetails", typeof(EntityCollection<PRLScheduleActivitiesDetailEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLScheduleActivitiesTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unmatched field name returns an empty collection rather than null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLClients":
					toReturn.Add(Relations.PRLClientEntityUsingPstId);
					break;
				case "PRLScheduleActivitiesDetails":
					toReturn.Add(Relations.PRLScheduleActivitiesDetailEntityUsingPstId);
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations here; the count stays zero, so the answer
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLClients":
					// The cast throws if the related entity is not of the type the field name
					// implies.
					this.PRLClients.Add((PRLClientEntity)relatedEntity);
					break;
				case "PRLScheduleActivitiesDetails":
					this.PRLScheduleActivitiesDetails.Add((PRLScheduleActivitiesDetailEntity)relatedEntity);
					break;
			}
		}

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLClients":
					this.PerformRelatedEntityRemoval(this.PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLScheduleActivitiesDetails":
					this.PerformRelatedEntityRemoval(this.PRLScheduleActivitiesDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no many-to-one or one-to-one relations, so there is never a parent entity
			// to save first or a dependent to save after.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Calling the properties, rather than reading the fields, creates both collections if
			// they are still missing.
			toReturn.Add(this.PRLClients);
			toReturn.Add(this.PRLScheduleActivitiesDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is then null, and the property
				// getter recreates an empty collection on first use.
				info.AddValue("_pRLClients", ((_pRLClients!=null) && (_pRLClients.Count>0) && !this.MarkedForDeletion)?_pRLClients:null);
				info.AddValue("_pRLScheduleActivitiesDetails", ((_pRLScheduleActivitiesDetails!=null) && (_pRLScheduleActivitiesDetails.Count>0) && !this.MarkedForDeletion)?_pRLScheduleActivitiesDetails:null);
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc/>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLScheduleActivitiesTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLClient' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PstId. On a new entity whose key is not yet set, it
			// compares against null, so it matches no saved children.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLScheduleActivitiesDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLScheduleActivitiesDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLScheduleActivitiesDetailFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLScheduleActivitiesTemplateEntityFactory));
		}

		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue, because items are matched by position only.
			collectionsQueue.Enqueue(this._pRLClients);
			collectionsQueue.Enqueue(this._pRLScheduleActivitiesDetails);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue holds clients first, then details, with base-class items
			// already taken off by the base call above.
			this._pRLClients = (EntityCollection<PRLClientEntity>)collectionsQueue.Dequeue();
			this._pRLScheduleActivitiesDetails = (EntityCollection<PRLScheduleActivitiesDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <inheritdoc/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._pRLClients != null;
			toReturn |= this._pRLScheduleActivitiesDetails != null;
			// True as soon as either collection has been created, even an empty one. The base
			// class is asked only when neither exists.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same
			// client-then-detail order. A false flag enqueues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLScheduleActivitiesDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLScheduleActivitiesDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLClients", _pRLClients);
			toReturn.Add("PRLScheduleActivitiesDetails", _pRLScheduleActivitiesDetails);
			return toReturn;
		}

		/// <summary> The relations object holds all relations of this entity with other entity classes.</summary>
		public static PRLScheduleActivitiesTemplateRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// reference equality between results.
			get	{ return new PRLScheduleActivitiesTemplateRelations(); }
		}
	
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> PrefetchPathElement creator for path PRLClients
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClients
		{
			get	
			{
				// Index 0 relies on GetRelationsForField adding exactly one relation for this
				// name. An unknown name returns an empty collection, and the index would then
				// throw.
				return new PrefetchPathElement2(new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> PrefetchPathElement creator for path PRLScheduleActivitiesDetails
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLScheduleActivitiesDetails
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection<PRLScheduleActivitiesDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLScheduleActivitiesDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLScheduleActivitiesDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesDetailEntity, 0, null, null, null, null, "PRLScheduleActivitiesDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}




		/// <inheritdoc cref="IEntity.CustomProperties"/>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the Fields of this entity type. The returned hashtable contains per fieldname (the key) a hashtable with customproperties (the value).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <inheritdoc select="remarks/node()"/>		
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> The PstCancelled property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTCancelled".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.Boolean PstCancelled
		{
			// This column is not nullable, so a database NULL is not expected. An unset value
			// reads as the type default.
			get { return (System.Boolean)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstCancelled, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstCancelled, value); }
		}

		/// <summary> The PstCreatedBy property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTCREATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String PstCreatedBy
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstCreatedBy, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstCreatedBy, value); }
		}

		/// <summary> The PstCreatedOn property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTCREATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.DateTime PstCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstCreatedOn, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstCreatedOn, value); }
		}

		/// <summary> The PstDefault property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTDEFAULT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.</remarks>
		public virtual Nullable<System.Boolean> PstDefault
		{
			// This getter passes false where the others pass true, and the column is nullable, so
			// a database NULL comes back as null rather than a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstDefault, false); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstDefault, value); }
		}

		/// <summary> The PstId property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstId, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstId, value); }
		}

		/// <summary> The PstName property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTNAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String PstName
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstName, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstName, value); }
		}

		/// <summary> The PstUpdatedBy property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTUPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.String PstUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedBy, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedBy, value); }
		}

		/// <summary> The PstUpdatedOn property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."PSTUPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.</remarks>
		public virtual System.DateTime PstUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedOn, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLScheduleActivitiesTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLScheduleActivitiesTemplate"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/>Table field is part of the following uniqueconstraints: UQ__PRLScheduleActivitiesTemplate__3BE505A5 </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLScheduleActivitiesTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLScheduleActivitiesTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be handled as an entity collection.
		/// Holds the child (many) PRLClientEntity objects related to this object through the relation PRLScheduleActivitiesTemplate.PSTId - PRLClient.PstId 
		/// </summary>
		[TypeContainedAttribute(typeof(PRLClientEntity))]
		public virtual EntityCollection<PRLClientEntity> PRLClients
		{
			// The collection is created on first access, so this getter never returns null, even
			// after a deserialization that left the field null.
			get { return GetOrCreateEntityCollection<PRLClientEntity, PRLClientEntityFactory>("PRLScheduleActivitiesTemplate", true, false, ref _pRLClients); }
		}

		/// <summary> Gets / sets related entity of type 'PRLScheduleActivitiesDetailEntity' which has to be handled as an entity collection.
		/// Holds the child (many) PRLScheduleActivitiesDetailEntity objects related to this object through the relation PRLScheduleActivitiesTemplate.PSTId - PRLScheduleActivitiesDetail.PstId 
		/// </summary>
		[TypeContainedAttribute(typeof(PRLScheduleActivitiesDetailEntity))]
		public virtual EntityCollection<PRLScheduleActivitiesDetailEntity> PRLScheduleActivitiesDetails
		{
			get { return GetOrCreateEntityCollection<PRLScheduleActivitiesDetailEntity, PRLScheduleActivitiesDetailEntityFactory>("PRLScheduleActivitiesTemplate", true, false, ref _pRLScheduleActivitiesDetails); }
		}


		/// <summary>Returns InheritanceHierarchyType.None, as this entity is not part of an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <inheritdoc cref="IEntity.LLBLGenProIsSubType"/>
		protected override bool LLBLGenProIsSubType { get { return false; } } 

		/// <inheritdoc cref="IEntity.LLBLGenProEntityTypeValue"/>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesTemplateEntity; } }
		#region Custom Entity code

		#region Partial Methods

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLScheduleActivitiesTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a fresh field set, so the entity starts out as a new,
			// empty record.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <inheritdoc cref="IEntity2.OnInitialized" />	
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) {
			switch(propertyName) { 
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)entity);
					break;
				case "PRLScheduleActivitiesDetails":
					this.PRLScheduleActivitiesDetails.Add((PRLScheduleActivitiesDetailEntity)entity);
					break;
				default:
					// Names other than the two collections go to the partial hook. Without an
					// implementation of that hook, they are ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		#region IsValidEntity

		/// <summary>
		/// Gets/sets if the entity is valid. pass true if the entity can be saved, false otherwise.
		///
		/// When IsValid is called, before the value is returned, the ValidateThis method
		/// of this entity is called. This processes all rules.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The ValidationChanged event is raised only when the value actually flips.
				// Setting the same value twice raises nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
		private bool _isValid;

		/// <summary>
		/// raised when the value of IsValidEntity has changed
		/// </summary>
		public event EventHandler ValidationChanged;


		#region Rules Dictionary

		/// <summary>
		/// Rules are keyed by field name. Each rule returns an error text, with null or empty
		/// meaning the field passed. A dictionary key allows only one rule per field.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates the current entity.
		/// </summary>
		/// <returns>true if the validation was successfull.</returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value.Invoke();
				if (!(string.IsNullOrEmpty(result)))
				{
					// The rule's key is used as the field name for the error, so it must match a
					// field or property name for the error to show against it.
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is read from the recorded field errors as a whole, not only from the rules
			// just run. An error set earlier, for example through SetRelatedEntityFieldError,
			// still makes this false. A rule returning null or empty adds nothing, but it also
			// clears nothing.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;

		}

		#endregion


		#endregion

		#region BeforeSave

		/// <summary>
		/// Occurs before an entity is saved.  We added our own handling here.   
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			//This is where we would stamp stuff in
			if (!ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing keeps whatever audit values the caller put in.
				// Validation and key generation still run.
				SetAuditFields();
			}

			#region Validation

				// Validation runs after the audit stamping above, so rules see the stamped
				// CreatedBy/UpdatedBy and date values rather than the ones the caller left.
				if (!ValidateThis())
				{
					var errorMsg = new StringBuilder();
					if (DataErrorInfoErrorsPerField != null)
					{
						foreach (var error in DataErrorInfoErrorsPerField)
						{
							errorMsg.Append(Environment.NewLine);
							errorMsg.Append(error.Value);
						}
					}

					// Throwing here aborts the save, so nothing is written while any field error
					// is recorded. Each recorded error is listed on its own line after the header
					// text.
					throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorMsg.ToString()}", this);
				}

			#endregion

			#region Set PK - if not set
			// A key is generated only for a new entity with exactly one key field of type string
			// whose value is still null. A key the caller set, even an empty string, is kept as
			// is. Composite or non-string keys are never filled here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
				  //Only process the logic of retrieving a new value if we are dealing with a string as this is the standard that we have put in place for the system to date. 
				  if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//If we are here, then the primary key hasnt been set yet.  
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//Use injection to get the data back
							var idGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							//Set the primary key with the value - but only if we are using a evrato standard primary key
							if (idGen.IsEvraToStandardIdentifier(this))
							{
								// The generator decides the value. It runs after validation, so
								// rules never see the generated key on a new record.
								var pk = idGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}

					}
				}
			}
			#endregion
		}


		/// <summary>
		/// Sets the audit details using the injected information.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so the service locator must have an
			// IContextUserService registered even when the entity has no audit fields.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService u = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				//Only set the audit fields when we are saving a new record - and it is our standard audit names
				if (this.IsNew)
				{
					// Matching is by name suffix, so any field ending in CreatedBy is stamped.
					// Here that is PstCreatedBy. A null UserId leaves the existing value
					// untouched, and because that column is not nullable, the caller then has to
					// supply it.
					if (fieldName.EndsWith("CreatedBy"))
						if (u.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = u.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. Created values are set only
					// while the entity is new, so later saves keep the first stamp.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;

				}

				//Always do this one - only works if we have our standard audit naming
				if (fieldName.EndsWith("UpdatedBy"))
					if (u.GetCurrentUser().UserId != null)
					this.Fields[fieldName].CurrentValue = u.GetCurrentUser().UserId;
				// Updated fields are stamped on every save, new ones included. On the first save,
				// the Created and Updated times therefore come from two separate DateTime.Now
				// calls and can differ slightly.
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;

			}

		}

		/// <summary>
		/// Flag that allows us to ignore the audit trail overwriting - since we want to play with our own 
		/// audit information.  Needed in some imports etc where we need to maintain a set of data.
		/// 
		/// NB:  Mark as true if you want to use it.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Validation


		/// <summary>
		/// This records an error against a field from outside the entity's own rules. The error
		/// stays recorded and makes the next ValidateThis, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			  this.SetEntityFieldError(fieldname, result, false);
				OnPropertyChanged(fieldname);
		}
		#endregion

		#endregion

	}
}
