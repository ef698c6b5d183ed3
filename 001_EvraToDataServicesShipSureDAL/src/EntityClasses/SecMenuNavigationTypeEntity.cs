using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SecMenuNavigationType'.<br/><br/></summary>
	[Serializable]
	public partial class SecMenuNavigationTypeEntity : CommonEntityBase
	{
		private EntityCollection<SecMenuEntity> _secMenus;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#region Statics
		/// <summary>
		/// The type-level custom property tables are filled once per type before any instance
		/// exists, so the static getters never return null.
		/// </summary>
		static SecMenuNavigationTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		/// <summary>Initializes a new instance of the <see cref="SecMenuNavigationTypeEntity"/> class.</summary>
		public SecMenuNavigationTypeEntity():base("SecMenuNavigationTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SecMenuNavigationTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set in the new object</param>
		public SecMenuNavigationTypeEntity(IEntityFields2 fields):base("SecMenuNavigationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="SecMenuNavigationTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SecMenuNavigationTypeEntity</param>
		public SecMenuNavigationTypeEntity(IValidator validator):base("SecMenuNavigationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="SecMenuNavigationTypeEntity"/> class.</summary>
		/// <param name="mntId">PK value for SecMenuNavigationType which data should be fetched into this SecMenuNavigationType object</param>
		public SecMenuNavigationTypeEntity(System.String mntId):base("SecMenuNavigationTypeEntity")
		{
			InitClassEmpty(null, null);
			this.MntId = mntId;
		}

		/// <summary>Initializes a new instance of the <see cref="SecMenuNavigationTypeEntity"/> class.</summary>
		/// <param name="mntId">PK value for SecMenuNavigationType which data should be fetched into this SecMenuNavigationType object</param>
		/// <param name="validator">The custom validator object for this SecMenuNavigationTypeEntity</param>
		public SecMenuNavigationTypeEntity(System.String mntId, IValidator validator):base("SecMenuNavigationTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.MntId = mntId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecMenuNavigationTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The related collection is read only when the framework is not in Fast serialization
			// mode. This must match GetObjectData, which writes "_secMenus" under the same
			// condition; otherwise the field read here would be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_secMenus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuEntity>)info.GetValue("_secMenus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuEntity>));

				// The fields need their field-info objects reconnected after deserialization
				// before they can be used.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SecMenus":
					// The cast throws InvalidCastException if anything other than a SecMenuEntity
					// is passed for "SecMenus". Other names are handed to the partial-class hook.
					this.SecMenus.Add((SecMenuEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all the Relations the EntityType this object represents has.</summary>
		/// <param name="fieldName">Name of the field which will be the key field.</param>
		/// <returns>A list of all Relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations an object of this type has with other objects in a list.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations of this entity class to other entity classes.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			// PrefetchPathSecMenus reads element 0, so it depends on "SecMenus" being handled
			// here.
			switch(fieldName)
			{
				case "SecMenus":
					relations.Add(SecMenuNavigationTypeEntity.Relations.SecMenuEntityUsingMntId);
					break;
			}
			return relations;
		}

		/// <summary>CheckOneWayRelations. As this relation is a one-way relation it will check whether or not its set proper so an object graph can be correctly persisted.</summary>
		/// <param name="propertyName">Property name for which this check is called</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundInconsistencies = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are checked for this type, so the result comes only from the
			// base class.
			return numberOfFoundInconsistencies>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SecMenus":
					// Unlike SetRelatedEntityProperty, unknown field names are ignored here
					// without calling any hook.
					this.SecMenus.Add((SecMenuEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the referenced entity, using RelationType and role boolean passed</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity which is unset (only used for 1:1 relations)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SecMenus":
					base.PerformRelatedEntityRemoval(this.SecMenus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this type has no many-to-one or one-to-one relations in which it is
			// the FK side.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets the list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property rather than the field makes sure the collection exists before
			// it is returned.
			toReturn.Add(this.SecMenus);
	
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization of the related data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null is written instead of the collection when it is missing, empty, or this
				// entity is marked for deletion. After deserialization _secMenus is then null and
				// is created again on first access to SecMenus.
				info.AddValue("_secMenus", ((this._secMenus!=null) && (this._secMenus.Count>0) && !this.MarkedForDeletion) ? this._secMenus : null);
			}
			
			// The base class is called after the related data has been added, so both end up in
			// the same SerializationInfo.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SecMenuNavigationTypeRelations().GetAllRelations();
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains information about which relations this object instance
		/// can be deleted or updated inclusive necessary join information needed with the bucket's predicate expression and
		/// prefetch path information (assuming those will be used with a mass-delete or update)</summary>
		/// <returns>the filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecMenus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects every SecMenu whose MntId equals this entity's key, using its value at the
			// time of the call. A null key compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecMenuFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity.</summary>
		/// <returns>A new IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SecMenuNavigationTypeEntityFactory));
		}


		/// <summary>Adds the member collections to queue, used for recursive prefetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here has to match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// members first, then _secMenus.
			collectionsQueue.Enqueue(_secMenus);
		}

		/// <summary>Gets from queue the member collections, used for recursive prefetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue slot holds this collection type or null, which is what
			// CreateMemberEntityCollectionsQueue puts there.
			_secMenus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (_secMenus != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue, used for recursive prefetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for SecMenus. When it is false, a null takes
			// the slot so the positions stay in step.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuEntityFactory))) : null);
		}
		
		/// <summary>Gets the related data.</summary>
		/// <returns>a Dictionary, which contains per member name the member collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw field is used here, so the value is null when the collection has never been
			// created.
			toReturn.Add("SecMenus", _secMenus);
			return toReturn;
		}
	
		/// <summary>Initializes member variables of this entity and it's derived entities to their default values.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the partial-class completion hook, so the hook sees
			// the injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table of its own. A field name missing from this map means
			// that field has no custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NavigationTypeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowGuid", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SecMenuNavigationTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as they are; otherwise a fresh field set is
			// created. Fields must be assigned before the validator and the members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClass

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		

		/// <summary>Returns the relation instance to OneToMany relation 'SecMenuNavigationTypeSecMenu'</summary>
		public static SecMenuNavigationTypeRelations Relations { get { return new SecMenuNavigationTypeRelations(); } }
		

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'SecMenus' for this entity.</summary>
		/// <returns>Prefetch path element object</returns>
		public static IPrefetchPathElement2 PrefetchPathSecMenus
		{
			// The path starts with an empty SecMenu collection, and it uses the first relation
			// that GetRelationsForField gives for "SecMenus".
			get { return new PrefetchPathElement2(new EntityCollection<SecMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuEntityFactory))), (IEntityRelation)GetRelationsForField("SecMenus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuNavigationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity, 0, null, null, null, null, "SecMenus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Hashtable should not be modified at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return SecMenuNavigationTypeEntity.CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned ArrayList should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of custom properties. If a fieldname is not found, it doesn't have custom properties</summary>
		/// <remarks>The returned Hashtable and all hashtables stored in the returned hashtable should not be modified at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SecMenuNavigationTypeEntity.FieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of custom properties. If a fieldname is not found, it doesn't have custom properties</summary>
		/// <remarks>The returned Hashtable and all hashtables stored in the returned hashtable should not be modified.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		



		/// <summary>Represents the field mapped onto the database field CreatedBy. </summary>
		/// <remarks>The field mapped onto the database field CreatedBy.<br/>
		/// Table field name: <em>CreatedBy</em><br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: string, AllowNull: False, DefaultValue: String.Empty
		/// </remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)SecMenuNavigationTypeFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.CreatedBy, value); }
		}

		/// <summary>Represents the field mapped onto the database field CreatedOn. </summary>
		/// <remarks>The field mapped onto the database field CreatedOn.<br/>
		/// Table field name: <em>CreatedOn</em><br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: DateTime, AllowNull: False
		/// </remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)SecMenuNavigationTypeFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.CreatedOn, value); }
		}

		/// <summary>Represents the field mapped onto the database field IsActive. </summary>
		/// <remarks>The field mapped onto the database field IsActive.<br/>
		/// Table field name: <em>IsActive</em><br/>
		/// Table field characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: bool, AllowNull: False
		/// </remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)SecMenuNavigationTypeFieldIndex.IsActive, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.IsActive, value); }
		}

		/// <summary>Represents the field mapped onto the database field MntId. </summary>
		/// <remarks>The field mapped onto the database field MntId. This field has is a primary key for this entity.<br/>
		/// Table field name: <em>MntId</em><br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: string, AllowNull: False, DefaultValue: String.Empty
		/// </remarks>
		public virtual System.String MntId
		{
			get { return (System.String)GetValue((int)SecMenuNavigationTypeFieldIndex.MntId, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.MntId, value); }
		}

		/// <summary>Represents the field mapped onto the database field ModifiedBy. </summary>
		/// <remarks>The field mapped onto the database field ModifiedBy.<br/>
		/// Table field name: <em>ModifiedBy</em><br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: string, AllowNull: False, DefaultValue: String.Empty
		/// </remarks>
		public virtual System.String ModifiedBy
		{
			get { return (System.String)GetValue((int)SecMenuNavigationTypeFieldIndex.ModifiedBy, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.ModifiedBy, value); }
		}

		/// <summary>Represents the field mapped onto the database field ModifiedOn. </summary>
		/// <remarks>The field mapped onto the database field ModifiedOn.<br/>
		/// Table field name: <em>ModifiedOn</em><br/>
		/// Table field characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: DateTime, AllowNull: False
		/// </remarks>
		public virtual System.DateTime ModifiedOn
		{
			get { return (System.DateTime)GetValue((int)SecMenuNavigationTypeFieldIndex.ModifiedOn, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.ModifiedOn, value); }
		}

		/// <summary>Represents the field mapped onto the database field NavigationTypeName. </summary>
		/// <remarks>The field mapped onto the database field NavigationTypeName.<br/>
		/// Table field name: <em>NavigationTypeName</em><br/>
		/// Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 200<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: string, AllowNull: False, DefaultValue: String.Empty
		/// </remarks>
		public virtual System.String NavigationTypeName
		{
			get { return (System.String)GetValue((int)SecMenuNavigationTypeFieldIndex.NavigationTypeName, true); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.NavigationTypeName, value); }
		}

		/// <summary>Represents the field mapped onto the database field RowGuid. </summary>
		/// <remarks>The field mapped onto the database field RowGuid.<br/>
		/// Table field name: <em>RowGuid</em><br/>
		/// Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Nullable, Not PK, Not identity<br/>
		/// Property type characteristics (allow null, default value): CLR type: Nullable&lt;System.Guid&gt;, AllowNull: True
		/// </remarks>
		public virtual System.Nullable<System.Guid> RowGuid
		{
			// Unlike the other getters, this one asks for no default value, so an unset RowGuid
			// reads back as null.
			get { return (System.Nullable<System.Guid>)GetValue((int)SecMenuNavigationTypeFieldIndex.RowGuid, false); }
			set	{ SetValue((int)SecMenuNavigationTypeFieldIndex.RowGuid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SecMenuEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SecMenuEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuEntity> SecMenus
		{
			// Reading this property creates the collection when it is null, so it never returns
			// null. It also sets _secMenus as a side effect.
			get { return GetOrCreateEntityCollection<SecMenuEntity, SecMenuEntityFactory>("SecMenuNavigationType", true, false, ref _secMenus); }
		}

		/// <summary>Returns the inheritance type of this hierarchy tree as a value of the InheritanceHierarchyType enum.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if the entity represents a subtype of its root type in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuNavigationTypeEntity; } }

		/// <summary>
		/// Code to execute after the initialization step has finished
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>Notifies subscribers when the validation changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Tracks if this entity instance is currently valid.</summary>
		private bool _isValid;

		/// <summary>Tracks validation rules for this entity instance, and the current failure text.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Gets or sets if the instance is currently in a valid state.</summary>
		public bool IsValidEntity
		{
			get {
				return this._isValid;
			}
			set 
			{
				// The event is raised only when the value actually changes, so setting the same
				// value twice gives one notification.
				if (this._isValid != value)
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
		/// Validate this instance.
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule that returns null or an empty string passes
			// and leaves any error already recorded for its key unchanged.
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string errorText = validationRule.Value();
				
				if (!string.IsNullOrEmpty(errorText))
				{
					// Recording the error and raising PropertyChanged for the same key lets bound
					// UI show the failure against that field.
					SetEntityFieldError(validationRule.Key, errorText, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged by all recorded per-field errors, not only the ones added in this
			// pass. An error set earlier, for example through SetRelatedEntityFieldError, keeps
			// the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Method to populate the audit fields created by, created on, updated by, updated on. These mirror the follow the common_databse naming convention.
		/// These fields could be customised so that they are set automatically at the database level using default constraints/triggers on each table.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per call. ServiceLocator must already be
			// configured, or resolution fails before any field is set.
			IContextUserService us = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix rather than by exact name, so any field whose name
			// ends with one of the audit suffixes is filled.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new, so a later save of a
				// fetched row keeps its original creator and creation time. The update fields
				// below are written on every save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user is looked up again for each matching field. When the current
						// user has no UserId, the field keeps whatever value it already had.
						if (us.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = us.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and each matching field
						// reads the clock on its own.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy") || fieldName.EndsWith("ModifiedBy"))
				{
					if (us.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = us.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn") || fieldName.EndsWith("ModifiedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Flag to turn this functionality on and off. It is on by default or when a new instance of a partial class is created.
		/// You set it to false is you need to do something custom in the custom partial class call and then call SetAuditFields() before saving.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Override the standard operation so that we automatically set audit fields if required. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing runs unless the caller has set ByPassAutoAuditing. Such a caller must call
			// SetAuditFields itself if it still wants the audit values filled.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit step, so rules that read the audit fields see the
			// values about to be saved. A failed rule throws here, before any key is generated.
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// The message lists one error per line after a fixed heading. When no per-field
				// errors are recorded, only the heading is sent.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary-key field, of type
			// string, whose current value is still null; composite keys, non-string keys and keys
			// the caller has already set are left as they are.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves that already have a key do not depend on it being registered.
							IPrimaryKeyGenerator pkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator is asked first whether this entity follows its
							// standard identifier scheme; when it says no, the key stays null and
							// the save goes ahead without one.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								string newKeyValue = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// If a related entity has a fieldname associated with a problem this allows the problem to be visualised after the validator for this entity
		/// has been processed.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">Error text to persist.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without running this entity's validator, which is why it still
			// shows after that validator has run.
			base.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Provides direct access to the field names by enum for this type. This property is necessary for specialized collection type support for prefetch paths, 
		/// projections, and aggregates.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SecMenus</summary>
			public static readonly string SecMenus = "SecMenus";
		}
	}
}
