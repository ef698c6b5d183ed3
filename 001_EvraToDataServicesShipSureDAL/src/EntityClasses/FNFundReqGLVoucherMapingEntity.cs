using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNFundReqGLVoucherMaping'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public partial class FNFundReqGLVoucherMapingEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FNFundReqGLVoucherMapingEntity()
		{
			// Runs once per type, so every instance shares the same two dictionaries; field names
			// here must match the mapped property names or per-field lookups by name miss.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public FNFundReqGLVoucherMapingEntity()
			: base("FNFundReqGLVoucherMapingEntity")
		{
			// Every constructor funnels through InitClassEmpty so fields, validator and dependency
			// injection are set up the same way; setting a property before this call would fail
			// because Fields is still unset.
			InitClassEmpty(null,null);
		}

		/// <summary> CTor </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNFundReqGLVoucherMapingEntity(IEntityFields2 fields)
			: base("FNFundReqGLVoucherMapingEntity")
		{
			// A null fields object makes InitClassEmpty create a fresh field set instead.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNFundReqGLVoucherMapingEntity</param>
		public FNFundReqGLVoucherMapingEntity(IValidator validator)
			: base("FNFundReqGLVoucherMapingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fvmId">PK value for FNFundReqGLVoucherMaping which data should be fetched into this FNFundReqGLVoucherMaping object</param>
		public FNFundReqGLVoucherMapingEntity(System.String fvmId):base("FNFundReqGLVoucherMapingEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key after initialization only sets the value; nothing is fetched here,
			// so the entity stays new until a fetch fills it.
			this.FvmId = fvmId;
		}

		/// <summary> CTor</summary>
		/// <param name="fvmId">PK value for FNFundReqGLVoucherMaping which data should be fetched into this FNFundReqGLVoucherMaping object</param>
		/// <param name="validator">The custom validator object for this FNFundReqGLVoucherMapingEntity</param>
		public FNFundReqGLVoucherMapingEntity(System.String fvmId, IValidator validator):base("FNFundReqGLVoucherMapingEntity")
		{
			InitClassEmpty(validator, null);
			this.FvmId = fvmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FNFundReqGLVoucherMapingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// With fast serialization the base class restores state itself; in every other mode
			// field metadata has to be re-attached after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity declares no navigation properties, so every name falls through to the
			// partial hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field specified</summary>
		/// <param name="fieldName">Name of field to target.</param>
		/// <returns>A collection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override delegates to the static version so callers without an instance
			// get the same result.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for the field specified</summary>
		/// <param name="fieldName">Name of field to target.</param>
		/// <returns>A collection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty: no field of this entity maps onto a relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks one way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToTargetingEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// With no relation counted locally, the answer comes entirely from the base class.
			return numberOfRelationsToTargetingEntities > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity to the property as specified by the parameters.</summary>
		/// <param name="relatedEntity">IEntity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set property for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity from the property as specified by the parameters.</summary>
		/// <param name="relatedEntity">IEntity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation to unset property for.</param>
		/// <param name="signalRelatedEntityManyToOne">True iff the unset action should also signal the back reference of a set m:1 element, false otherwise.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Collects the related entities which are depending on this entity, which will be deleted before this entity can be deleted. I.e. current entity will be referenced by the returned
		/// related entities.</summary>
		/// <returns>Collection with all the depending related entity types.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so a delete never has to remove other rows first.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Collects the related entities which are depended on by this entity, which means they have to be saved before this entity is saved, or a check constraint error will occur.
		/// I.e. current entity will reference the returned related entities.</summary>
		/// <returns>Collection with all the depended on related entity types.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Nothing has to be saved before this entity, so a save of it stands alone in the save
			// order.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects all the member entity collections in a list. </summary>
		/// <returns>Collection with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Writes the data of this entity for serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Empty because there are no related members to write; the base call below still has
			// to run in every mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the related data of the currently contained entities as a dictionary</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary>Gets all relations of this entity, including optional relations</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call rather than cached.
			return new FNFundReqGLVoucherMapingRelations().GetAllRelations();
		}

		/// <summary>Gets the factory to use</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by type, so repeated calls reuse one
			// instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(FNFundReqGLVoucherMapingEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue (recursive).</summary>
		/// <param name="collectionsQueue">Queue to append to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue (recursive).</summary>
		/// <param name="collectionsQueue">Queue to get from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates member entity collections queue for deletion (recursive).</summary>
		/// <param name="collectionsQueue">Queue to append the collections to.</param>
		/// <param name="requiredQueue">Queue to append the 'required' status of the collections to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
				base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection must run before the completion hook so partial code in that hook can rely
			// on injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataBinding and Silverlight property mechanisms.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables start empty; per-field entries exist only so name lookups for every
			// mapped field succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FvmVoucherNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNFundReqGLVoucherMapingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the initializing hook sees no fields, and OnInitialized sees fields,
			// validator and injected members in place.
			OnInitializing();
			// Passing in a fields object replaces the generated set, so it must match this
			// entity's field layout.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNFundReqGLVoucherMapingRelations Relations 
		{
			// Each access allocates a new relations object.
			get { return new FNFundReqGLVoucherMapingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			// Returns the shared static dictionary itself, so changes through it affect every
			// instance.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns the custom properties for this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Returns the custom properties for the fields of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CoyId property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.CoyId</remarks>
		public virtual System.String CoyId
		{
			// The generated index enum ties each property to its field slot; reordering that enum
			// without regenerating would read the wrong column.
			get { return (System.String)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.CoyId, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.CoyId, value); }
		}
		/// <summary> The FrmId property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FrmId</remarks>
		public virtual System.String FrmId
		{
			get { return (System.String)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FrmId, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FrmId, value); }
		}
		/// <summary> The FvmCreatedBy property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FvmCreatedBy</remarks>
		public virtual System.String FvmCreatedBy
		{
			get { return (System.String)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmCreatedBy, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmCreatedBy, value); }
		}
		/// <summary> The FvmCreatedOn property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FvmCreatedOn</remarks>
		public virtual System.DateTime FvmCreatedOn
		{
			// The cast assumes a value is present; an unset DateTime field would not be null here,
			// so audit stamping fills these before save.
			get { return (System.DateTime)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmCreatedOn, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmCreatedOn, value); }
		}
		/// <summary> The FvmId property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FvmId</remarks>
		public virtual System.String FvmId
		{
			get { return (System.String)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmId, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmId, value); }
		}
		/// <summary> The FvmUpdatedBy property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FvmUpdatedBy</remarks>
		public virtual System.String FvmUpdatedBy
		{
			get { return (System.String)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedBy, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedBy, value); }
		}
		/// <summary> The FvmUpdatedOn property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FvmUpdatedOn</remarks>
		public virtual System.DateTime FvmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedOn, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmUpdatedOn, value); }
		}
		/// <summary> The FvmVoucherNo property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.FvmVoucherNo</remarks>
		public virtual System.String FvmVoucherNo
		{
			get { return (System.String)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmVoucherNo, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.FvmVoucherNo, value); }
		}
		/// <summary> The Rowguid property of the Entity FNFundReqGLVoucherMaping<br/><br/></summary>
		/// <remarks>Mapped on database field FNFundReqGLVoucherMaping.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			// Guid is a value type, so the same cast rule as the date fields applies.
			get { return (System.Guid)GetValue((int)FNFundReqGLVoucherMapingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFundReqGLVoucherMapingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of any inheritance hierarchy, so no subtype filtering is applied.
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating whether this entity instance is a subtype of any other entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the value of the LLBLGenProEntityName property.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value must match the generated EntityType entry for this class, or factories
			// and type checks resolve to another entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFundReqGLVoucherMapingEntity; }
		}

		/// <summary> Performs custom initializing work after the entity class object's class members and field objects have been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

	}
}
