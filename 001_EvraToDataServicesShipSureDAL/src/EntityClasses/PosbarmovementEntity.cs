using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posbarmovement'.<br/><br/></summary>
	[Serializable]
	public partial class PosbarmovementEntity : CommonEntityBase
	{
		private EntityCollection<PosporteventEntity> _posportevents;
		private EntityCollection<PosseapassageEntity> _posseapassages;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Posportevents</summary>
			public static readonly string Posportevents = "Posportevents";
			/// <summary>Member name Posseapassages</summary>
			public static readonly string Posseapassages = "Posseapassages";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PosbarmovementEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public PosbarmovementEntity():base("PosbarmovementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosbarmovementEntity(IEntityFields2 fields):base("PosbarmovementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator instance which will be used to validate this entity.</param>
		public PosbarmovementEntity(IValidator validator):base("PosbarmovementEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor. This one will not work for entities which have a composite primary key or an identity column as their PK.</summary>
		/// <param name="pbmId">PK value for Posbarmovement which data should be fetched into this Posbarmovement object</param>
		public PosbarmovementEntity(System.String pbmId):base("PosbarmovementEntity")
		{
			InitClassEmpty(null, null);
			this.PbmId = pbmId;
		}
		
		/// <summary> CTor. This one will not work for entities which have a composite primary key or an identity column as their PK.</summary>
		/// <param name="pbmId">PK value for Posbarmovement which data should be fetched into this Posbarmovement object</param>
		/// <param name="validator">The custom validator object for this PosbarmovementEntity</param>
		public PosbarmovementEntity(System.String pbmId, IValidator validator):base("PosbarmovementEntity")
		{
			InitClassEmpty(validator, null);
			this.PbmId = pbmId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosbarmovementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
	
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));
				_posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is added to the Parent property.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;			
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets the relations of this entity, which are of type m:1 and point to a PK field. (so the opposite field of these relations point to the PK of this entity) </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which are of type m:1 and point to a PK field. (so the opposite field of these relations point to the PK of this entity) </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "Posportevents":
					relations.Add(PosbarmovementEntity.Relations.PosporteventEntityUsingPbmIdBarMovement);
					break;
				case "Posseapassages":
					relations.Add(PosbarmovementEntity.Relations.PosseapassageEntityUsingSpaBarMovement);
					break;
				default:
					break;
			}
		
			return relations;
		}
		/// <summary>Checks itself for inconsistencies. Only called when LLBLGenProIsDirty is false but the related entity hints it's changed, despite that. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInconsistentRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfInconsistentRelations > 0)|| base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Performs the insert of a related entity in memory only. Used by SetRelatedEntity implementations to alter the in-memory state of the object graph without triggering db actions.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which has to be used to associate the two entities with each other.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes an existing entity from the in-memory related entity collection of this entity. Used by SetRelatedEntity and UnsetRelatedEntity implementations</summary>
		/// <param name="relatedEntity">entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which has to be used to unset the relation between the two entities.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the related entity's UnsetRelatedEntity method to unset the relationship at that entity. Is not necessary to process before.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Posportevents":
					this.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					this.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all directly depending IEntity2 instances, so entities referenced using one-to-one relations from this entity. </summary>
		/// <returns>A List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list with all directly depending IEntity2 instances, so entities referenced using many-to-one relations from this entity. This excludes hierarchical recursive relations. Override to fill the list for a particular entity.</summary>
		/// <returns>A List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list with all collections depending on this entity, so all collections where this entity is the 'one' side of. This excludes optional hierarchical recursive relations.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Posportevents);
			toReturn.Add(this.Posseapassages);
			return toReturn;
		}

		
#if !CF

		/// <summary> Adds the member data of this entity to the serialization info for binary serialization. It will serialize all nested objects as well.</summary>
		/// <param name="info">Serialization Info object</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_posportevents", ((_posportevents!=null) && (_posportevents.Count>0) && !this.MarkedForDeletion)?_posportevents:null);
				info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count>0) && !this.MarkedForDeletion)?_posseapassages:null);
			}

			base.GetObjectData(info, context);
		}
#endif


		/// <summary> Gets all relations of this entity. </summary>
		/// <returns>All the relations in which this entity is used in</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosbarmovementRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this parent entity with an external parent. Used to set up a prefetch path element which will create efficient SQL queries for related entity retrieval. Overridden in subclasses</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket bucket = new  RelationPredicateBucket();
			bucket.PredicateExpression.Add(PosporteventFields.PbmIdBarMovement == this.PbmId);
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this parent entity with an external parent. Used to set up a prefetch path element which will create efficient SQL queries for related entity retrieval. Overridden in subclasses</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			IRelationPredicateBucket bucket = new  RelationPredicateBucket();
			bucket.PredicateExpression.Add(PosseapassageFields.SpaBarMovement == this.PbmId);
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 object which is the matching entityfactory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosbarmovementEntityFactory));
		}

		/// <summary>Adds to a queue the member entity collections (so only entities where this entity is the 'one' side) which will have to be saved after the save of this entity. (So in FIFO queue)</summary>
		/// <param name="collectionsQueue">The queue to enqueue the member entity collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_posportevents);
			collectionsQueue.Enqueue(_posseapassages);
		}
		
		/// <summary>
		/// Gets the queue of member entity collections from collectionsQueue queue, can be used during the save or delete action
		/// of this rec      
		/// </summary>
		/// <param name="collectionsQueue">The queue to dequeue the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_posportevents = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
			_posseapassages = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity instance has any member collections with items</summary>
		/// <returns>true if there are active member collections with items</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_posportevents != null);
			toReturn |= (_posseapassages != null);
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Fills the queue with collections as needed. So for each member collection whose value is null, add the value from requiredQueue</summary>
		/// <param name="collectionsQueue">The queue to enqueue the member entity collections into.</param>
		/// <param name="requiredQueue">The queue to dequeue required information from</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
		}
		
		/// <summary>Returns a dictionary of related elements, contained in a dictionary with the key set to the member name of the related entity.</summary>
		/// <returns>A dictionary with keys and value pairs of related entities. The key is the member variable name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Posportevents", (object)this._posportevents);
			toReturn.Add("Posseapassages", (object)this._posseapassages);
			return toReturn;
		}

