using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselOfficeType'.<br/><br/></summary>
	[Serializable]
	public partial class VesselOfficeTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the one-to-many VesselOfficeServices collection; it stays null until
		/// first read through the property, so null means "never touched", not "empty".
		/// </summary>
		private EntityCollection<VesselOfficeServiceEntity>	_vesselOfficeServices;

		/// <summary>
		/// Type-level custom properties, shared by every instance and filled once by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom properties keyed by field name; each of the ten fields gets its own
		/// empty dictionary.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesselOfficeTypeEntity()
		{
			// Runs once per AppDomain before any instance exists, so the static dictionaries are
			// never null when read through instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselOfficeTypeEntity():base("VesselOfficeTypeEntity")
		{
			// A new entity starts with freshly created fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselOfficeTypeEntity(IEntityFields2 fields):base("VesselOfficeTypeEntity")
		{
			// Caller-supplied fields are used as they stand; only a null argument makes the entity
			// create its own.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselOfficeTypeEntity</param>
		public VesselOfficeTypeEntity(IValidator validator):base("VesselOfficeTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="votId">PK value for VesselOfficeType which data should be fetched into this VesselOfficeType object</param>
		public VesselOfficeTypeEntity(System.String votId):base("VesselOfficeTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because setting it earlier would write into
			// fields that do not exist yet.
			this.VotId = votId;
		}

		/// <summary> CTor</summary>
		/// <param name="votId">PK value for VesselOfficeType which data should be fetched into this VesselOfficeType object</param>
		/// <param name="validator">The custom validator object for this VesselOfficeTypeEntity</param>
		public VesselOfficeTypeEntity(System.String votId, IValidator validator):base("VesselOfficeTypeEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-key constructor: build the fields first, then assign the
			// natural string key.
			this.VotId = votId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselOfficeTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base class serializes member collections itself, so this only reads
			// the collection written by GetObjectData in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key name must match the one used in GetObjectData; a mismatch makes GetValue
				// throw when deserializing.
				this._vesselOfficeServices = (EntityCollection<VesselOfficeServiceEntity>)info.GetValue("_vesselOfficeServices", typeof(EntityCollection<VesselOfficeServiceEntity>));



				// Rebuilds field metadata after the collection is restored, so it runs last.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void  SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names not handled here go to the partial hook, so added relations can be
			// wired in there.
			switch(propertyName)
			{
				case "VesselOfficeServices":
					// The cast throws InvalidCastException if anything other than a
					// VesselOfficeServiceEntity is passed for this name.
					this.VesselOfficeServices.Add((VesselOfficeServiceEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance entry point that defers to the static lookup, so both share one relation
			// definition.
			return VesselOfficeTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection, never null.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselOfficeServices":
					// A one-to-many relation joined on VotId, the same key used by
					// GetRelationInfoVesselOfficeServices.
					toReturn.Add(VesselOfficeTypeEntity.Relations.VesselOfficeServiceEntityUsingVotId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Determines whether the specified property is valid for being traversed by the one-way check loop.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the counter stays zero and the null
			// case falls through to the base result.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity's property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselOfficeServices":
					// Adding goes through the property so the collection is created on first use
					// instead of failing on a null field.
					this.VesselOfficeServices.Add((VesselOfficeServiceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselOfficeServices":
					// The base removal handles the back-reference on the service entity when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.VesselOfficeServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a collection with related entities which are a 'depending' entity of this entity. OneToOne entities are considered ManyToOne entities 
		/// and are therefor included in the resultset. It's therefore read-only. This method is used for delete action persistence.</summary>
		/// <returns>Collection with other entities of this entity</returns>
		protected override List<IEntity2>  GetDependingRelatedEntities()
		{
			// Nothing has to be deleted before this entity, so the delete ordering gets an empty
			// list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
	
		/// <summary>Gets a collection with related entities which are a 'dependent' entity of this entity. OneToOne entities are considered 
		/// ManyToOne entities and are and therefor not included in the resultset. It's therefore read-only. This method is used
		/// for save action persistence.</summary>
		/// <returns>Collection with dependent entities of this entity</returns>
		protected override List<IEntity2>  GetDependentRelatedEntities()
		{
			// Nothing has to be saved before this entity; the services hold the foreign key and
			// are saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection with all member entity collections of this entity.</summary>
		/// <returns>Collection with member entityCollections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property here creates the collection if it was still null, so the list
			// never holds a null.
			toReturn.Add(this.VesselOfficeServices);
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as null
				// to keep the payload small; the constructor casts null back without error.
				info.AddValue("_vesselOfficeServices", ((this._vesselOfficeServices!=null) && (this._vesselOfficeServices.Count>0) && !this.MarkedForDeletion)?this._vesselOfficeServices:null);
			
			}
		
			// Base data is written after the collection, following the same order as the
			// deserializing constructor.
			base.GetObjectData(info, context);
		}
		

		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; there is no cached instance.
			return new VesselOfficeTypeRelations().GetAllRelations();
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOfficeServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters services on this entity's current VotId; if the key is still null the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselOfficeServiceFields.VotId, null, ComparisonOperator.Equal, this.VotId));

			return bucket;
		}
		

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns>the IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so repeated calls do not build new factory
			// objects.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Must enqueue in the same order as GetFromMemberEntityCollectionsQueue dequeues, base
			// entries first, or collections end up assigned to the wrong fields.
			collectionsQueue.Enqueue(this._vesselOfficeServices);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeued item may be null when CreateMemberEntityCollectionsQueue marked the
			// collection as not required.
			this._vesselOfficeServices = (EntityCollection<VesselOfficeServiceEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as the collection exists, even if it is empty.
			toReturn |=(this._vesselOfficeServices != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue per collection, and must keep the same
			// base-first order as the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselOfficeServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeServiceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The collection may be null here when it has not been created yet.
			toReturn.Add("VesselOfficeServices", _vesselOfficeServices);
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselOfficeTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means "create the default field set".
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static VesselOfficeTypeRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new VesselOfficeTypeRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselOfficeService' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselOfficeServices
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// "VesselOfficeServices".
			get	{ return new PrefetchPathElement2( new EntityCollection<VesselOfficeServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeServiceEntityFactory))), (IEntityRelation)GetRelationsForField("VesselOfficeServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity, 0, null, null, null, null, "VesselOfficeServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets / sets the value of the DepId field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: String, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 225, Default: ''<br/>
		/// - Nullable: NO, MaxLength: 225.
		/// </summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)VesselOfficeTypeFieldIndex.DepId, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.DepId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: Guid, Required: true, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 16, Default: &apos;newid()&apos;<br/>
		/// - Nullable: NO, MaxLength: 16.
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselOfficeTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VotDeleted field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: Boolean, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 1, Default: '0'<br/>
		/// - Nullable: YES, MaxLength: 1.
		/// </summary>
		public virtual Nullable<System.Boolean> VotDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselOfficeTypeFieldIndex.VotDeleted, false); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotDeleted, value); }
		}

		/// <summary> Gets / sets the value of the VotDesc field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: String, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 50, Default: ''<br/>
		/// - Nullable: NO, MaxLength: 50.
		/// </summary>
		public virtual System.String VotDesc
		{
			get { return (System.String)GetValue((int)VesselOfficeTypeFieldIndex.VotDesc, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotDesc, value); }
		}

		/// <summary> Gets / sets the value of the VotId field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: String, Required: true, PK: true, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 50, Default: ''<br/>
		/// - Nullable: NO, MaxLength: 50.<br/>
		/// <br/>Description:<br/>
		/// - PK type: Natural
		/// </summary>
		public virtual System.String VotId
		{
			get { return (System.String)GetValue((int)VesselOfficeTypeFieldIndex.VotId, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotId, value); }
		}

		/// <summary> Gets / sets the value of the VotParam1 field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: String, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 50, Default: ''<br/>
		/// - Nullable: NO, MaxLength: 50.
		/// </summary>
		public virtual System.String VotParam1
		{
			get { return (System.String)GetValue((int)VesselOfficeTypeFieldIndex.VotParam1, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotParam1, value); }
		}

		/// <summary> Gets / sets the value of the VotPrimary field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: Boolean, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 50, Default: ''<br/>
		/// - Nullable: YES, MaxLength: 50.
		/// </summary>
		public virtual Nullable<System.Boolean> VotPrimary
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselOfficeTypeFieldIndex.VotPrimary, false); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotPrimary, value); }
		}

		/// <summary> Gets / sets the value of the VotSequence field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: Int32, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 10, Scale: 0, Size: 4, Default: '0'<br/>
		/// - Nullable: YES, MaxLength: 4.
		/// </summary>
		public virtual Nullable<System.Int32> VotSequence
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselOfficeTypeFieldIndex.VotSequence, false); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotSequence, value); }
		}

		/// <summary> Gets / sets the value of the VotUpdateBy field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: String, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 50, Default: ''<br/>
		/// - Nullable: NO, MaxLength: 50.
		/// </summary>
		public virtual System.String VotUpdateBy
		{
			get { return (System.String)GetValue((int)VesselOfficeTypeFieldIndex.VotUpdateBy, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotUpdateBy, value); }
		}

		/// <summary> Gets / sets the value of the VotUpdatedOn field.<br/>
		/// <br/>Table field characteristics (type, properties, default value, etc.):<br/>
		/// - Type: DateTime, Required: false, PK: false, Identity: false, IdentitySeed: 0, Precision: 0, Scale: 0, Size: 8, Default: ''<br/>
		/// - Nullable: NO, MaxLength: 8.
		/// </summary>
		public virtual System.DateTime VotUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselOfficeTypeFieldIndex.VotUpdatedOn, true); }
			set	{ SetValue((int)VesselOfficeTypeFieldIndex.VotUpdatedOn, value); }
		}

		/// <summary> Gets the custom properties hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable at the type level</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets the custom properties hashtable per field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselOfficeTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable at the type level</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselOfficeTypeEntity.CustomProperties;}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselOfficeServiceEntity' which are related to this entity via a relation of type '1:n'. </summary>
		[TypeContainedAttribute(typeof(VesselOfficeServiceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOfficeServiceEntity> VesselOfficeServices
		{
			// Lazily creates the collection and links it back through the "VesselOfficeType"
			// property on each service.
			get { return GetOrCreateEntityCollection<VesselOfficeServiceEntity, VesselOfficeServiceEntityFactory>("VesselOfficeType", true, false, ref _vesselOfficeServices); }
		}

		/// <summary> Gets the InheritanceHierarchyType value which indicates which entity inheritance type is used
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype. This property always returns false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeTypeEntity; 
			}
		}




		#endregion




		/// <summary>
		/// Notifies the entity that initialization was completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
			
			
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotPrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotUpdatedOn", fieldHashtable);
		}
		#endregion
	}
}
