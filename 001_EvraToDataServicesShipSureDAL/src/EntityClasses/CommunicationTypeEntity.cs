using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CommunicationType'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CommunicationTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Created lazily by the VesselCommunications getter, so it stays null until that property
		/// is read, deserialized or dequeued; the queue and serialization code below therefore
		/// allow null.
		/// </summary>
		private EntityCollection<VesselCommunicationEntity> _vesselCommunications;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

        /// <summary>
        /// All names of fields mapped onto a relation. Usable for MemberOf checks in e.g. hashtables. Field of type EntityField2, which is not mapped onto a relation of type Relation are not added to this list.
        /// </summary>
        public static class MemberNames
        {
			/// <summary>Member name VesselCommunications</summary>
			public static readonly string VesselCommunications = "VesselCommunications";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
        static CommunicationTypeEntity()
        {
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
        }


		/// <summary> Creates and returns a new PrefetchPathElement2 object which targets _vesselCommunications</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCommunications
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "VesselCommunications"; 16 matches LLBLGenProEntityTypeValue for this entity.
			get { return new PrefetchPathElement2(new EntityCollection<VesselCommunicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCommunicationEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCommunications")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CommunicationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCommunicationEntity, 0, null, null, null, null, "VesselCommunications", RelationType.OneToMany); }
		}

		/// <summary>
		/// Gets a new instance of the relations class which represent the relations for this entity.
		/// </summary>
		public static CommunicationTypeRelations Relations
		{
			// A new relations object is built on every read, so callers never share or mutate a
			// common instance.
			get	{ return new CommunicationTypeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType				
		{ 
			get { return CommunicationTypeEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field of this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType				
		{ 
			get { return CommunicationTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}
		#endregion
		

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any field name finds an
			// entry rather than failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyPreferredSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtySatcom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>CTor</summary>
		public CommunicationTypeEntity():base("CommunicationTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CommunicationTypeEntity(IEntityFields2 fields):base("CommunicationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CommunicationTypeEntity</param>
		public CommunicationTypeEntity(IValidator validator):base("CommunicationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="ctyId">PK value for CommunicationType which data should be fetched into this CommunicationType object</param>
		public CommunicationTypeEntity(System.String ctyId):base("CommunicationTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here, the instance starts as a new empty
			// entity with CtyId filled in.
			CtyId = ctyId;
		}

		/// <summary>CTor</summary>
		/// <param name="ctyId">PK value for CommunicationType which data should be fetched into this CommunicationType object</param>
		/// <param name="validator">The custom validator object for this CommunicationTypeEntity</param>
		public CommunicationTypeEntity(System.String ctyId, IValidator validator):base("CommunicationTypeEntity")
		{
			InitClassEmpty(validator, null);
			CtyId = ctyId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable (EditorBrowsableState.Never)]
		protected CommunicationTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the collection is not read back here, which mirrors GetObjectData
			// writing it only outside Fast mode; the two checks must stay in step or
			// deserialization will look for a missing entry.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselCommunications = (EntityCollection<VesselCommunicationEntity>)info.GetValue("_vesselCommunications", typeof(EntityCollection<VesselCommunicationEntity>));
				
				// Restores field info after deserialization; skipped in Fast mode along with the
				// collection.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselCommunications":
					// The cast throws if a caller passes an entity that is not a
					// VesselCommunicationEntity under this name.
					this.VesselCommunications.Add((VesselCommunicationEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook rather than ignored, unlike
					// SetRelatedEntity below.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}

		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CommunicationTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			
			// Unknown field names yield an empty collection, never null.
			switch(fieldName)
			{
				case "VesselCommunications":
					toReturn.Add(Relations.VesselCommunicationEntityUsingCtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one way relation mappings for this entity. If the concrete entity subtype is known, it will also check the relations
		/// for that entity. If propertyName is null, it will check all relations. If propertyName is specified it will only check the relation mapped by
		/// the field on propertyName </summary>
		/// <param name="propertyName">Name of the property to check empty for. If non is specified it will check all relations.</param>
		/// <returns>true if this entity is its entire graph is empty, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the result depends
			// on the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This overload is used for references to entities that are persisted inside different DBs, hence a different context.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Don't use this function directly. It's used by the PersistenceCore to inject Entity objects into an Entity in the case of Prefetch Path fetches.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselCommunications":
					this.VesselCommunications.Add((VesselCommunicationEntity)relatedEntity);
					break;
				default:
					// Unknown field names are silently ignored here.
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Not Used - for SelfServicing compatibility</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselCommunications":
					base.PerformRelatedEntityRemoval(this.VesselCommunications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity depends on. Only relations in which this entity is a depending entity are returned. An implementor should always call the base
		/// implementation of this method.</summary>
		/// <returns>List with all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity references no other entity through a foreign key.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on the Entity. Only relations in which this entity is a referenced entity are returned. An implementor should always call the base
		/// implementation of this method.</summary>
		/// <returns>List with all entities that depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty even though vessel communications point at this entity; those are reached
			// through GetMemberEntityCollections instead.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all MemberEntityCollections, which are of the type as specified with the parameter.</summary>
		/// <returns>List with MemberEntityCollections which are of type T</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			var toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it was null, so this list never holds
			// null.
			toReturn.Add(this.VesselCommunications);
			return toReturn;
		}

		/// <summary>Initializes this entity's Custom Properties.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
	
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CommunicationTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh empty set is created,
			// which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region ObjectData implementation

		/// <summary>Gets the object data for serialization with the serialization optimization set to standard. </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable (EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null so the graph is not serialized needlessly.
				info.AddValue("_vesselCommunications", ((_vesselCommunications!=null) && (this._vesselCommunications.Count>0) && !this.MarkedForDeletion) ? _vesselCommunications : null);
			}
			// Base data is written after the collection; the deserialization constructor reads
			// through the base first, so order by name not position matters.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets theell with all the relationships of this and subtypes.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			CommunicationTypeRelations relations = new CommunicationTypeRelations();
			return relations.GetAllRelations();
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCommunications()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current CtyId; if the key is still null the comparison uses a null
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCommunicationFields.CtyId, null, ComparisonOperator.Equal, this.CtyId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CommunicationTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueues the raw field, which may be null; GetFromMemberEntityCollectionsQueue must
			// dequeue in the same order, base first.
			collectionsQueue.Enqueue(this._vesselCommunications);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must consume exactly one item, matching the single Enqueue in
			// AddToMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			this._vesselCommunications = (EntityCollection<VesselCommunicationEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once the collection exists, even if it is empty.
			toReturn |= (this._vesselCommunications != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue entry decides whether a real collection or null is queued; one
			// bool is consumed per member collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCommunicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCommunicationEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Uses the raw field, so the value may be null if the collection was never created.
			toReturn.Add("VesselCommunications", _vesselCommunications);
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary> Gets / sets the value of the CTCId field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTCId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CtcId
		{
			get { return (System.String)GetValue((int)CommunicationTypeFieldIndex.CtcId, true);}
			set { SetValue((int)CommunicationTypeFieldIndex.CtcId, value);}
		}

		/// <summary> Gets / sets the value of the CTYId field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CtyId
		{
			get { return (System.String)GetValue((int)CommunicationTypeFieldIndex.CtyId, true);}
			set { SetValue((int)CommunicationTypeFieldIndex.CtyId, value);}
		}

		/// <summary> Gets / sets the value of the CTYName field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtyName
		{
			get { return (System.String)GetValue((int)CommunicationTypeFieldIndex.CtyName, true);}
			set	{ SetValue((int)CommunicationTypeFieldIndex.CtyName, value);}
		}

		/// <summary> Gets / sets the value of the CTYPreferredSeq field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYPreferredSeq".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> CtyPreferredSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CommunicationTypeFieldIndex.CtyPreferredSeq, false);}
			set	{ SetValue((int)CommunicationTypeFieldIndex.CtyPreferredSeq, value);}
		}

		/// <summary> Gets / sets the value of the CTYSatcom field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYSatcom".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtySatcom
		{
			get { return (System.String)GetValue((int)CommunicationTypeFieldIndex.CtySatcom, true);}
			set	{ SetValue((int)CommunicationTypeFieldIndex.CtySatcom, value);}
		}

		/// <summary> Gets / sets the value of the CTYType field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtyType
		{
			get { return (System.String)GetValue((int)CommunicationTypeFieldIndex.CtyType, true);}
			set	{ SetValue((int)CommunicationTypeFieldIndex.CtyType, value);}
		}

		/// <summary> Gets / sets the value of the CTYUpdatedBy field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtyUpdatedBy
		{
			get { return (System.String)GetValue((int)CommunicationTypeFieldIndex.CtyUpdatedBy, true);}
			set	{ SetValue((int)CommunicationTypeFieldIndex.CtyUpdatedBy, value);}
		}

		/// <summary> Gets / sets the value of the CTYUpdatedOn field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."CTYUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CtyUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CommunicationTypeFieldIndex.CtyUpdatedOn, false);}
			set	{ SetValue((int)CommunicationTypeFieldIndex.CtyUpdatedOn, value);}
		}

		/// <summary> Gets / sets the value of the rowguid field.
		/// <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CommunicationType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CommunicationTypeFieldIndex.Rowguid, true);}
			set { SetValue((int)CommunicationTypeFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselCommunicationEntity' which are related to this entity via a relation of type '1:n'.<br/><br/>
		/// </summary>
		[TypeContainedAttribute(typeof(VesselCommunicationEntity))]
		public virtual EntityCollection<VesselCommunicationEntity> VesselCommunications
		{
			// Goes through the helper rather than the field so the collection is created on first
			// read and assigned back via ref.
			get { return GetOrCreateEntityCollection<VesselCommunicationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCommunicationEntityFactory>("CommunicationType", true, false, ref _vesselCommunications); }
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CommunicationTypeEntity; }
		}
	

		#endregion
		

		#region Custom Entity Methods

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>Will be called right before the graph Save() sequence (Save() method) is called and the object is dirty (IsDirty property is true). The dependent relations are already saved at that
        /// point, the preffered FKs are updated. The Save() routine of this Entity will be called right after this call. </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // With auditing bypassed, callers must set CtyUpdatedBy themselves; it is not nullable
            // in the table.
            if (!ByPassAutoAuditing)
            {
                // Audit fields are set before validation so rules that check them see the filled
                // values.
                this.SetAuditFields();
            }
            // Errors from earlier validation runs stay in DataErrorInfoErrorsPerField, so a stale
            // error can still block this save.
            if (!this.ValidateThis())
            {
                var sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                // Each field error appears on its own line after the heading; the exception
                // carries this entity.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (this.IsNew)
            {
                // Keys are generated only for a single string key; composite or non-string keys
                // are left to the caller or database.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // An explicitly set CtyId, including an empty string that is not null, is kept
                    // and never replaced.
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides per entity whether the standard key format
                        // applies; if not, the key stays null.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            string primaryKey = pkGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                        }
                    }
                }
            }
        }

        #region SCIS

        /// <summary>
        /// Validation rules per field name. Each rule returns the error message if validation has failed, or an empty string if validation has passed.
        /// The rules are executed everytime the entity is saved
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Tracks whether this entity is valid or not
        /// </summary>
        private bool _isValid = false;

        /// <summary>
        /// Event triggered when the validation state of this entity has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Asserts whether this entity is valid or not
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Trigger event only when IsValidEntity has changed
                if (_isValid != value)
                {
                    _isValid = value;
                    // Handlers are notified only on an actual change, so repeated validations with
                    // the same outcome raise nothing.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the state of this entity against its validation rules
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Rules returning null or empty count as passed; they never clear an error already
                // set.
                string result = rule.Value();

                // If validation has failed, set field error including corresponding message
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from all field errors, not only those set by this loop, so errors
            // set elsewhere also make the entity invalid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        #endregion

        /// <summary>
        /// Sets the created by, created on, updated by and updated on fields
        /// </summary>
        private void SetAuditFields()
        {
            var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so this works for any entity whose audit columns
            // end in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn; here only CtyUpdatedBy and
            // CtyUpdatedOn match.
            foreach (var field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    // Created fields are written only on insert so later saves never overwrite
                    // them.
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field's existing value in place instead of
                        // writing null.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are written on every save, inserts included.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        ///<summary>
        /// For internal use only.
        /// It is used to bypass the automatic audit field setting
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
    }
}
