using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogueSupplier'.<br/><br/></summary>
	[Serializable]
	public class CatalogueSupplierEntity : CommonEntityBase
	{
		private CatalogueHeaderEntity _catalogueHeader;
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// The static constructor ensures the custom property maps exist before any instance or
		/// static accessor reads them.
		/// </summary>
		static CatalogueSupplierEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules for this entity class. This member is not persistent.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CatalogueSupplierEntity"/> class.</summary>
		public CatalogueSupplierEntity():base("CatalogueSupplierEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CatalogueSupplierEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogueSupplierEntity(IEntityFields2 fields):base("CatalogueSupplierEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CatalogueSupplierEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CatalogueSupplierEntity</param>
		public CatalogueSupplierEntity(IValidator validator):base("CatalogueSupplierEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CatalogueSupplierEntity"/> class</summary>
		/// <param name="csId">PK value for CatalogueSupplier which data should be fetched into this CatalogueSupplier object.</param>
		public CatalogueSupplierEntity(System.String csId):base("CatalogueSupplierEntity")
		{
			InitClassEmpty(null, null);
			CsId = csId;
		}

		/// <summary>Initializes a new instance of the <see cref="CatalogueSupplierEntity"/> class</summary>
		/// <param name="csId">PK value for CatalogueSupplier which data should be fetched into this CatalogueSupplier object.</param>
		/// <param name="validator">The custom validator object for this CatalogueSupplierEntity</param>
		public CatalogueSupplierEntity(System.String csId, IValidator validator):base("CatalogueSupplierEntity")
		{
			InitClassEmpty(validator, null);
			CsId = csId;
		}
		/// <summary>
		/// Private constructor, for (de)serialization
		/// </summary>
		/// <param name="info">The serialization info object to (de)serialize the data to/from</param>
		/// <param name="context">The streaming context object to (de)serialize the data to/from</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueSupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run for the serialization constructor, so the rule
			// map has to be created here explicitly; otherwise ValidateThis would fail on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here either. The two modes must stay symmetric with
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_catalogueHeader = (CatalogueHeaderEntity)info.GetValue("_catalogueHeader", typeof(CatalogueHeaderEntity));
				if(_catalogueHeader!=null)
				{
					// The AfterSave handlers are reattached because event subscriptions are not
					// restored when an object graph is deserialized.
					_catalogueHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalStuff

			// __LLBLGENPRO_USER_CODE_REGION_END
		}




			
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueHeader":
					this.CatalogueHeader = (CatalogueHeaderEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection associated with the field / fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the related entity instance associated with this field, or null if fieldname is unknown</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CatalogueSupplierEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection assocated with the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the related entity instance associated with this field, or null if fieldname is unknown</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than null, so the lookups in
			// the prefetch properties index [0] only with the two known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogueHeader":
					toReturn.Add(CatalogueSupplierEntity.Relations.CatalogueHeaderEntityUsingCatId);
					break;
				case "Company":
					toReturn.Add(CatalogueSupplierEntity.Relations.CompanyEntityUsingCmpId);
					break;

				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks whether the related entity referenced by the property name specified has one-way relations. If it has,
		/// this method will return false, otherwise true</summary>
		/// <param name="propertyName">Name of the property name to verify</param>
		/// <returns>true if the related entity is checked across a many-one or one-one relation, false if it's a one-many relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// fieldIndex is always zero, so a null property name falls straight through to the
			// base check.
			int fieldIndex=0;
			switch(propertyName) 
			{
				case null:
					return (fieldIndex > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					SetupSyncCatalogueHeader(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property on this entity which refers to the instance passed. If the property is a collection,
		/// it will remove the entity specified from the collection</summary>
		/// <param name="relatedEntity">IEntityCore instance to unset the relationship with</param>
		/// <param name="fieldName">The field name which points to the related entity which should be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					// Unsetting from the related side neither signals back nor loops, but it does
					// reset the CatId foreign key field.
					DesetupSyncCatalogueHeader(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, which are the entities related to this entity which will be saved after this entity have been saved. If the returned collection is empty, no dependent saves will occur</summary>
		/// <returns>Null, if not applicable, otherwise a collection with 0 or more Entity Objects which have to be saved after this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, which are the entities which should be saved before this entity can be saved. If the returned collection is empty, or contains entities already saved, no action is performed</summary>
		/// <returns>collection with IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_catalogueHeader!=null)
			{
				toReturn.Add(_catalogueHeader);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, which are referenced by this entity, but which are not dependent on this entity for save.</summary>
		/// <returns>collection with IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the info required for (de)serialization of optimized entities, where only changed fields are processed.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related header and company as null,
				// so the graph sent for a delete does not drag the related entities along.
				info.AddValue("_catalogueHeader", (!this.MarkedForDeletion?_catalogueHeader:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoAdditionalStuff

			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets the relations of this entity with other entity types. For specialized entity classes so the base class
		/// can traverse the graph we have to construct them here.
		/// </summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new CatalogueSupplierRelations().GetAllRelations();

			// __LLBLGENPRO_USER_CODE_REGION_START GetAllRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code

		#endregion



















































		#region Custom Relation code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// These maps are built once per type by the static constructor and shared by every
			// instance. Each of the eight fields gets an empty map, so any per-field lookup by
			// these names succeeds.
			CatalogueSupplierEntity._customProperties = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("CsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			CatalogueSupplierEntity._fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion
	
		#region Entity Relationship Management
		/// <summary>Removes the sync logic for member _catalogueHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_catalogueHeader, new PropertyChangedEventHandler(OnCatalogueHeaderPropertyChanged), "CatalogueHeader", StaticCatalogueSupplierRelations.CatalogueHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueSuppliers", resetFKFields, new int[] { (int)CatalogueSupplierFieldIndex.CatId } );		
			_catalogueHeader = null;
		}
		/// <summary>setups the sync logic for member _catalogueHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCatalogueHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing; otherwise the old header is detached
			// and signalled first, so it can never keep this entity in its reverse collection.
			if(_catalogueHeader!=relatedEntity)
			{		
				DesetupSyncCatalogueHeader(true, true);
				_catalogueHeader = (CatalogueHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_catalogueHeader, new PropertyChangedEventHandler(OnCatalogueHeaderPropertyChanged), "CatalogueHeader", StaticCatalogueSupplierRelations.CatalogueHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property of the referenced CatalogueHeader instance changed</summary>
		/// <param name="entity">Entity for which the property has changed</param>
		private void OnCatalogueHeaderPropertyChanged(object entity, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticCatalogueSupplierRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CatalogueSuppliers", resetFKFields, new int[] { (int)CatalogueSupplierFieldIndex.CmpId } );		
			_company = null;
		}
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticCatalogueSupplierRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Called when a property of the referenced Company instance changed</summary>
		/// <param name="entity">Entity for which the property has changed</param>
		private void OnCompanyPropertyChanged(object entity, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Performs the desync setup when a FK field has been changed. The related entity is unset.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CatalogueSupplierFieldIndex)fieldIndex)
			{
				case CatalogueSupplierFieldIndex.CatId:
					// When CatId is changed directly, the cached header no longer matches it, so
					// the header is detached while the field value just written is kept. Passing
					// false preserves the new value.
					DesetupSyncCatalogueHeader(true, false);
					break;
				case CatalogueSupplierFieldIndex.CmpId:
					// The same rule applies to CmpId: the cached company is dropped, but the new
					// foreign key value is kept.
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#endregion

		#region Create/Clone code



		#endregion

		#region Create relations


		#endregion

		#region Get/Create RelationPredicateBucket objects

		/// <summary>Gets the predicate which targets the relation CatalogueHeader to pass to the PrefetchPath object to walk the graph</summary>
		/// <returns>ready to use PrefetchPath element</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueHeader
		{
			// Each call builds a new prefetch element for a many-to-one path, so callers can
			// modify it without affecting other callers.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, 0, null, null, null, null, "CatalogueHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Gets the predicate which targets the relation Company to pass to the PrefetchPath object to walk the graph</summary>
		/// <returns>ready to use PrefetchPath element</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		#endregion

		#region Custom 1:1 Relation code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomPrefetchRelationCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Returns a new instance of the relations class of this entity, to build relation objects.</summary>
		public static CatalogueSupplierRelations Relations
		{
			get { return new CatalogueSupplierRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return CatalogueSupplierEntity._customProperties;}
		}


		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogueSupplierEntity.CustomProperties;}
		}

		/// <summary>Gets the custom fields hashtable for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return CatalogueSupplierEntity._fieldsCustomProperties;}
		}


		/// <summary>Gets the custom field hashtables for the type of this entity instance. Is a shortcut for .GetType().FieldsCustomProperties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogueSupplierEntity.FieldsCustomProperties;}
		}



		/// <summary>Gets or sets the CatId field. </summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueSupplierFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.CatId, value);}
		}


		/// <summary>Gets or sets the CmpId field. </summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CatalogueSupplierFieldIndex.CmpId, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.CmpId, value);}
		}


		/// <summary>Gets or sets the CreatedBy field. </summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueSupplierFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.CreatedBy, value);}
		}


		/// <summary>Gets or sets the CreatedOn field. </summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueSupplierFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.CreatedOn, value);}
		}


		/// <summary>Gets or sets the CsId field. </summary>
		public virtual System.String CsId
		{
			get { return (System.String)GetValue((int)CatalogueSupplierFieldIndex.CsId, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.CsId, value);}
		}


		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueSupplierFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.Rowguid, value);}
		}


		/// <summary>Gets or sets the UpdatedBy field. </summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueSupplierFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.UpdatedBy, value);}
		}


		/// <summary>Gets or sets the UpdatedOn field. </summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueSupplierFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueSupplierFieldIndex.UpdatedOn, value);}
		}



		





		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalHNVMQueryFilter
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START UserCodeRegion
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets or sets related entity of type 'CatalogueHeaderEntity', using the relation 'CatalogueHeaderEntityUsingCatId'.<br/><br/></summary>
		[Browsable(false)]
		public virtual CatalogueHeaderEntity CatalogueHeader
		{
			get { return _catalogueHeader; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator.
				// This avoids notifying the other side, which may not be fully restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncCatalogueHeader(value);
				}
				else
				{
					// Outside deserialization the shared navigator logic keeps the reverse
					// collection named CatalogueSuppliers and the CatId foreign key in step.
					base.SetSingleRelatedEntityNavigator(value, "CatalogueSuppliers", "CatalogueHeader", _catalogueHeader, true);
				}
			}
		}
		/// <summary>Gets or sets related entity of type 'CompanyEntity', using the relation 'CompanyEntityUsingCmpId'.<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CatalogueSuppliers", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSupplierEntity; }
		}








		/// <summary>Gets the IRelationPredicateBucket object which has to be used for creating a predicate to retrieve this entity, filtered by the primary key specified</summary>
		/// <returns>IRelationPredicateBucket with the right predicate to use with the GetRelationInfoPkPrefetch() method</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CatId is compared as it stands; if it is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}	
		/// <summary>Gets the IRelationPredicateBucket object which has to be used for creating a predicate to retrieve this entity, filtered by the primary key specified</summary>
		/// <returns>IRelationPredicateBucket with the right predicate to use with the GetRelationInfoPkPrefetch() method</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}	
		/// <summary>Creates a new IEntityFactory2 object instance of the type this IEntity2 implementing instance is related to. Is used in fetch logic, where related entities are fetched.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueSupplierEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue. Used by the inheritance related save and delete methods</summary>
		/// <param name="collectionsQueue">Queue to add the populated collections to</param>
		/// <remarks>added for aspect-based fetch in the dependency injection designpattern </remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member collections. Used by the inheritance related save and delete methods</summary>
		/// <param name="collectionsQueue">Queue to get the populated collections from</param>
		/// <remarks>added for aspect-based fetch in the dependency injection designpattern </remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Used by the inheritance related save and delete methods</summary>
		/// <returns>true if this instance has populated member entity collections, false otherwise.</returns>
		/// <remarks>added for aspect-based fetch in the dependency injection designpattern </remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool value = base.HasPopulatedMemberEntityCollections();
			return value;
		}

		/// <summary>Creates and adds the member entity collections to the queue specified. Only the required ones, which are pointed to by requiredQueue. Used by the inheritance related save and delete methods.</summary>
		/// <param name="collectionsQueue">Queue to put the collections into</param>
		/// <param name="requiredQueue">Queue which indicates per collection if it's required or not</param>
		/// <remarks>added for aspect-based fetch in the dependency injection designpattern </remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects loaded for the different relations. Used by inheritance hierarchies</summary>
		/// <returns>Collection with IEntityCollection2 and IEntity2 instances</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, even when the related entity is null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogueHeader", _catalogueHeader);
			toReturn.Add("Company", _company);
			return toReturn;
		}

		
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CatalogueSupplierEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given; only when none are passed is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		
		#region Included code
		
		#endregion

		#region Custom Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); }
				}
			}
		}

		/// <summary>
		/// Only rules that return a non-empty message add a field error. A passing rule never
		/// clears an earlier error, so the entity stays invalid until those errors are cleared
		/// elsewhere. With no rules registered, validity depends only on errors that were already
		/// recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null or empty error map counts as valid. Assigning through IsValidEntity raises
			// ValidationChanged only when the result differs from the previous state.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, not only the four declared ones. Created fields are
		/// written only while the entity is new; Updated fields are written on every save,
		/// including the first. A null current user id leaves the By fields unchanged, while the On
		/// fields are always set to local time from DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on each save, so a
			// locator must be configured before any save or this line throws.
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string name in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						if (_contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						Fields[name].CurrentValue = DateTime.Now;
					}
				}
				
				if (name.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: the base hook runs first, then the audit fields are stamped, then
		/// the entity is validated, and only a valid new entity gets a generated key. Moving
		/// validation before key generation means rules never see the generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Setting ByPassAutoAuditing keeps whatever audit values the caller supplied, for
			// example when importing rows that already carry their original creator and
			// timestamps.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules that check CreatedBy,
			// UpdatedBy or the timestamps see the values about to be saved. Any failure throws and
			// aborts the save, and every collected field error is listed in the message, one per
			// line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation is attempted only for a new entity with a single string primary key
			// that is still null. An entity whose key was set by the caller, or whose key is
			// composite or non-string, is saved with its key untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string)) 
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it does not, the null key is left in place
							// and the save goes ahead without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pk = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			
				
			}
		}
		#region Custom Property Hashtable Setup
		#endregion

		public static class MemberNames
		{
			public static readonly string CatalogueHeader = "CatalogueHeader";
			public static readonly string Company = "Company";
		}
		#region Convenience lookup 

		#endregion

		
		/// <summary>
		/// Sets the field error on the relevant field of the entity.
		/// This will put the entity into an Invalid state and prevent it from being saved.
		/// </summary>
		/// <param name="fieldname">The fieldname (excluding any entity name prefix).</param>
		/// <param name="result">The error details.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
