///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PurchaseOrderSplitInfo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PurchaseOrderSplitInfoEntity : CommonEntityBase
	{
		private PurchorderEntity _purchorder;

		#region Statics
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static PurchaseOrderSplitInfoEntity()
		{
			// Both custom-property dictionaries are filled once per type. Their read-only getters
			// hand out these shared instances, so a change made through them affects every entity
			// of this type.
			SetupCustomPropertyHashtables();
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START MixIns
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public PurchaseOrderSplitInfoEntity():base("PurchaseOrderSplitInfoEntity")
		{
			InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be owned by this entity after the call</param>
		public PurchaseOrderSplitInfoEntity(IEntityFields2 fields):base("PurchaseOrderSplitInfoEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsBasedConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PurchaseOrderSplitInfoEntity</param>
		public PurchaseOrderSplitInfoEntity(IValidator validator):base("PurchaseOrderSplitInfoEntity")
		{
			InitClassEmpty(validator, null);
			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorBasedConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> CTor. Using this constructor will create an entity with a fully defined primary key. 
		/// If the parameters passed in make up a non-unique primary key, the returned entity can represent an empty or other row than 
		/// the intended row, yielding unpredictable results. Use this ctor only with primary key field values which uniquely identify 
		/// an entity in the persistent storage</summary>
		/// <param name="coyId"></param>/// <param name="ordOrderNo"></param>
		public PurchaseOrderSplitInfoEntity(System.String coyId, System.String ordOrderNo):base("PurchaseOrderSplitInfoEntity")
		{
			// Calling InitClassEmpty first creates the fields, and the key parts can only be
			// assigned after that. Assigning them does not load the row, so the entity stays new
			// until it is fetched.
			InitClassEmpty(null, null);
			this.CoyId = coyId;
			this.OrdOrderNo = ordOrderNo;
			// __LLBLGENPRO_USER_CODE_REGION_START PKBasedCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> CTor. Using this constructor will create an entity with a fully defined primary key. 
		/// If the parameters passed in make up a non-unique primary key, the returned entity can represent an empty or other row than 
		/// the intended row, yielding unpredictable results. Use this ctor only with primary key field values which uniquely identify 
		/// an entity in the persistent storage</summary>
		/// <param name="coyId"></param>/// <param name="ordOrderNo"></param>/// <param name="validator">The custom validator object for this PurchaseOrderSplitInfoEntity</param>
		public PurchaseOrderSplitInfoEntity(System.String coyId, System.String ordOrderNo, IValidator validator):base("PurchaseOrderSplitInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
			this.OrdOrderNo = ordOrderNo;
			// __LLBLGENPRO_USER_CODE_REGION_START PKBasedCtorWithValidator
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Private CTor, for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchaseOrderSplitInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not part of the serialized state. The dictionary is rebuilt
			// empty here, so a deserialized entity starts with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related purchase order is not read back here, and the
			// fixup below is skipped. That matches GetObjectData, which writes "_purchorder" only
			// in the non-Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					// The entity re-subscribes to the purchase order's AfterSave event, because
					// event handlers are not restored by deserialization. Without this, a save of
					// the order would no longer reach this entity.
					_purchorder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The relations which have to be updated are removed and the fields are unset. They're registered in the related
		/// entity for removal from the database</summary>
		/// <param name="fieldIndex">Index of the field which represents the related entity</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// CoyId and OrdOrderNo together form the foreign key to the purchase order. Changing
			// either one detaches the current order reference, while the field values themselves
			// stay as set.
			switch((PurchaseOrderSplitInfoFieldIndex)fieldIndex)
			{
				case PurchaseOrderSplitInfoFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case PurchaseOrderSplitInfoFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a list of all the relations over which entity in the hierarchy of this entity is related to other entities. </summary>
		/// <remark>
		/// Needed for prefetch path generation. Go<see cref="IRelationPredicateBucket"/> objects, which are used to construct the relations in this path. 
		/// </remark>
		/// <returns>RelationCollection with Relation objects which make up the path to the entity to prefetch </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets a list of all the relations over which entity in the hierarchy of this entity is related to other entities. </summary>
		/// <remark>Needed for prefetch path generation. Go<see cref="IRelationPredicateBucket"/> objects, which are used to construct the relations in this path. </remark>
		/// <returns>RelationCollection with Relation objects which make up the path to the entity to prefetch </returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Purchorder":
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks whether this entity has one-way relations for the property specified, or for any property if none is specified.</summary>
		/// <returns>true if such relations exist, false otherwise</returns>
		/// <param name="propertyName"></param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist here, so the answer comes from the base class
					// alone.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity as a depending entity.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by this entity as a dependent entity.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The purchase order is listed as something this entity depends on, so it is saved
			// before this row, which holds the foreign-key values.
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all member entity collections in this entity, where this entity is the parent in a parent/child relationship with the entities in the member entity collection.</summary>
		/// <returns>List of member entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its purchase order, so the
				// graph sent across does not carry the order along with a row that is being
				// removed.
				info.AddValue("_purchorder", (!this.MarkedForDeletion?_purchorder:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as an array of IEntityRelation objects.</summary>
		/// <returns>
		/// An array of all relations this entity has, or null
		/// </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchaseOrderSplitInfoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Purchorder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current values of both key parts. If either is null, the
			// predicate compares against null and the fetch can come back with no order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchaseOrderSplitInfoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool bHasPopulatedMemberWithData = false;
			return bHasPopulatedMemberWithData || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all the related data, stored in other objects, with this instance as principal or as related entity. For pattern usage of this method, see the base class version
		/// and the PersistenceCore.FetchNewEntity() base class method.</summary>
		/// <returns>Filled dictionary with the related data (typed objects) for this entity. The key of an entry in the dictionary is the name of the relation</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Purchorder", _purchorder);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty entry. A lookup by any of these seven field names
			// therefore finds an empty dictionary, while any other name throws
			// KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdIsChild", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdIsSplit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", StaticPurchaseOrderSplitInfoRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "PurchaseOrderSplitInfo", false, new int[] { (int)PurchaseOrderSplitInfoFieldIndex.CoyId, (int)PurchaseOrderSplitInfoFieldIndex.OrdOrderNo } );
			// The reference is cleared only after the detach call, which still needs the old
			// instance to unhook its handler.
			_purchorder = null;
		}

		/// <summary> setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so it does not unhook and rehook the
			// event handlers.
			if(_purchorder!=relatedEntity)
			{
				// The old order is detached before the new one is attached, so this entity never
				// stays subscribed to two orders at once.
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", StaticPurchaseOrderSplitInfoRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPurchorderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchaseOrderSplitInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are taken as they are and become owned by this entity. A null value
			// gets a fresh field set instead.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the relations object, which contains all relations of this entity.</summary>
		/// <returns>relations object</returns>
		public static PurchaseOrderSplitInfoRelations Relations
		{
			// A new relations object is built on every read. Cache it in a local variable when
			// using it in a loop.
			get { return new PurchaseOrderSplitInfoRelations(); }		
		}


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Retrieves the related entity of type 'PurchorderEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'PurchorderEntity' which is related to this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorder
		{
			// GetRelationsForField("Purchorder") always returns exactly one relation, so index 0
			// is valid. Any other name would give an empty collection and throw here.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchaseOrderSplitInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PurchaseOrderSplitInfoEntity.CustomProperties; }
		}

		/// <summary>Property which contains all custom field properties.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PurchaseOrderSplitInfoEntity.FieldsCustomProperties; }
		}

		/// <summary> The CoyId property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."CoyId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// Fieldname in class definition: 'CoyID'<br/>
		/// </remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)PurchaseOrderSplitInfoFieldIndex.CoyId, true); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.CoyId, value); }
		}

		/// <summary> The OrdId property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."OrdId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname in class definition: 'OrdID'<br/>
		/// </remarks>
		public virtual System.String OrdId
		{
			get { return (System.String)GetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdId, true); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdId, value); }
		}

		/// <summary> The OrdIsChild property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."OrdIsChild"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname in class definition: 'OrdIsChild'<br/>
		/// </remarks>
		public virtual System.Boolean OrdIsChild
		{
			get { return (System.Boolean)GetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdIsChild, true); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdIsChild, value); }
		}

		/// <summary> The OrdIsSplit property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."OrdIsSplit"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname in class definition: 'OrdIsSplit'<br/>
		/// </remarks>
		public virtual System.Boolean OrdIsSplit
		{
			get { return (System.Boolean)GetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdIsSplit, true); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdIsSplit, value); }
		}

		/// <summary> The OrdOrderNo property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."OrdOrderNo"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// Fieldname in class definition: 'OrdOrderNo'<br/>
		/// </remarks>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.OrdOrderNo, value); }
		}

		/// <summary> The Rowguid property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)PurchaseOrderSplitInfoFieldIndex.Rowguid, false); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PurchaseOrderSplitInfo<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "PORSplitInfo"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Fieldname in class definition: 'VesID'<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PurchaseOrderSplitInfoFieldIndex.VesId, true); }
			set	{ SetValue((int)PurchaseOrderSplitInfoFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PurchorderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set
			{
				// During deserialization the back-reference is set through the
				// deserialization-safe call rather than SetRelatedEntity, and no property change
				// is raised.
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
					CallSetRelatedEntityDuringDeserialization(value, "PurchaseOrderSplitInfo");
				}
				else
				{
					if(value==null)
					{
						// The change is raised only when a reference was actually removed. Setting
						// null on an entity that had no order stays silent.
						bool raisePropertyChanged = (_purchorder !=null);
						DesetupSyncPurchorder(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Purchorder");
						}
					}
					else
					{
						if(_purchorder!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "PurchaseOrderSplitInfo");
							SetupSyncPurchorder(value);
						}
					}
				}
			}
		}
	
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of this entity, as a number.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchaseOrderSplitInfoEntity; } }

		#endregion


		#region Custom Entity code
		
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Class Member Declarations

		#region IsModified related to custom entities

		/// <summary>Occurs when the value of the IsValidEntity property (IsValidEntity property) has been changed for this entity.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether this instance is set as a valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// result raise no notification.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, System.EventArgs.Empty);
			}
		}

		private bool _isValid;
	
		#endregion

		/// <summary>
		/// Rules are keyed by field name, and each value returns an error text, with null or empty
		/// meaning the field passed. The deserialization constructor assigns a new empty dictionary
		/// here, so rules added before serialization do not come back with the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <inheritdoc />
		public bool ValidateThis()
		{
			// An empty rule set never adds errors, so the result then depends only on errors
			// already recorded.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded against the rule's key, so that key should be a field
					// or property name. The change notice on the next line lets data-bound views
					// refresh the error display for that name.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from the whole per-field error store and not only from this run's
			// rules. An error already set on a field, for example through
			// SetRelatedEntityFieldError, keeps the entity invalid even when every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn gets stamped. Created values are set only on new entities, while
		/// updated values are set on every save. None of the fields this entity maps has such a
		/// suffix, so the loop changes nothing here.
		/// </summary>
		private void SetAuditFields() 
		{

			// The user service is resolved from the service locator on each call. A save therefore
			// needs a container registration for IContextUserService, even though no field here
			// matches the audit suffixes.
			IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			var listofFields = Fields.GetFieldNames();
			foreach(string fieldName in listofFields)
			{
				//Check to see if this is a new record
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy") == true)
					{
						//Need to find the current user when this creates
						if (contextUser.GetCurrentUser().UserId != null)
						{
							// When the current user has a null id, the field keeps whatever value
							// it already had instead of being cleared.
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if(fieldName.EndsWith("CreatedOn") == true)
					{
						//No need to check the current date for creation
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if(fieldName.EndsWith("UpdatedBy") == true)
				{
					//Need to find the current user when this creates
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}


				if(fieldName.EndsWith("UpdatedOn") == true)
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the stamping step. Validation and key
			// generation below still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit stamping, so stamped values are in place when the
			// rules read them. A failure throws here, before any key is generated, and so a
			// rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(keyValuePair.Value);
					}
				}

				// The message lists one error text per line, taken from the per-field error store.
				// The exception carries this entity so that the caller can inspect it.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. " +
				                                       $"Please review the following errors - {Environment.NewLine}{stringBuilder}", this);
			}

			//Did the user already set a primary key value within the driving code? Otherwise let's yank one out from the Key Gen Service
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key already set by the caller is kept. Only a null value is replaced,
					// while an empty string counts as set.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator keyGenService =
							ServiceLocator.Current
								.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides per entity whether its standard identifier
						// applies. When it does not, the key stays null and the save goes on
						// without it.
						if (keyGenService.IsEvraToStandardIdentifier(this))
						{
							var keyValue = keyGenService.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = keyValue;
						}
					}
				}
			}

			
		}
		
		#region Custom Code related to Sub-Entity field properties

		/// <summary>
		/// This lets a parent or related object record an error on one of this entity's fields.
		/// Such an error counts toward the validity check in ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
			
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Member Names
		public new static class MemberNames
		{
			public static readonly string Purchorder = "Purchorder";
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMemberNames
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
			
		#region Custom Field Names
		#endregion
	}
}