#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Class Initialization
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Custom Methods
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of 'OneToMany' type, for this entity.</summary>
		/// <returns>
		/// Prefetch path element, which can be used in a prefetch path.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPosportevents 
		{ 
			get 
			{ 
				return new PrefetchPathElement2(new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))),				(IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosbarmovementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		} 
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of 'OneToMany' type, for this entity.</summary>
		/// <returns>
		/// Prefetch path element, which can be used in a prefetch path.
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages 
		{ 
			get 
			{ 
				return new PrefetchPathElement2(new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))),				(IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosbarmovementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);		} 
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return PosbarmovementEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the specified fieldIndex. </summary>
		/// <remarks>Only available when running in the designer.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the flavor of the current entity instance.</summary>
		/// <remarks>Only available when running in the designer.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosbarmovementEntity.FieldsCustomProperties;}
		}
		#endregion
			#region Class Property Declarations

		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosbarmovementRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosbarmovementRelations(); }
		}

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The CreatedBy property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_created_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, Not PK<br/></remarks>
		public virtual System.String PbmCreatedBy
		{
			get { return (System.String)GetValue((int)PosbarmovementFieldIndex.PbmCreatedBy, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmCreatedBy, value); }
		}
		/// <summary> The CreatedOn property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_created_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, Not PK<br/></remarks>
		public virtual System.DateTime PbmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosbarmovementFieldIndex.PbmCreatedOn, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmCreatedOn, value); }
		}
		/// <summary> The PbmId property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 36<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, PK<br/></remarks>
		public virtual System.String PbmId
		{
			get { return (System.String)GetValue((int)PosbarmovementFieldIndex.PbmId, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmId, value); }
		}
		/// <summary> The PbmIsDeleted property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_is_deleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, Not PK<br/></remarks>
		public virtual System.Boolean PbmIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PosbarmovementFieldIndex.PbmIsDeleted, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmIsDeleted, value); }
		}
		/// <summary> The PbmUpdatedBy property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_updated_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, Not PK<br/></remarks>
		public virtual System.String PbmUpdatedBy
		{
			get { return (System.String)GetValue((int)PosbarmovementFieldIndex.PbmUpdatedBy, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmUpdatedBy, value); }
		}
		/// <summary> The PbmUpdatedOn property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_updated_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, Not PK<br/></remarks>
		public virtual System.DateTime PbmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosbarmovementFieldIndex.PbmUpdatedOn, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmUpdatedOn, value); }
		}
		/// <summary> The PbmValue property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."pbm_value"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK): Nullable, Not PK<br/></remarks>
		public virtual System.String PbmValue
		{
			get { return (System.String)GetValue((int)PosbarmovementFieldIndex.PbmValue, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.PbmValue, value); }
		}
		/// <summary> The Rowguid property of the Entity Posbarmovement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posbarmovement"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK): Not Nullable, Not PK<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosbarmovementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosbarmovementFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PosporteventEntity' which has a one-to-many relation with the current entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PosporteventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents
		{
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("Posbarmovement", true, false, ref _posportevents); }
		}

		/// <summary> Gets / sets related entity of type 'PosseapassageEntity' which has a one-to-many relation with the current entity.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(PosseapassageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("Posbarmovement", true, false, ref _posseapassages); }
		}
	
		/// <summary>Gets the inheritance hierarchy type of this entity (or of the entity it is a subtype of)</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Gets whether or not this entity is a subtype or in a subtype hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosbarmovementEntity; } }
		#endregion
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IValidityAware

		public event EventHandler ValidationChanged;

	
		/// <summary>
		/// Indicates whether the current entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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

		#endregion

		#region Validation
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Auditing
		/// <summary>
		/// Even though setting the CreatedBy and CreatedOn properties is a business logic responsibility, an argument can be made
		/// for the framework to provide this functionality as convenience.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = System.DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>
		/// Overrides setting for supplementing/ overriding OnSaving event
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region OnSaving

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValuePair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (this.IsNew)
			{
				// Since there is no identity for string, we need to generate one before save.
				if (this.PrimaryKeyFields.Count == 1)
				{
					 if (this.PrimaryKeyFields[0].DataType == typeof(string))
					 {
						 if (this.PrimaryKeyFields[0].CurrentValue == null)
						 {
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						 }
					 }
				}
			 }
		}

		#endregion

		
		#region Validation
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
