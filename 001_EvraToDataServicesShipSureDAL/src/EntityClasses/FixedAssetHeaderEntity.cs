using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FixedAssetHeader'.<br /><br /></summary>
	[Serializable()]
	public class FixedAssetHeaderEntity : CommonEntityBase
	{

		/// <summary>
		/// These dictionaries are shared across all instances. Changing them from one entity
		/// affects every FixedAssetHeaderEntity.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		static FixedAssetHeaderEntity()
		{
			// The custom property tables are static, built once per type and shared by every
			// instance. Each field gets an empty table keyed by its field name.
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;

				/// <summary>
				/// Keys name the field an error is reported against. Each value produces that
				/// field's message when ValidateThis runs.
				/// </summary>
				private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

															/// <summary>CTor</summary>
		public FixedAssetHeaderEntity():base("FixedAssetHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity.</param>
		public FixedAssetHeaderEntity(IEntityFields2 fields):base("FixedAssetHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

				/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FixedAssetHeaderEntity</param>
		public FixedAssetHeaderEntity(IValidator validator):base("FixedAssetHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fahId">PK value for FixedAssetHeader which data should be fetched into this FixedAssetHeader object</param>
		public FixedAssetHeaderEntity(System.String fahId):base("FixedAssetHeaderEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value on a new, empty entity. Nothing is fetched here, so
			// the other fields stay unset until a fetch fills them.
			this.FahId = fahId;
		}

		/// <summary>CTor</summary>
		/// <param name="fahId">PK value for FixedAssetHeader which data should be fetched into this FixedAssetHeader object</param>
		/// <param name="validator">The custom validator object for this FixedAssetHeaderEntity</param>
		public FixedAssetHeaderEntity(System.String fahId, IValidator validator):base("FixedAssetHeaderEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the key-only constructor, but with a custom validator attached before the
			// key is set.
			this.FahId = fahId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the fixup step is skipped. Field metadata is rebuilt from
			// the provider only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
				}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the specified name.</summary>
		/// <returns>The relations requested.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field with the specified name.</summary>
		/// <returns>The relations requested.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No field of this entity has relations, so callers always get an empty collection.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks one-way relations.</summary>
		/// <returns>true if there are oneway relations populated, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex;
			
			switch(propertyName)
			{
				default:
					relationIndex = 0;
					break;
			}
			
			// With no relations on this entity the local index is always zero, so the answer comes
			// entirely from the base class.
			return (relationIndex > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to NULL, from the property specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used for deserialization</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Sets the related entity property to NULL. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field in the relation this entity is on the single-sided end.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to chain up to many-to-one next hop parent null handling after unset</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references, which are all depending related entities (entities that this entity has a direct reference to) </summary>
		/// <returns>Dependencies of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity references, which are all dependent related entities (entities that have a direct reference to this entity) </summary>
		/// <returns>Dependencies of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Gets an array of all entity collections, which are collections that have a relationship to this entity.</summary>
		/// <returns>Collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the base state is written. This entity adds no fields of its own to the
			// serialized data.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity, in an array.</summary>
		/// <returns>Related entities and collections collected in an array with IEntityRelation objects, describing the relation between the returned objects and this object</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so callers may change the list they
			// get without affecting other callers.
			return new FixedAssetHeaderRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls do not create new
			// factories.
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive saving. First it will recursively call itself on member collections of type T if the member collection type T has a relationship with this entity.</summary>
		/// <param name="collectionsQueue">Collections queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Adds the member collections to the collections queue for recursive fetching. First it will call itself recursively on member collections of type T if the member collection type T has a relationship with this entity.</summary>
		/// <param name="collectionsQueue">Collections queue to add the member collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the instance has populated member collections.</summary>
		/// <returns>true if there are any populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// There are no member collections, so the result depends only on the base class.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Fills the collections queue with all member collections having data for recursive fetching</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue of booleans indicating whether collection has to be eagerly loaded</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gathers all the related objects for this instance in one specific dictionary, to support L2 deserialization.</summary>
		/// <returns>
		/// Dictionary with all related objects and this object mapped on 'this'
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the Custom Property hashtables for the type FixedAssetHeaderEntity </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These keys must match the entity's field names exactly. Adding a field to the entity
			// without adding a key here leaves it out of FieldsCustomProperties.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahAmountPurch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahDatePurch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahQty", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahUsefulLifeInMonths", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahVoucher", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FapId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FixedAssetHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before fields exist and OnInitialized after members are set up.
			// Overrides must not read field values in the first hook.
			OnInitializing();
			// Fields passed in are used as they are. Only when none are given is a fresh, empty
			// field set created for this entity type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
				// Dependency injection runs after Fields and Validator are assigned, so injected
				// members can rely on both.
				InitClassMembers();

			OnInitialized();
		}




		/// <summary>Creates this entity's Relations object</summary>
		/// <returns>Filled Relations object with all related entity relations.</returns>
		public static FixedAssetHeaderRelations Relations
		{
			// Each access returns a new instance, not a cached one.
			get	{ return new FixedAssetHeaderRelations(); }
		}



		/// <summary>The CustomProperties of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FixedAssetHeaderEntity.CustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FixedAssetHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.AccId'.</summary>
		/// <remarks>Mapped on DB field: 'AccId'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.String AccId
		{
			// AccId is a nullable varchar(10), so null is a legal stored value.
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.AccId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.AccId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.CmpId'.</summary>
		/// <remarks>Mapped on DB field: 'CmpId'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 0, 0<br/></remarks>
		public virtual System.String CmpId
		{
			// CmpId is a non-nullable varchar(5), so a null left here is rejected when the row is
			// written.
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.CmpId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.CmpId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.CoyId'.</summary>
		/// <remarks>Mapped on DB field: 'CoyId'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 0, 0<br/></remarks>
		public virtual System.String CoyId
		{
			// CoyId is a non-nullable varchar(10).
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.CoyId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.CoyId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FacId'.</summary>
		/// <remarks>Mapped on DB field: 'FacId'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.String FacId
		{
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FacId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FacId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahAmountPurch'.</summary>
		/// <remarks>Mapped on DB field: 'FahAmountPurch'.<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.Nullable<System.Decimal> FahAmountPurch
		{
			// Money column with scale 4. A null purchase amount is allowed.
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetHeaderFieldIndex.FahAmountPurch, false); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahAmountPurch, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahDatePurch'.</summary>
		/// <remarks>Mapped on DB field: 'FahDatePurch'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.Nullable<System.DateTime> FahDatePurch
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetHeaderFieldIndex.FahDatePurch, false); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahDatePurch, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahDesc'.</summary>
		/// <remarks>Mapped on DB field: 'FahDesc'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.String FahDesc
		{
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FahDesc, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahDesc, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahId'.</summary>
		/// <remarks>Mapped on DB field: 'FahId'.<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 1, 0<br/></remarks>
		public virtual System.String FahId
		{
			// FahId is the primary key. When it is null on a new entity, the save may fill it from
			// the key generator.
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FahId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahIsDeleted'.</summary>
		/// <remarks>Mapped on DB field: 'FahIsDeleted'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.Nullable<System.Boolean> FahIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FixedAssetHeaderFieldIndex.FahIsDeleted, false); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahIsDeleted, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahQty'.</summary>
		/// <remarks>Mapped on DB field: 'FahQty'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.Nullable<System.Int32> FahQty
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FixedAssetHeaderFieldIndex.FahQty, false); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahQty, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahUpdatedBy'.</summary>
		/// <remarks>Mapped on DB field: 'FahUpdatedBy'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 0, 0<br/></remarks>
		public virtual System.String FahUpdatedBy
		{
			// Non-nullable varchar(30). The audit step fills it from the current user unless
			// auditing is bypassed or the user has no id.
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FahUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahUpdatedBy, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahUpdatedOn'.</summary>
		/// <remarks>Mapped on DB field: 'FahUpdatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 0, 0<br/></remarks>
		public virtual System.DateTime FahUpdatedOn
		{
			// A non-nullable column, mapped to a non-nullable DateTime. The audit step sets it on
			// every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)FixedAssetHeaderFieldIndex.FahUpdatedOn, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahUpdatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahUsefulLifeInMonths'.</summary>
		/// <remarks>Mapped on DB field: 'FahUsefulLifeInMonths'.<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.Nullable<System.Int32> FahUsefulLifeInMonths
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FixedAssetHeaderFieldIndex.FahUsefulLifeInMonths, false); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahUsefulLifeInMonths, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FahVoucher'.</summary>
		/// <remarks>Mapped on DB field: 'FahVoucher'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.String FahVoucher
		{
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FahVoucher, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FahVoucher, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FapId'.</summary>
		/// <remarks>Mapped on DB field: 'FapId'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.String FapId
		{
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FapId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FapId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.FasId'.</summary>
		/// <remarks>Mapped on DB field: 'FasId'.<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0<br/></remarks>
		public virtual System.String FasId
		{
			get { return (System.String)GetValue((int)FixedAssetHeaderFieldIndex.FasId, true); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.FasId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the DB field 'FixedAssetHeader.Rowguid'.</summary>
		/// <remarks>Mapped on DB field: 'rowguid'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 0, 0<br/></remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// Rowguid is non-nullable in the table but exposed as a nullable Guid here.
			get { return (System.Nullable<System.Guid>)GetValue((int)FixedAssetHeaderFieldIndex.Rowguid, false); }
			set	{ SetValue((int)FixedAssetHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the inheritance hierarchy type.</summary>
		/// <returns>Returns the inheritance hierarchy type of the entity objects as a value of the enum InheritanceHierarchyType.</returns>
		/// <remarks>Used for user demarcation of save/delete behavior for entities which are in an inheritance hierarchy.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity object is a subtype for an inheritance hierarchy, otherwise false.</summary>
		/// <returns>True if this entity object is a subtype for an inheritance hierarchy, otherwise false.</returns>
		/// <remarks>Used for user demarcation of save and delete behavior.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <returns>The type of the hierarchy this entity is in.</returns>
		/// <remarks>Not all entities use this information.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetHeaderEntity;}
		}

		/// <summary>Occurs when the entity has been initialized, either deserialized or initialized using the default construction method. </summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
		}

                /// <summary>
        /// Event raised when the validation state of this instance changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Validates whether this instance is valid.
        /// </summary>
                public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only on a real transition. Setting the same value again
                // raises nothing, so listeners see one event per change of state.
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
        /// Validates this instance based on the validation rules.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid.</returns>
        public bool ValidateThis()
        {
                       // Rules run in dictionary order. A rule passes by returning null or an
                       // empty string. Any other text is stored as the error for the field named
                       // by the rule's key. With no rules, validity depends only on errors already
                       // recorded.
                       foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising a property change for the failing field lets data-bound views pick
                    // up the new error text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // The result checks the whole per-field error map, not only the rules run above, so
            // errors added through SetRelatedEntityFieldError also make the entity invalid. With
            // no recorded errors, whether the map is null or empty, the entity counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Sets the default system generated fields
        /// </summary>
        private void SetAuditFields()
        {
            // get the context user service to resolve system generated fields 
            IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            
            // loop through the fields and apply default values for the system generated fields that are empty                                                                       
            foreach (string fieldname in Fields.GetFieldNames())
            {
                // The Created fields are stamped only for new rows, while the Updated fields are
                // stamped on every save, new rows included. Matching is by name suffix, so this
                // entity's FahUpdatedBy and FahUpdatedOn are caught. It has no field ending in
                // CreatedBy or CreatedOn, so those branches find nothing to set.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps its previous value
                        // rather than being cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local machine time, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    // A null user id leaves FahUpdatedBy unchanged. A caller-set value then
                    // survives the save.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    } 
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    // This overwrites any caller-supplied FahUpdatedOn unless auditing is
                    // bypassed.
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets the boolean indicating if the internal auto auditing setting are suppressed when saving.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if the internal auto auditing setting are suppressed when saving ; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        /// <inheritdoc />
        protected override void OnBeforeEntitySave()
        {
            // The order matters. Audit fields are stamped first so the validation rules see the
            // values that will actually be written. Key generation comes last, so a failed
            // validation throws before FahId is filled in.
            base.OnBeforeEntitySave();

            // apply auto-auditing
            if(!this.ByPassAutoAuditing)
            {
                // With ByPassAutoAuditing set, FahUpdatedBy and FahUpdatedOn keep whatever the
                // caller assigned. Nothing here fills them in.
                this.SetAuditFields();
            }

            // validate and throw error if invalid 
            if (!ValidateThis())
            {
                // Each field error goes on its own line after the fixed message, so the exception
                // lists every failing field at once.
                var error = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        error.Append(Environment.NewLine);
                        error.Append(kvp.Value);
                    }
                }

                // The exception carries this entity so the caller can inspect its field errors.
                // The save does not go ahead.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + error, this);
            }

            // generate pk for new composite entities that have pk field of type string
            if (this.IsNew)
            {
                // for entities with single pk field, generate a pk value for it if defined
                if (PrimaryKeyFields.Count == 1)
                {
                    // apply string keys
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // check if the value is not set
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // get the primary key generator service
                            IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // get the primary key using the primary key generator
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // A key is generated only when all of these hold: the entity is
                                // new, it has exactly one primary key field, that field is a
                                // string, its value is still null, and the generator accepts the
                                // entity. FahId is the single varchar(20) key here, so a FahId set
                                // by the caller is kept. An empty string is not null, so it is not
                                // replaced either.
                                string pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);

                                // set the pk value
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set the Entity Field Error
        /// </summary>
        /// <param name="fieldname">Field to validate</param>
        /// <param name="result">Message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors recorded here count in ValidateThis, because it checks every recorded field
            // error. The property change notification makes bound views refresh and show the
            // message.
            this.SetEntityFieldError(fieldname, result, false);

            // for wpf bindings, to force a refresh on the UI.
            this.OnPropertyChanged(fieldname);
        }
    }
}
