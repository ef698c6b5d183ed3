using System;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;




using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'FixedAssetSubclass'.<br/><br/></summary>
	[Serializable]
	public class FixedAssetSubclassEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations

		/// <summary>Dictionary with custom properties for this type</summary>
		private static Dictionary<string, string> _customProperties;

		/// <summary>Dictionary with custom field properties for the fields of this type</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FixedAssetSubclassEntity()
		{
			// The static constructor runs once per type, before the first instance or static
			// member is used. The property tables are therefore shared by all instances.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// The rules map starts empty, so ValidateThis reports only errors set through other routes
        /// until rules are added. Keys must be field names, because they are passed straight to the
        /// field error store.
        /// </summary>
        IDictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
        public FixedAssetSubclassEntity() : base("FixedAssetSubclassEntity")
		{
			// Without a validator or fields, the entity starts as a new, empty record.
			InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object for this entity.</param>
		public FixedAssetSubclassEntity(IEntityFields2 fields) : base("FixedAssetSubclassEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CTorWithFields
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FixedAssetSubclassEntity</param>
		public FixedAssetSubclassEntity(IValidator validator) : base("FixedAssetSubclassEntity")
		{
			InitClassEmpty(validator, null);
			// __LLBLGENPRO_USER_CODE_REGION_START CTorWithValidator
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor. Inits entity using the primary key values defined by the parameters.</summary>
		/// <param name="fasId">PK value for FixedAssetSubclass which data should be fetched into this FixedAssetSubclass object</param>
		public FixedAssetSubclassEntity(System.String fasId) : base("FixedAssetSubclassEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here. Loading the rest of the row is left to the caller's
			// fetch through an adapter.
			this.FasId = fasId;
			// __LLBLGENPRO_USER_CODE_REGION_START FetchConstructor1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor. Inits entity using the primary key values defined by the parameters.</summary>
		/// <param name="fasId">PK value for FixedAssetSubclass which data should be fetched into this FixedAssetSubclass object</param>
		/// <param name="validator">The custom validator object for this FixedAssetSubclassEntity</param>
		public FixedAssetSubclassEntity(System.String fasId, IValidator validator) : base("FixedAssetSubclassEntity")
		{
			InitClassEmpty(validator, null);
			this.FasId = fasId;
			// __LLBLGENPRO_USER_CODE_REGION_START FetchConstructor2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetSubclassEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the field info fixup is skipped, because that mode restores
			// the entity state without it.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// There are no related entity properties, so every name falls through to the partial
			// hook.
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns IEntityRelation objects, based on the field specified by the string parameter, which points to another entity. Used by DataAccessAdapter.GetDbCommand routines.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>Collection with IEntityRelation objects which implement a relation to another entity via the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FixedAssetSubclassEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns a collection with IEntityRelation objects, which form a path, or chain, to the entity related to the entity this field belongs to.</summary>
		/// <param name="fieldName">Name of the field for which the IEntityRelation chain to the related entity has to be constructed</param>
		/// <returns>A RelationCollection with the IEntityRelation objects which form the path to a related entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An empty collection is returned for every field name, since no relations are
			// defined.
			RelationCollection toReturn =new RelationCollection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Returns true if the one-way relation of name specified has been set for this entity. Only works for one-way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the related entity has been set, otherwise false</returns>
		/// <remarks>Can be used after an FetchUsingUCFunctions() call to check for the loaded state for related entities, although these are loaded on demand.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations>0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity for the field specified.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity for the field specified. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Related entity instance to unset</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references, which are all the member entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entity references, which are all the member entities this entity is depending on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections, which are all the member entity collections directly related to this entity.</summary>
		/// <remarks>When overriden in a derived class, call the base class first and then add your own collections to the list if the base returns a list.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes the entity data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base serialization always runs, whatever optimization mode is set, so the field
			// data is always written.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all IEntityRelation implementations which have been specified for this Entity type</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FixedAssetSubclassRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetSubclassEntityFactory));
		}
		/// <summary>Adds the member collections to the collection queue passed in.</summary>
		/// <param name="collectionsQueue">Queue with collections to save to db during a recursive save</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Retrieves the member collections from the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue with collections previously saved to db during a recursive save</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets whether or not this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// With no member collections, the result always comes from the base class.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <remarks>This entity has no related data, so an empty Dictionary is returned.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own empty dictionary under its property name. A lookup by any
			// field name listed below succeeds, while other names throw KeyNotFoundException.
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasAccumulatedImpairmentAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasAdditionsAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasDepnIntercoTransAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasDisposalsAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasIclossOrProfitAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasImpairmentAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasIntercoTransAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasLossOrProfitAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasReleaseOnDispAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsForVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FixedAssetSubclassEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is given, a fresh empty set is created, which makes the entity
			// a new one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup, including dependency injection, happens after Fields and Validator are
			// assigned, so injected code can already see them.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FixedAssetSubclassRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new FixedAssetSubclassRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FixedAssetSubclassEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The FacId property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."Fac_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FacId
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FacId, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FacId, value); }
		}

		/// <summary>The FasAccumulatedImpairmentAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_AccumulatedImpairmentAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasAccumulatedImpairmentAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasAccumulatedImpairmentAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasAccumulatedImpairmentAccount, value); }
		}

		/// <summary>The FasAdditionsAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_AdditionsAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasAdditionsAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasAdditionsAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasAdditionsAccount, value); }
		}

		/// <summary>The FasCreatedBy property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasCreatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasCreatedBy, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasCreatedBy, value); }
		}

		/// <summary>The FasCreatedOn property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> FasCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetSubclassFieldIndex.FasCreatedOn, false); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasCreatedOn, value); }
		}

		/// <summary>The FasDepnIntercoTransAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_DepnIntercoTransAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasDepnIntercoTransAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasDepnIntercoTransAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasDepnIntercoTransAccount, value); }
		}

		/// <summary>The FasDisposalsAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_DisposalsAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasDisposalsAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasDisposalsAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasDisposalsAccount, value); }
		}

		/// <summary>The FasIclossOrProfitAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_ICLossOrProfitAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasIclossOrProfitAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasIclossOrProfitAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasIclossOrProfitAccount, value); }
		}

		/// <summary>The FasId property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String FasId
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasId, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasId, value); }
		}

		/// <summary>The FasImpairmentAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_ImpairmentAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasImpairmentAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasImpairmentAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasImpairmentAccount, value); }
		}

		/// <summary>The FasIntercoTransAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_IntercoTransAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasIntercoTransAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasIntercoTransAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasIntercoTransAccount, value); }
		}

		/// <summary>The FasIsActive property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Boolean FasIsActive
		{
			get { return (System.Boolean)GetValue((int)FixedAssetSubclassFieldIndex.FasIsActive, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasIsActive, value); }
		}

		/// <summary>The FasLossOrProfitAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_LossOrProfitAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasLossOrProfitAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasLossOrProfitAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasLossOrProfitAccount, value); }
		}

		/// <summary>The FasName property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_Name".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasName
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasName, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasName, value); }
		}

		/// <summary>The FasReleaseOnDispAccount property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_ReleaseOnDispAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasReleaseOnDispAccount
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasReleaseOnDispAccount, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasReleaseOnDispAccount, value); }
		}

		/// <summary>The FasUpdatedBy property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String FasUpdatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetSubclassFieldIndex.FasUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasUpdatedBy, value); }
		}

		/// <summary>The FasUpdatedOn property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."FAS_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.DateTime> FasUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetSubclassFieldIndex.FasUpdatedOn, false); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.FasUpdatedOn, value); }
		}

		/// <summary>The IsForVessel property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."IsForVessel".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.Nullable<System.Boolean> IsForVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FixedAssetSubclassFieldIndex.IsForVessel, false); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.IsForVessel, value); }
		}

		/// <summary>The Rowguid property of the Entity FixedAssetSubclass<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetSubclass"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FixedAssetSubclassFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FixedAssetSubclassFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Gets the type code of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetSubclassEntity; }
		}

		/// <summary>Implements the OnInitialized event.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		
		}

		
		private bool _isValid;

        /// <summary>
        /// Raised when the validation state of the entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change of state. Setting the same value twice
                // raises it once.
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
        /// Run the validation rules
        /// </summary>
        /// <returns>True if entity passes validation</returns>
        public bool ValidateThis()
        {
            //run the rules
            foreach (var rule in _validationRules)
            {
                // Each rule returns its error text, or null or empty to pass. The dictionary key
                // is the field name the error is attached to.
                var fieldError = rule.Value();
                if (!string.IsNullOrEmpty(fieldError))
                {
                    // Only failing rules write an error. A rule that now passes does not remove an
                    // error recorded earlier for its field.
                    SetEntityFieldError(rule.Key, fieldError, false);
                    // Raising the property change makes data-bound views re-read the field's error
                    // text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when the per-field error store is null or empty.
            // Errors set elsewhere, such as through SetRelatedEntityFieldError, also make this
            // false, even if no rule in _validationRules reports anything.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Automatically set audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per save through the global service locator, so a
            // locator must be configured before any save of this entity.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, but Updated fields are stamped on
                // every save, including the first one. A new record therefore gets both pairs set.
                if (IsNew)
                {
                    // Audit fields are found by name suffix, not by a fixed list. FasCreatedBy,
                    // FasCreatedOn, FasUpdatedBy and FasUpdatedOn all match. Any other field added
                    // later whose name ends the same way would be stamped too.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing CreatedBy value is
                        // kept rather than cleared, so a value set by the caller survives.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }

                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When this is true, no audit field is touched on save. The caller then owns all four
        /// audit values, including on insert.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Auto provides Auditing fields, auto generates primary key, validates entity before saving
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets on the fields is in place before
            // stamping and validation.
            base.OnBeforeEntitySave();

            //auto stamp audit fields
            if (!ByPassAutoAuditing)
            {
                // Audit stamping runs before validation, so the rules see the stamped CreatedBy,
                // CreatedOn, UpdatedBy and UpdatedOn values rather than the values the caller
                // left.
                SetAuditFields();
            }

            //validate the entity
            if (!ValidateThis())
            {
                var invalidDataFieldsMessage = new StringBuilder();

                // The error store can be null here. ValidateThis treats null as valid, so this
                // path is reached only when the store exists, but the guard keeps the message
                // build from throwing.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var invalidField in DataErrorInfoErrorsPerField)
                    {
                        invalidDataFieldsMessage.Append(Environment.NewLine);
                        invalidDataFieldsMessage.Append(invalidField.Value);
                    }
                }


                // Each field error goes on its own line after the header. For example, two errors
                // "Name required" and "Account invalid" give the header, a blank line, then one
                // line for each error.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalidDataFieldsMessage, this);
            }

            // Key generation runs only after validation has passed, so the validation rules see a
            // new record whose FasId may still be null. Moving this block above the validation
            // would change what the rules see.
            if (IsNew)
            {      
                //auto generate a primary key if the pk is a string
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A caller-supplied key is never replaced. Only a null key on a new record
                        // with exactly one string primary key field gets a generated value. FasId
                        // is that single NChar(50) key here.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead with whatever the database does with a null FasId.
                            if (pkgenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = pkgenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Explicitly sets the error on a field
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // An error set here stays in the error store. The next ValidateThis then returns false
            // and blocks the save until the error is removed.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
