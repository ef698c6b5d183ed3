using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CrewFormField'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrewFormFieldEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Static Fields
		
		/// <summary>
		/// Per-type custom property tables, shared by every instance and filled once by the static
		/// constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CrewFormFieldEntity()
		{
			// Runs once per type before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		/// <summary>CTor</summary>
		public CrewFormFieldEntity():base("CrewFormFieldEntity")
		{
			// A new entity starts with freshly created fields and no validator, so it reads as new
			// until fetched or saved.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewFormFieldEntity(IEntityFields2 fields):base("CrewFormFieldEntity")
		{
			// Uses the supplied fields object as is; a null here falls back to CreateFields in
			// InitClassEmpty.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewFormFieldEntity</param>
		public CrewFormFieldEntity(IValidator validator):base("CrewFormFieldEntity")
		{
			// A null validator is accepted and simply leaves the entity without custom validation.
			InitClassEmpty(validator, null);
		}
		/// <summary>CTor</summary>
		/// <param name="frmId">PK value for CrewFormField which data should be fetched into this CrewFormField object</param>
		public CrewFormFieldEntity(System.String frmId):base("CrewFormFieldEntity")
		{
			// Fields must exist before FrmId is assigned, because the setter writes into them.
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched until an adapter loads the entity.
			this.FrmId = frmId;
		}
		/// <summary>CTor</summary>
		/// <param name="frmId">PK value for CrewFormField which data should be fetched into this CrewFormField object</param>
		/// <param name="validator">The custom validator object for this CrewFormFieldEntity</param>
		public CrewFormFieldEntity(System.String frmId, IValidator validator):base("CrewFormFieldEntity")
		{
			// Initialization comes first so the key is written into the new fields and checked by
			// the supplied validator.
			InitClassEmpty(validator, null);
			this.FrmId = frmId;
		}
	
		/// <summary>Protected CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewFormFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base constructor restores the fields itself, so field info fixup is
			// only needed for the other serialization modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity declares no navigator properties, so every name is handed to the partial
			// hook.
			switch(propertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>Collection with the relations for this field, or an empty collection if no relations are specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance access point for the runtime, delegating to the static lookup.
			return CrewFormFieldEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>Collection with the relations for this field, or an empty collection if no relations are specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always returns a new, empty collection because no field of this entity takes part in
			// a relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		
		/// <summary>Checks whether there are any having relations with the EntityName provided in the propertyName parameter.</summary>
		/// <param name="propertyName">Name of the Navigator property which should be used for the check.</param>
		/// <returns>True if there is at least one relation between this object and the Navigator property specified. False otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero because this entity has no one-way relations of its own; the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks about all relations, which here reduces to the
					// base result.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityusing a particular relation.</param>
		/// <param name="fieldName">Name of the field in this entity in which relatedEntity should be set.</param>
		/// <remarks>No recursion is performed. If an entity is collection type, it will add the relatedEntity param to that collection.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No relations exist, so any related entity passed in is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property associated to the relation specified by its name. In case of multi-entity collections, performs a remove. In case of single entity relations, sets the specified property to null.</summary>
		/// <param name="relatedEntity">Entity which holds the relation with this entity</param>
		/// <param name="fieldName">Name of the field in this entity which represents the relation with the entity of type relatedEntityType, or name of the property of this entity which represents the relation</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating whether to signal the related entity in a many-to-one relation that a particular entity was removed</param>
		/// <remarks>No recursion is performed. If relatedEntity is of type EntityCollection, relatedEntity will be removed from that collection.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No relations exist, so there is nothing to unset for any field name.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to. These are so-called 'both-way' relations, where the relation is set from this entity to another entity. </summary>
		/// <returns>List with entities this entity has a relation with, which should be persisted after calling a save for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty list: a save of this entity never cascades to entities it refers to.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to and which have an FK pointing to this entity. </summary>
		/// <returns>List with entities this entity has a two-way relation with, which should be persisted after calling a save for this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty list: no entity holds a foreign key to this one through a mapped relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections this entity has a relation to. </summary>
		/// <returns>List with EntityCollections this entity has a relation with, which should be persisted after calling a save for this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No member collections exist, so recursive saves find nothing to process here.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Checks whether there are member collections with data in it.</summary>
		/// <returns>Returns true if there is at least one member collection with data in it, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no own collections only the base class can report populated data.
			return false ||
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Adds all the collections which are member of this entity and all of its subtypes, to the collectionQueue </summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue to add booleans which indicate if collections are required. Used for prefetch paths. One boolean for every collection which is added to collectionsQueue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Adds nothing itself, so the queue and the requiredQueue stay paired one to one with
			// what the base adds.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// No related data is exposed, so callers always get an empty dictionary.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Included Code

		#endregion
		
		private void InitClassMembers()
		{
			// Injection runs before the completion hook so injected members are ready when partial
			// code reacts.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level table stays empty; no custom properties are declared for the type.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			// Each field gets its own empty table so callers can look up any field name without a
			// missing-key failure.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must match the property names exactly, because lookups are made by field name.
			_fieldsCustomProperties.Add("FrmCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmContractFieldName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmDbfieldName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmDisplayName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmFormFieldName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator which will be used for validating this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			    // Fields are set before the validator and member init so later steps can read
			    // field values.
			    this.Fields = fields ?? CreateFields();
			    this.Validator = validator;
			// Member init runs after fields exist; the user code region and OnInitialized follow
			// it.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			
			// __LLBLGENPRO_USER_CODE_REGION_END

			
			OnInitialized();
		}



		#region Custom Property Hashtable Setup
		/// <summary> Relations object, used by LLBLGen Pro runtime to get relation information.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewFormFieldRelations Relations 
		{ 
			// Returns a new relations object on every read; the object is not cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewFormFieldRelations();}
		}
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CrewFormFieldEntity.CustomProperties;}}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewFormFieldEntity.FieldsCustomProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		
		/// <summary>Gets or sets the FrmCancelled field. Mapped on target field 'FrmCancelled'.<br/><br/></summary>
		public virtual System.Boolean FrmCancelled
		{
			// Casts straight to bool, so reading a field that holds null would throw instead of
			// returning a default.
			get { return (bool)GetValue((int)CrewFormFieldFieldIndex.FrmCancelled, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmCancelled, value); }
		}
		/// <summary>Gets or sets the FrmContractFieldName field. Mapped on target field 'FrmContractFieldName'.<br/><br/></summary>
		public virtual System.String FrmContractFieldName
		{
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmContractFieldName, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmContractFieldName, value); }
		}
		/// <summary>Gets or sets the FrmCreatedBy field. Mapped on target field 'FrmCreatedBy'.<br/><br/></summary>
		public virtual System.String FrmCreatedBy
		{
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmCreatedBy, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmCreatedBy, value); }
		}
		/// <summary>Gets or sets the FrmCreatedOn field. Mapped on target field 'FrmCreatedOn'.<br/><br/></summary>
		public virtual System.DateTime FrmCreatedOn
		{
			// Cast to DateTime is non-nullable; an unset date field would fail on read.
			get { return (System.DateTime)GetValue((int)CrewFormFieldFieldIndex.FrmCreatedOn, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmCreatedOn, value); }
		}
		/// <summary>Gets or sets the FrmDbfieldName field. Mapped on target field 'FrmDBFieldName'.<br/><br/></summary>
		public virtual System.String FrmDbfieldName
		{
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmDbfieldName, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmDbfieldName, value); }
		}
		/// <summary>Gets or sets the FrmDisplayName field. Mapped on target field 'FrmDisplayName'.<br/><br/></summary>
		public virtual System.String FrmDisplayName
		{
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmDisplayName, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmDisplayName, value); }
		}
		/// <summary>Gets or sets the FrmFormFieldName field. Mapped on target field 'FrmFormFieldName'.<br/><br/></summary>
		public virtual System.String FrmFormFieldName
		{
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmFormFieldName, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmFormFieldName, value); }
		}
		/// <summary>Gets or sets the FrmId field. Mapped on target field 'FrmId'.<br/><br/></summary>
		public virtual System.String FrmId
		{
			// String primary key; on save a null value may be filled in by the key generator in
			// OnBeforeEntitySave.
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmId, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmId, value); }
		}
		/// <summary>Gets or sets the FrmUpdatedBy field. Mapped on target field 'FrmUpdatedBy'.<br/><br/></summary>
		public virtual System.String FrmUpdatedBy
		{
			get { return (string)GetValue((int)CrewFormFieldFieldIndex.FrmUpdatedBy, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmUpdatedBy, value); }
		}
		/// <summary>Gets or sets the FrmUpdatedOn field. Mapped on target field 'FrmUpdatedOn'.<br/><br/></summary>
		public virtual System.DateTime FrmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormFieldFieldIndex.FrmUpdatedOn, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.FrmUpdatedOn, value); }
		}
		/// <summary>Gets or sets the Rowguid field. Mapped on target field 'rowguid'.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Mapped on the lowercase 'rowguid' column while the property name is Pascal case.
			get { return (System.Guid)GetValue((int)CrewFormFieldFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewFormFieldFieldIndex.Rowguid, value); }
		}
		
		/// <summary> The relationship type member which is set for this entity in a multi-type scenario.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;  } }

		/// <summary>Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormFieldEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Adds the serialization data of this entity.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The user region only runs for non-Fast serialization, matching the fixup condition
			// in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Base serialization always runs regardless of optimization mode.
			base.GetObjectData(info, context);
		}
		

		/// <summary> Returns an implementation of the RelationCollection class. This relationcollection contains all IEntityRelation objects
		/// which form the relations of this entity with other entities.</summary>
		/// <returns>Collection filled with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on every call, returning whatever relations it
			// defines.
			return new CrewFormFieldRelations().GetAllRelations();
		}
		
		#region Custom SALinq Support

		#endregion
		
		#region Custom IEntityCore/EntityCore code

		/// <summary> Creates a new IEntityFactory2 object which knows how to create a specific Entity object.</summary>
		/// <returns>A newly created IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factory instances are cached per type, so repeated calls reuse one factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewFormFieldEntityFactory));
		}
		/// <summary>Adds the member collections of this entity to the collection queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}		
		/// <summary>Gets the member collections queue from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		#endregion

		#region Included Code

		#endregion
		#endregion
	}
}
