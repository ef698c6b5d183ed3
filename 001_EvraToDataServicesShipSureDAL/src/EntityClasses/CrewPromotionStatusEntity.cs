using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPromotionStatus'.<br/><br/></summary>
	[Serializable]
	public partial class CrewPromotionStatusEntity : CommonEntityBase
		
	{
		/// <summary>
		/// Map from field name to a rule that returns an error message, or null or empty when the
		/// field is valid. It is per instance and starts empty, so only code that adds entries
		/// gives ValidateThis something to check.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Shared by all instances and filled once by the static constructor. The public getters
		/// hand out these same dictionaries, so changes made through them affect every instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewPromotionStatusEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPromotionStatusEntity"/> class.</summary>
		public CrewPromotionStatusEntity():base("CrewPromotionStatusEntity")
		{
			// Every constructor that builds a new entity goes through InitClassEmpty, so fields,
			// validator and initialization hooks are set up the same way in each case.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPromotionStatusEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public CrewPromotionStatusEntity(IEntityFields2 fields):base("CrewPromotionStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPromotionStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPromotionStatusEntity</param>
		public CrewPromotionStatusEntity(IValidator validator):base("CrewPromotionStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewPromotionStatusEntity"/> class.</summary>
		/// <param name="cpsId">PK value for CrewPromotionStatus which data should be fetched into this CrewPromotionStatus object</param>
		public CrewPromotionStatusEntity(System.Int32 cpsId):base("CrewPromotionStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, since the fields collection it is written
			// into is created there.
			CpsId = cpsId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewPromotionStatusEntity"/> class.</summary>
		/// <param name="cpsId">PK value for CrewPromotionStatus which data should be fetched into this CrewPromotionStatus object</param>
		/// <param name="validator">The custom validator object for this CrewPromotionStatusEntity</param>
		public CrewPromotionStatusEntity(System.Int32 cpsId, IValidator validator):base("CrewPromotionStatusEntity")
		{
			InitClassEmpty(validator, null);
			CpsId = cpsId;
		}

		/// <summary>Protected constructor, for construction object from the persistent storage (e.g. a database). Only useful in entity inheritance scenarios.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPromotionStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast optimization the base class handles field restoration itself.
			// Otherwise the field info provider is needed to rebuild field metadata after
			// deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Sets the internal parameter related to this entity to the IEntity instance passed</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			string fixedUpPropertyName = propertyName;

			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic queries on related data.</summary>
		/// <param name="fieldName">Fieldname where a relation exists on.</param>
		/// <returns>Hashed list of relations for the fieldname specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Every field name returns an empty relation collection, because the entity has no
			// mapped relations.
			return CrewPromotionStatusEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic queries on related data.</summary>
		/// <param name="fieldName">Fieldname where a relation exists on.</param>
		/// <returns>Hashed list of relations for the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			string fixedUpFieldName = fieldName;

			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// returns if this entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			string fixedUpPropertyName = propertyName;
			// Null names are turned into an empty string so the switch can take them. Every name
			// falls into the default branch.
			switch(propertyName ?? string.Empty)
			{
				default:
					if(fixedUpPropertyName!=null)
					{ 
						numberOfOneWayRelations = 0;
					}
					else
					{
						numberOfOneWayRelations = 0;
					}
					break;
			}
			// This entity declares no relations of its own, so the answer always comes from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid relation property name, it will set it, otherwise
		/// it will throw an exception </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityy</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <exception cref="ORMException">When the propertyname is unknown</exception>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			string fixedUpFieldName = fieldName;
			switch(fieldName ?? string.Empty)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. Uses the related entity fieldname to find the private member to set to null.</summary>
		/// <param name="relatedEntity">The related entity, used to check if it required to delete the related entity because it is marked for deletion. </param>
		/// <param name="fieldName">Name of the related entity fieldname</param>
		/// <param name="signalRelatedEntityManyToOne">Unsets also related entities that have a foreign key to this entity. Otherwise
		/// the relation on the opposite side object is left untouched. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			string fixedUpFieldName = fieldName;
			switch(fieldName ?? string.Empty)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a list of all the related entities which are depending on this entity, thus are in a dependent PK/FK relation with this entity</summary>
		/// <returns>Transformed list of variuos related entities in a dependent relationship with this entity (so this entity has an FK pointing to them and this entity is the depending entity in the relation)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		
		/// <summary>Gets a list of all the related entities which are depended on this entity, thus are in a depended PK/FK relation with this entity</summary>
		/// <returns>Transformed list of variuos related entities in a depended relationship with this entity (so this entity have a related entity which has an FK pointing to this entity)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all directly related entity collections, as two way or one way many to one relations (so 1:n)</summary>
		/// <returns>Transformed list of variuos directly related entity collections (so 1 : n ).</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}
		
		
		/// <summary>Serializes this entity using the standard .NET serializer. Only useful in entity inheritance scenarios, to be able to serialize an entityinstance to a base class. Silverlight / .NET 3.5 compatible</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>Required for binary serialization support in .NET</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}


		/// <summary>Returns all related data objects, which are related with this entity by virtue of being a member of this entity's entity collections. If there are no such collections, or none with items, an empty dictionary is returned.</summary>
		/// <returns>Dictionary with per member-entity-collection name a list with related data objects.</returns>
		/// <remarks>Used by GetMemberEntityCollectionsAsDataSet().</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary>Creates a new RelationCollection object with all the relations available to entities of this type.</summary>
		/// <returns>RelationCollection with the relations objects for this type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPromotionStatusRelations().GetAllRelations();
		}



		/// <summary>Creates a new entity factory for entities of this type.</summary>
		/// <returns>A newly created entity factory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPromotionStatusEntityFactory));
		}

		/// <summary>Gets all top level 1:n collections without the related entities populated (empty)</summary>
		/// <param name="collectionsQueue">Collection dictionary to fill</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Retrieve an entity collection for use as one of the top level members</summary>
		/// <param name="collectionsQueue">Populated queue to retrieve the right collection from. TIt SHOULD contain the right collection but
		/// due to some factor this might have been altered outside of the control of this method.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		


		/// <summary>Determines whether any of the member entity collections of this entity is populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		
		/// <summary>Creates all relevant collection member entities so that each relevant member variable which is an EntityCollection is set. As a result the particular
		/// EntityCollections are created. For example CustomerEntity would get created OrderCollection set up because CustomerEntity has a relation in its metadata to
		/// create OrderCollection</summary>
		/// <param name="collectionsQueue">Queue containing already created collections</param>
		/// <param name="requiredQueue">Queue which stores bool values if a corresponding collection should be filled or not. If true, add the entity collection and fill it,
		/// if false, add one but don't fill it.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Uses code generation to initialize the custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty property table. Adding a field to the entity
			// without a matching entry here leaves that field out of FieldsCustomProperties.
			_fieldsCustomProperties.Add("CpsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsDefaultSearch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsExcluded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPromotionStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh field set is created. A supplied set is
			// used as is, not copied here.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialization runs after Fields and Validator are assigned, so dependency
			// injection and the completion hook can already read both.
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object with the relations this entity has to other entities.</summary>
		public static RelationClasses.CrewPromotionStatusRelations Relations
		{
			// A new relations object is created on each access; nothing is cached.
			get { return new CrewPromotionStatusRelations(); }
		}

		/// <summary>Returns all the custom property - value pairs which have been specified on entity-type level. The returned Dictionary is in fact the static member of this class, so will also contain the
		/// hidden ones. If you modify it, please ensure the object state is kept consistent (that is, either all available and filled, or none of them available) </summary>
		/// <value>IDictionary(Of System.String, System.String) containing all the property - value pairs which were specified on entity-type level for this entity.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a hashtable with as key the name of a field of this entity, and as value a second hashtable with property - value pairs as set in the custom properties for that field. 
		/// The returned Dictionary is in fact the static member of this class, so will also contain the hidden ones. If you modify it,
		/// please ensure the object state is kept consistent (that is, either all available and filled, or none of them available) </summary>
		/// <value>IDictionary(Of System.String, System.Collections.Generic.IDictionary(Of System.String, System.String)) </value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns all the custom property - value pairs which have been specified on entity-type level. The returned Dictionary is in fact the static member of this class, so will also contain the hidden ones.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a hashtable with as key the name of a field of this entity, and as value a second hashtable with property - value pairs as set in the custom properties for that field. The returned Dictionary is in fact the static member of this class, so will also contain the hidden ones.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CpsActive property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsActive"<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: 1<br/></remarks>
		public virtual System.Boolean CpsActive
		{
			// The column is an integer with default 1 but is exposed as a boolean, so stored
			// values are read through the framework's conversion to true or false.
			get { return (bool)GetValue((int)CrewPromotionStatusFieldIndex.CpsActive, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsActive, value); }
		}

		/// <summary> The CpsCancelled property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: 0<br/></remarks>
		public virtual System.Boolean CpsCancelled
		{
			get { return (bool)GetValue((int)CrewPromotionStatusFieldIndex.CpsCancelled, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsCancelled, value); }
		}

		/// <summary> The CpsCreatedBy property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.String CpsCreatedBy
		{
			get { return (string)GetValue((int)CrewPromotionStatusFieldIndex.CpsCreatedBy, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsCreatedBy, value); }
		}

		/// <summary> The CpsCreatedOn property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.DateTime CpsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPromotionStatusFieldIndex.CpsCreatedOn, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsCreatedOn, value); }
		}

		/// <summary> The CpsDefaultSearch property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsDefaultSearch"<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: 0<br/></remarks>
		public virtual System.Boolean CpsDefaultSearch
		{
			get { return (bool)GetValue((int)CrewPromotionStatusFieldIndex.CpsDefaultSearch, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsDefaultSearch, value); }
		}

		/// <summary> The CpsDesc property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsDesc"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.String CpsDesc
		{
			get { return (string)GetValue((int)CrewPromotionStatusFieldIndex.CpsDesc, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsDesc, value); }
		}

		/// <summary> The CpsExcluded property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsExcluded"<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: 0<br/></remarks>
		public virtual System.Boolean CpsExcluded
		{
			get { return (bool)GetValue((int)CrewPromotionStatusFieldIndex.CpsExcluded, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsExcluded, value); }
		}

		/// <summary> The CpsId property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsId"<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true , false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.Int32 CpsId
		{
			// CpsId is the sole primary key and is not an identity column, so a new row needs its
			// value set before it is inserted.
			get { return (int)GetValue((int)CrewPromotionStatusFieldIndex.CpsId, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsId, value); }
		}

		/// <summary> The CpsUpdatedBy property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.String CpsUpdatedBy
		{
			get { return (string)GetValue((int)CrewPromotionStatusFieldIndex.CpsUpdatedBy, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsUpdatedBy, value); }
		}

		/// <summary> The CpsUpdatedOn property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.CpsUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.DateTime CpsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPromotionStatusFieldIndex.CpsUpdatedOn, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.CpsUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewPromotionStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPromotionStatus.rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: (null)<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Maps to the lowercase rowguid column, and it is not nullable.
			get { return (System.Guid)GetValue((int)CrewPromotionStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPromotionStatusFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Returns true if the current entity is part of an inheritance hierarchy. Not applicable to LLBLGen Pro plain, it returns always false in this area.</summary>
		/// <value>How the entity is within an inheritance hierarchy (is subtype, is supertype or is not part of a hierarchy)</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		

		/// <summary>Returns true if the current entity is a subtype in a bigger inheritance hierarchy, and the supertype of the current entity requires it to set the IsDirty / IsNew properties so it knows the subtype changed, required for proper saving. </summary>
		/// <value>true or false.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the value which indicates the type of the entity for subtype/typing value purposes. Is the number of the entity type as defined in the templates / designer output.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Fixed type number this entity has in the generated metadata. Changing it breaks type
			// lookups in the framework.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPromotionStatusEntity; }
		}
		
		#endregion
				
		#region Custom Entity code

		/// <summary> This method is called at the end of the construction of the entity class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		
		/// <summary>Fires the VaidationChanged event if needed </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets/Sets the Indicator whether the entity is considered to be valid.
		/// This flag is being used to enforce making a decision as to whether existing errors
		/// should be enumerated when the entity is saved.
		/// </summary>		
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// The event fires only when the value actually changes. Assigning the same value
				// twice raises it once.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs the validation rules of this entity and records the errors found
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in the dictionary's enumeration order, and each one reports a problem by
			// returning a non-empty string. A null or empty result leaves that field's existing
			// error in place, because nothing here clears errors. With no rules registered, the
			// loop does nothing and the result depends only on errors already present.
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// The change notification is raised after the error is stored, so bound views
					// re-read the property and pick up the new error text.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every field error recorded on the entity, not only from
			// those the rules above just added. An error set earlier, for example through
			// SetRelatedEntityFieldError, also makes the entity invalid. A null or empty error map
			// counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Sets Audit fields based on company rules for createdon and createdby, and updatedon and updatedby
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. A
			// locator that has not been configured, or that has no registration for this service,
			// fails here before any validation runs.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fieldnames= ((IEntityFieldsCore)(this.Fields)).GetFieldNames();

			// Every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is
			// stamped, matched only by name suffix. Any field added later with one of these
			// endings is overwritten on every save as well.
			foreach(string fieldName in fieldnames)
				{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, including the first, so a new row gets matching created
				// and updated times from two separate DateTime.Now calls.
				if (this.IsNew)
				{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place. The CreatedBy and
					// UpdatedBy columns are not nullable, so a new entity saved without a user
					// must already hold a value. The current user is fetched again for each check
					// and each assignment.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("CreatedOn"))
				{
					// Local server time from DateTime.Now is stored, not UTC.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
					}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				} 
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// Gets/Sets Value indicating whether to byPass the EntityAudit operations
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook order: base hook first, then audit stamping, then validation, then key
		/// generation for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true keeps whatever audit values the caller set, such
			// as during imports. Validation and key generation still run.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			} 

			// perform entity validation
			// enumerate Errors
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				
				// The exception message lists every field error on its own line, in the order the
				// error map enumerates them. Throwing here stops the save, so no key is generated
				// for an invalid new entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				// Key generation applies only to new entities whose key is exactly one field of
				// string type with no value yet. Composite keys, non-string keys and keys already
				// set by the caller are left untouched.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator is asked whether this entity uses the standard
							// identifier scheme before it is asked for a key. When it answers
							// false, the key stays null and the save goes ahead with whatever the
							// database does with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string identifier = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// To be invoked by derived hand generated entity classes to set entity relations
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		#region Custom Entity Methods

		#endregion

		
	}
}
