using EvraTo.DataServices.Shared.EntityExceptions;
using EvraTo.DataServices.Shared.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Data;
using EvraTo.DataServices.Shared;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewBoilerSuit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewBoilerSuitEntity : CommonEntityBase
	{
        /// <summary>Collection containing all the validation rules</summary>
        private readonly Dictionary<string, Func<string>> _validationRules =  new Dictionary<string, Func<string>>();
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewBoilerSuitEntity()
		{
			// The static tables are built once per AppDomain, before any instance exists, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewBoilerSuitEntity():base("CrewBoilerSuitEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. This parameter is optional. Fields which are not specified will be set to NULL (passing <i>null</i>).</param>
		public CrewBoilerSuitEntity(IEntityFields2 fields):base("CrewBoilerSuitEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator instance to use to validate entity field values. Only used on save/update. Can be null.</param>
		/// <remarks>Runtime use only.</remarks>
		public CrewBoilerSuitEntity(IValidator validator):base("CrewBoilerSuitEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="id">PK value for CrewBoilerSuit which data should be fetched into this CrewBoilerSuit object</param>
		public CrewBoilerSuitEntity(System.Int32 id):base("CrewBoilerSuitEntity")
		{
			InitClassEmpty(null, null);
			// Id is assigned after initialisation because SetValue needs the fields object that
			// InitClassEmpty creates.
			this.Id = id;
		}
		
		/// <summary>CTor</summary>
		/// <param name="id">PK value for CrewBoilerSuit which data should be fetched into this CrewBoilerSuit object</param>
		/// <param name="validator">The custom validator object for this CrewBoilerSuitEntity</param>
		public CrewBoilerSuitEntity(System.Int32 id, IValidator validator):base("CrewBoilerSuitEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewBoilerSuitEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// The key must match the one used in GetObjectData, or deserialization throws for a
			// missing member.
			this._crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EntityCollection<CrewPersonalDetailEntity>));

			// This fix-up runs only after the member collection is restored, so the base class
			// sees the related entities.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetails":
					// The cast throws InvalidCastException if prefetch logic passes an entity of
					// another type under this name.
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial hook rather than ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic querying.</summary>
		/// <param name="fieldName">Fieldname to get the releations for.</param>
		/// <returns>Null if the fieldname doesn't exist, otherwise the relations to use for that field.</returns>
		/// <remarks>Used by dynamic querying - the SelectDistinct method.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewBoilerSuitEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic querying.</summary>
		/// <param name="fieldName">Fieldname to get the releations for.</param>
		/// <returns>Null if the fieldname doesn't exist, otherwise the relations to use for that field.</returns>
		/// <remarks>Used by dynamic querying - the SelectDistinct method.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names yield an empty collection, never null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					// PrefetchPathCrewPersonalDetails takes element zero of this result, so this
					// case must keep returning the relation first.
					toReturn.Add(CrewBoilerSuitEntity.Relations.CrewPersonalDetailEntityUsingCrwBoilerSuit);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified is set through a one-way relation.</summary>
		/// <returns>True if the property is set through a one-way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				default:
					// No 1:1 relations which are set on the PK (or PK part of a multifield unique constraint)
					break;
			}
			
			// There are no one-way relations here, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specifies a collection, the entity will be added to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a releated entity</param>
		/// <param name="fieldName">Fieldname of the field mapping to the releated entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					// Unknown field names are silently ignored here, unlike
					// SetRelatedEntityProperty.
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specifies a collection, the entity will be removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a releated entity</param>
		/// <param name="fieldName">Fieldname of the field mapping to the releated entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list with all the depending entities referred by this entity.</summary>
		/// <returns>Filled list if this entity contains depending entities, empty list otherwise</returns>
		/// <remarks>This method is used by the n:m fetching, to fetch all the entities referring to each other. DO NOT USE THIS METHOD. It's for internal use only.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list is returned because this entity has no many-to-one or one-to-one
			// relations to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list with all the dependent entities referred by this entity.</summary>
		/// <returns>Filled list if this entity contains dependent entities, empty list otherwise</returns>
		/// <remarks>This method is used by the n:m fetching, to fetch all the entities referring to each other. DO NOT USE THIS METHOD. It's for internal use only.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list with all the entity collections which live in the aggregate of this entity.</summary>
		/// <returns>Filled list if this entity has aggregate elements, empty list otherwise</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The property getter is used, not the field, so the collection is created if it was
			// still null.
			toReturn.Add(this.CrewPersonalDetails);
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>It's a custom method which more or less replaces the regular ISerializable implementation, with a little bit less overhead. 
		/// When inheriting from this class, needed for custom serialization of member variables.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimisation mode the collection is not written here at all. The
			// deserialization constructor returns early in that same mode, so the two checks must
			// stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one belonging to an entity marked for deletion, is
				// written as null. After deserialization the field is then null, and the property
				// recreates it on first access.
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
			}
			
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewBoilerSuitRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches CrewPersonalDetail rows whose CrwBoilerSuit equals this Id. On a
			// new, unsaved entity the Id has not been assigned yet, so the filter will not find
			// the rows that will later belong to it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwBoilerSuit, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory to produce new entity objects for this entity type. It is also used during deserialization
		/// of entities, to make sure the entity objects created during deserialization are of the same type as during serialization.</summary>
		/// <returns>Newly created IEntityFactory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewBoilerSuitEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue (for recursive saving, e.g. hierarchies).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base queue entries come first and this collection goes last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in the same order, and a mismatch would hand the wrong collection to the cast below.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewPersonalDetails);
		}
		
		/// <summary>Gets from member entity collections queue. Only called if this entity has member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast accepts a null entry, which leaves the collection to be recreated lazily.
			this._crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Only a non-null field counts, so an instantiated but empty collection still reports
			// as populated.
			toReturn |= this._crewPersonalDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue recursively for preventing problems with code recursion in the compiler.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection. When it is false, null is queued in
			// place of an empty collection to keep positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets all related data objects, stored in a Dictionary object with the key being the name of the relation. These related data objects are prefeteched
		/// using a prefetch path. Only usable in scenario's where related data objects are needed on a secondary thread.
		/// </summary>
		/// <returns>
		/// Dictionary with on comparer.
		/// </returns>
		/// <remarks>Used by entity serialization</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			
			// Injection runs before OnInitClassMembersComplete, so that hook can already use the
			// injected services.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so a lookup by any of these seven field
			// names succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewBoilerSuitEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and class members are set up, because
			// dependency injection and the init hooks may read field values.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object, which contains all relation objects for this entity, usefull for querying</summary>
		public static CrewBoilerSuitRelations Relations { get { return new CrewBoilerSuitRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property should most likely not be used. It's a view onto a static hashtable containing custom AdapterFramework properties and is used by the code of the used PredicateExpressions, FieldCompareExpressions and SortExpressions</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Used to prefetch the related entities for member 'CrewPersonalDetails' .</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewBoilerSuitEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property in the inherited classes is actually aShadow property of this property since this is static and otherwise the CustomPropertiesOfType property in the inheriting classes will shadow the property of this class.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a hashtable of name-value pairs. </summary>
		/// <remarks>This property should most likely not be used. It's a view onto a static hashtable containing custom AdapterFramework properties for fields and is used by the code of SortExpression.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			// The same shared instance is returned to every caller, so changes made through it
			// affect all entities of this type.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key) a hashtable of name-value pairs.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property in the inherited classes is actually a shadow property of this property, because this is a static property and otherwise the FieldsCustomPropertiesOfType property in the
		/// inheriting classes would shadow this property.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the Description field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."Description"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity<br/></remarks>
		/// <remarks>The Description property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CrewBoilerSuitFieldIndex.Description, true); }
			set	{ SetValue((int)CrewBoilerSuitFieldIndex.Description, value); }
		}

		/// <summary>Gets or sets the Id field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."Id"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, PK, IsIdentity (mapped view field is IdentityNotPK)<br/></remarks>
		/// <remarks>The Id property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.Int32 Id
		{
			get { return (System.Int32)GetValue((int)CrewBoilerSuitFieldIndex.Id, true); }
			set { SetValue((int)CrewBoilerSuitFieldIndex.Id, value); }
		}

		/// <summary>Gets or sets the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		/// <remarks>The Rowguid property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewBoilerSuitFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewBoilerSuitFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the Sequence field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."Sequence"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		/// <remarks>The Sequence property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.Int16 Sequence
		{
			get { return (System.Int16)GetValue((int)CrewBoilerSuitFieldIndex.Sequence, true); }
			set	{ SetValue((int)CrewBoilerSuitFieldIndex.Sequence, value); }
		}

		/// <summary>Gets or sets the ShortCode field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."ShortCode"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, NotPK, NotIdentity<br/></remarks>
		/// <remarks>The ShortCode property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.String ShortCode
		{
			get { return (System.String)GetValue((int)CrewBoilerSuitFieldIndex.ShortCode, true); }
			set	{ SetValue((int)CrewBoilerSuitFieldIndex.ShortCode, value); }
		}

		/// <summary>Gets or sets the UpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		/// <remarks>The UpdatedBy property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewBoilerSuitFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewBoilerSuitFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets or sets the UpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewBoilerSuit"."UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): NotNullable, NotPK, NotIdentity<br/></remarks>
		/// <remarks>The UpdatedOn property of the Entity CrewBoilerSuit<br/><br/></remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewBoilerSuitFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewBoilerSuitFieldIndex.UpdatedOn, value); }
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type '1:n'. Using this property will cause all related entities to be fetched all at once, so it is not suitable for a big amount of related entities.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			// The getter creates the collection on first use, so callers never see null. All
			// related rows are held in memory at once.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrwboilerSuit1", true, false, ref _crewPersonalDetails);	}
		}
		
		/// <summary>Checks if this entity is a subtype in an inheritance hierarchy, i.e. it's not the root of an inheritance hierarchy.</summary>
		/// <value>Hierarchy Type</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return (LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntityHierarchy) && (this.Fields.State==EntityState.Fetched) && (this.Fields[(int)CrewBoilerSuitFieldIndex.Id].IsNull ==  false); }}

		/// <summary>Returns the value of the clustered index</summary>
		/// <value>Value of clustered index</value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewBoilerSuitEntity; } }
		
		#endregion

		#region Custom Entity Code



        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Validation

        /// <summary>
        /// Event for when the validation state of an Entity changes.
        /// </summary>
	    [field: NonSerialized] //Prevents the serializer from trying to serialize the event.
	    public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// A flag indicating whether this entity is valid or not. Will only be true when there has been at least one run of the ValidateEntity() method
        /// where DataErrorInfoErrorsPerField is empty.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // The event fires only on an actual change, so repeated validation with the same
                // outcome raises it once. Handlers are invoked synchronously on the caller's
                // thread.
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
        /// Runs through all the synchronous validation rules for this class.
        /// </summary>
        /// <returns>True if all fields pass validation, false if there is an error.</returns>
        public bool ValidateThis()
        {
            // A rule passes by returning null or an empty string, and any other text becomes the
            // error for the field named by the rule's key. Errors are only ever added here, never
            // removed, so a field set in error earlier keeps the entity invalid until that error
            // is cleared elsewhere.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from the full per-field error set, not just from this run's
            // rules. Errors recorded through SetRelatedEntityFieldError or by earlier runs also
            // make this false.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #endregion

        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. Created* fields are set only while the entity is new,
        /// and Updated* fields are set on every save.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than writing
                        // null into a column that may be non-nullable. The current user is fetched
                        // again for each matching field.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, and each field reads the clock
                        // separately, so two stamped fields may differ by a few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Setting this skips stamping only, and validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit stamping runs before validation, so any rule sees the stamped UpdatedBy and
            // UpdatedOn values. With ByPassAutoAuditing set, whatever values the caller put in
            // those fields are saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose value is still null. A caller-supplied key is never overwritten, and
            // composite or numeric keys are left to the database.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // Even when all those conditions hold, the generator decides whether
                            // this entity gets a generated key. If it declines, the key stays null
                            // and the save goes ahead as is.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The error is recorded exactly as a failing rule would record it, so the next
        /// ValidateThis call reports the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            // Raising the change notification lets bound views show the new error at once.
            OnPropertyChanged(fieldname);
        }
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetails</summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
		}
	}
}
