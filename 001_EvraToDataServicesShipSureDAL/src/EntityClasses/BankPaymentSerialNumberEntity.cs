///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using LLBLGen Pro edition: Advanced Edition
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BankPaymentSerialNumber'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BankPaymentSerialNumberEntity : CommonEntityBase
	{
		private FnaccBankGroupEntity _fnaccBankGroup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// The custom-property tables are built once per type and shared by all instances.
		/// </summary>
		static BankPaymentSerialNumberEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// Contains validation rules using annonymous methods
		readonly Dictionary<string, Func< string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public BankPaymentSerialNumberEntity() : base("BankPaymentSerialNumberEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BankPaymentSerialNumberEntity(IEntityFields2 fields) : base("BankPaymentSerialNumberEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BankPaymentSerialNumberEntity</param>
		public BankPaymentSerialNumberEntity(IValidator validator) : base("BankPaymentSerialNumberEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bpsId">PK value for BankPaymentSerialNumber which data should be fetched into this BankPaymentSerialNumber object</param>
		public BankPaymentSerialNumberEntity(System.String bpsId) : base("BankPaymentSerialNumberEntity")
		{
			InitClassEmpty(null, null);
			this.BpsId = bpsId;
		}

		/// <summary> CTor</summary>
		/// <param name="bpsId">PK value for BankPaymentSerialNumber which data should be fetched into this BankPaymentSerialNumber object</param>
		/// <param name="validator">The custom validator object for this BankPaymentSerialNumberEntity</param>
		public BankPaymentSerialNumberEntity(System.String bpsId, IValidator validator) : base("BankPaymentSerialNumberEntity")
		{
			InitClassEmpty(validator, null);
			this.BpsId = bpsId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BankPaymentSerialNumberEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the fast serialization option the related bank group is neither written nor
			// read, so it comes back null after a round trip.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnaccBankGroup = (FnaccBankGroupEntity)info.GetValue("_fnaccBankGroup", typeof(FnaccBankGroupEntity));
				if(_fnaccBankGroup!=null)
				{
					// The AfterSave subscription is not serialized, so it is reattached to the
					// restored bank group here.
					_fnaccBankGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
			
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BankPaymentSerialNumberRelations Relations
		{
			// A new relations object is created on each access, so the returned object can be
			// changed without affecting other callers.
			get	{ return new BankPaymentSerialNumberRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path for related entity Fnacc_BankGroup
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFnaccBankGroup
		{
			// Prefetch element for the many-to-one link from this entity to its bank group, joined
			// on AbgId.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnaccBankGroupEntityFactory))), (IEntityRelation)GetRelationsForField("FnaccBankGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentSerialNumberEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnaccBankGroupEntity, 0, null, null, null, null, "FnaccBankGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AbgId property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."AbgId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AbgId
		{
			// Part of the composite primary key and also the foreign key to the bank group, so a
			// change to it goes through PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)BankPaymentSerialNumberFieldIndex.AbgId, true); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.AbgId, value);}
		}


		/// <summary> The BpsDate property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."BpsDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> BpsDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BankPaymentSerialNumberFieldIndex.BpsDate, false); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.BpsDate, value);}
		}


		/// <summary> The BpsId property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."BpsId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>The iD value for this field should be added to the property name to reference the property mapped onto this field. The iD is a number indicating the position of field in the query. To hardcode a property name for this field in your code, use the fixed constant found in the nested class under the static nested class <i>MemberNames</i>. This constant is called: <b>BpsId</b></remarks>
		public virtual System.String BpsId
		{
			// Part of the primary key together with AbgId. Because the key has two fields,
			// automatic key generation on save never applies to this entity.
			get { return (System.String)GetValue((int)BankPaymentSerialNumberFieldIndex.BpsId, true); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.BpsId, value);}
		}


		/// <summary> The BpsPaymentFileNumber property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."BpsPaymentFileNumber".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> BpsPaymentFileNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)BankPaymentSerialNumberFieldIndex.BpsPaymentFileNumber, false); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.BpsPaymentFileNumber, value);}
		}


		/// <summary> The BpsUpdatedBy property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."BpsUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BpsUpdatedBy
		{
			get { return (System.String)GetValue((int)BankPaymentSerialNumberFieldIndex.BpsUpdatedBy, true); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.BpsUpdatedBy, value);}
		}


		/// <summary> The BpsUpdatedOn property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."BpsUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> BpsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BankPaymentSerialNumberFieldIndex.BpsUpdatedOn, false); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.BpsUpdatedOn, value);}
		}


		/// <summary> The Rowguid property of the Entity BankPaymentSerialNumber<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BankPaymentSerialNumber"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BankPaymentSerialNumberFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BankPaymentSerialNumberFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'FnaccBankGroupEntity' which has to be set using the 'Set' method. A set action registers the new related entity to be used when saving the entity, it does not commit the new relation. For commit the new relation use Save.<br/>
		/// If field(s) used as source for the prefetch path for this property are empty (null or no value), an empty entity is instantiated.
		/// Release a possible current relation by setting it to null. Using Delete makes no sense for a release because the values of the releated entity don't influence this entity.<br/></summary>
		[Browsable(false)]
		public virtual FnaccBankGroupEntity FnaccBankGroup
		{
			get { return _fnaccBankGroup; }
			// While deserializing, the relation is wired directly without the navigator, so the
			// reverse "BankPaymentSerialNumbers" collection is not touched.
			set { if(this.IsDeserializing) { SetupSyncFnaccBankGroup(value);} else {  SetSingleRelatedEntityNavigator(value, "BankPaymentSerialNumbers", "FnaccBankGroup", _fnaccBankGroup, true); }}
		}


		/// <summary>Returns the LLBLGen Pro hierarchy type. This can be used when working with
		/// inheritance to retrieve the enum value which represents the type of the object. </summary>
		/// <remarks>When used with inheritance this property will always return
		/// <see cref="InheritanceHierarchyType.None"/> so that no unwanted filtering
		/// is performed on the database.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this is an hierarchy subtype. In that case LLBLGenProIsInHierarchyOfType will return the
		/// right value for this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the hierarchy type of this entity, as an integer value. This method is used by
		/// the HierarchyFactories during materialization of entities.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentSerialNumberEntity; } 
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule reports a problem by returning a non-empty string,
		/// which is stored as that field's error, and the field is then raised as changed so bound
		/// views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			// With no rules registered, this loop does nothing and the result depends only on
			// field errors set elsewhere.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Errors are only added here, never cleared, so an earlier error keeps the entity
			// invalid until it is removed through the base class.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Performs the desync setup when a FK field of this entity got changed due to a PK field change. If an FK field is changed and
		/// it is referenced by a loaded related entity, the referenced entity is fixed up with the new PK value. 
		/// When this entity (the entity) is new and a save occurs, the PK value is read back from the DB after the save, so
		/// the new PK value is known by the related entity. However, if the PK isn't an auto-generated value, PK fields are marked as read-only, so
		/// if the PK of this entity is set afterwards, the related entities wouldn't know about the new PK until the entity is actually saved. This behavior
		/// could lead to related entities which have an invalid FK value set. 
		/// Therefore it's essential that if an entity field which is part of the primary key is changed, all entity relations of this entity
		/// are enumerated and any related entity's FK field which is targeting this field is updated with the new value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <remarks>Only needed for special cases in entity code.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BankPaymentSerialNumberFieldIndex)fieldIndex)
			{
				// AbgId is the foreign key to the bank group. Changing it detaches the loaded
				// FnaccBankGroup so the object and the key cannot disagree, and the new AbgId
				// value is kept.
				case BankPaymentSerialNumberFieldIndex.AbgId:
					DesetupSyncFnaccBankGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name is "FieldInfo", the field info object is
		/// initialized.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnaccBankGroup":
					this.FnaccBankGroup = (FnaccBankGroupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets all related data objects, by name. This method is used by all derived classes to create the collection of
		/// prefetch paths for this entity type.</summary>
		/// <returns>Dictionary with per name an IEntityRelation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which the releated relations are required</param>
		/// <returns>RelationCollection with the relations of the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnaccBankGroup":
					toReturn.Add(Relations.FnaccBankGroupEntityUsingAbgId);
					break;
			}
			return toReturn;
		}
		/// <summary> Checks whether the relation with the related property which name is passed is a one way relation, ie: the pk side is not available in the
		/// entity related to this instance.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the base class always decides.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field where the property is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnaccBankGroup":
					SetupSyncFnaccBankGroup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field where the property is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b> it will notify the manytoone side, if present.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnaccBankGroup":
					// Unset from the bank-group side clears AbgId but does not call back into that
					// group, which avoids a loop between the two sides.
					DesetupSyncFnaccBankGroup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity but not referenced by FK.</summary>
		/// <returns>IList with entity objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities as the end of a 1:n relation with this entity.
		/// For example, with Orders this method returns OrderDetails entity objects because OrderDetails is related to Orders in a 1:n relation.</summary>
		/// <returns>IList with entity objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// A loaded bank group is returned here so it takes part in the save together with this
			// entity, and can supply AbgId when it is new.
			if(_fnaccBankGroup != null)
			{
				toReturn.Add(_fnaccBankGroup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entity collections, i.e. which are directly referenced by this instance as Member_ (and thus without the backing field).</summary>
		/// <returns>IList with references to related entity collection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the object data for serialization, called by CommonEntityBase</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A bank group is not written for an entity marked for deletion, so that entity
				// deserializes with no related bank group.
				info.AddValue("_fnaccBankGroup", (!this.MarkedForDeletion?_fnaccBankGroup:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, for filtering purposes.</summary>
		/// <returns>All relations of this entity, as an IList of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BankPaymentSerialNumberRelations().GetAllRelations();
		}

		/// <summary> Gets a multi-value relation filter bucket, containing only the equal-filtering filter-object required to
		/// get all related entities of the type specified which are related to this entity in a many-to-one relation, with the 
		/// field values of this entity. For example, for Customer: object (this) to Orders, with this method the filter bucket
		/// would contain the filter to get all Orders of this Customer object. This relation filter bucket can be added to any predicate expression we want
		/// to create.</summary>
		/// <remarks>The filter bucket returned can be passed to a ManyToOne case of a GetRelationInfoNavigator call</remarks>
		/// <returns>A IRelationPredicateBucket instance which holds a filter on a relation with our field values and will return related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnaccBankGroup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters bank groups on this entity's current AbgId. If AbgId is unset, the filter
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FnaccBankGroupFields.AbgId, null, ComparisonOperator.Equal, this.AbgId));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BankPaymentSerialNumberEntityFactory));
		}
		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections it self needs to save.</summary>
		/// <returns>true if there are member entity collections which have to be saved, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity, which are the entities of which this entity has a physical foreign key to (so where this entity depends on)</summary>
		/// <returns>A dictionary with as key the FieldIndex entry and as value the related entity mapped onto that field.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnaccBankGroup", _fnaccBankGroup);
			return toReturn;
		}





		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Every field gets its own empty table, so a lookup by field name succeeds even though
			// no custom properties are defined.
			var customPropertyHashtable = new Dictionary<string, string>();

			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgId", customPropertyHashtable);
			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BpsDate", customPropertyHashtable);
			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BpsId", customPropertyHashtable);
			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BpsPaymentFileNumber", customPropertyHashtable);
			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BpsUpdatedBy", customPropertyHashtable);
			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BpsUpdatedOn", customPropertyHashtable);
			customPropertyHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", customPropertyHashtable);
		}

		/// <summary> Removes the sync logic for member _fnaccBankGroup</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnaccBankGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fnaccBankGroup, new PropertyChangedEventHandler( OnFnaccBankGroupPropertyChanged ), "FnaccBankGroup", StaticBankPaymentSerialNumberRelations.FnaccBankGroupEntityUsingAbgIdStatic, true, signalRelatedEntity, "BankPaymentSerialNumbers", resetFKFields, new int[] { (int)BankPaymentSerialNumberFieldIndex.AbgId } );		
			// The field is cleared after the base call, because that call still needs the old
			// instance to unhook its handler.
			_fnaccBankGroup = null;
		}

		/// <summary> setups the sync logic for member _fnaccBankGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnaccBankGroup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old group is detached
			// first, which also resets AbgId, before the new one is attached.
			if(_fnaccBankGroup!=relatedEntity)
			{		
				DesetupSyncFnaccBankGroup(true, true);
				_fnaccBankGroup = (FnaccBankGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_fnaccBankGroup, new PropertyChangedEventHandler( OnFnaccBankGroupPropertyChanged ), "FnaccBankGroup", StaticBankPaymentSerialNumberRelations.FnaccBankGroupEntityUsingAbgIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity through an event handler. This method is used to synchronize on changes made in the
		/// referenced entity, not by changes in this entity. Typical calls are from the entity event handlers to keep the objects in sync, although other programming patterns are possible too. </summary>
		/// <param name="sender">The sender of the event, which is the related entity.</param>
		/// <param name="e">The arguments object containing the data of the event.</param>
		private void OnFnaccBankGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}








		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BankPaymentSerialNumberEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh empty field set marks the
			// entity as new.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>
		/// Audit columns are matched by name suffix across all fields. For this entity only
		/// BpsUpdatedBy and BpsUpdatedOn match, so the CreatedBy and CreatedOn branches never fire
		/// here.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save, so a locator
			// provider must be configured before any save.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var name in Fields.GetFieldNames())
			{
		        // The Created* columns are stamped only on insert, while the Updated* columns are
		        // stamped on every save.
		        if (IsNew)
		        {
		            if (name.EndsWith("CreatedBy"))
		            {
		            	// When the current user has no UserId, the column keeps its previous
		            	// value. BpsUpdatedBy is not nullable, so a new entity saved this way
		            	// needs the value set beforehand.
		            	if(contextUserService.GetCurrentUser().UserId != null)
						{
			                Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId; 
						}
		            }
		            
            		if (name.EndsWith("CreatedOn"))
		            {
		                // Stamped with local server time from DateTime.Now, not UTC.
		                Fields[name].CurrentValue = DateTime.Now; 
		            }
		        }

	            if (name.EndsWith("UpdatedBy"))
	            {
	            	if(contextUserService.GetCurrentUser().UserId != null)
					{
	                	Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId; 
					}
	            }

	            if (name.EndsWith("UpdatedOn"))
	            {
	                Fields[name].CurrentValue = DateTime.Now; 
	            }
	        }
		}
		
		/// <summary>
		/// Set this to true to keep SetAuditFields from overwriting audit values, for example when
		/// copying rows with their original stamps.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order. Audit stamping comes first so the validation
		/// rules see the stamped values. Validation comes second and throws, so an invalid entity
		/// never reaches key generation. The string key is assigned last, only for a new entity
		/// with one primary-key field of type string whose value is still null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// When ByPassAutoAuditing is true, BpsUpdatedBy and BpsUpdatedOn keep whatever the
				// caller put in them.
				SetAuditFields();
			}
			// Any field error already on the entity fails the save, not only errors from the rules
			// run here. That includes errors added through SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}

				}
				// The message lists every field error, one per line, after the fixed heading. The
				// exception carries this entity so the caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}
			// An existing entity keeps its key. A new one gets a key only when it has exactly one
			// primary-key field.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Check to see if we actually need to set anything - No use for it if the PK is not a string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null triggers generation, so an empty string set by the caller is
						// saved as the key unchanged.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard identifier
							// applies. If it does not, the key stays null and the save goes ahead
							// without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code attach an error to any field by name. The error counts in the next
		/// ValidateThis and so blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FnaccBankGroup</summary>
			public static readonly string FnaccBankGroup = "FnaccBankGroup";
		}
	}
}
