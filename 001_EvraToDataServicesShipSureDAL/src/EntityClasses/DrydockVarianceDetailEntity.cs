using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DrydockVarianceDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class DrydockVarianceDetailEntity : CommonEntityBase
	{
		private CurrencyEntity _currency;
		private VesDryDockIwsdetailEntity _vesDryDockIwsdetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Initializes the <see cref="DrydockVarianceDetailEntity"/>.
		/// </summary>
		static DrydockVarianceDetailEntity()
		{
			// The per-field custom property tables are built once per type and shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="DrydockVarianceDetailEntity"/> class.</summary>
		public DrydockVarianceDetailEntity() : base("DrydockVarianceDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="DrydockVarianceDetailEntity"/> class using a given set of entity fields.</summary>
		/// <param name="fields">Entity fields object to use for this entity instance.</param>
		public DrydockVarianceDetailEntity(IEntityFields2 fields) : base("DrydockVarianceDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="DrydockVarianceDetailEntity"/> class using a given validator.</summary>
		/// <param name="validator">Validator object to use for this entity instance.</param>
		public DrydockVarianceDetailEntity(IValidator validator) : base("DrydockVarianceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="DrydockVarianceDetailEntity"/> class.</summary>
		/// <param name="dvdId">PK value for DrydockVarianceDetail which data should be fetched into this DrydockVarianceDetail object</param>
		public DrydockVarianceDetailEntity(System.String dvdId) : base("DrydockVarianceDetailEntity")
		{
			InitClassEmpty(null, null);
			DvdId = dvdId;
		}

		/// <summary> Initializes a new instance of the <see cref="DrydockVarianceDetailEntity"/> class.</summary>
		/// <param name="dvdId">PK value for DrydockVarianceDetail which data should be fetched into this DrydockVarianceDetail object</param>
		/// <param name="validator">The custom validator object for this DrydockVarianceDetailEntity</param>
		public DrydockVarianceDetailEntity(System.String dvdId, IValidator validator) : base("DrydockVarianceDetailEntity")
		{
			InitClassEmpty(validator, null);
			DvdId = dvdId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DrydockVarianceDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END			

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are restored only in the non-fast serialization mode, matching
				// what GetObjectData writes. AfterSave is hooked again because event subscriptions
				// are not carried across serialization.
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDryDockIwsdetail = (VesDryDockIwsdetailEntity)info.GetValue("_vesDryDockIwsdetail", typeof(VesDryDockIwsdetailEntity));
				if(_vesDryDockIwsdetail!=null)
				{
					_vesDryDockIwsdetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup runs after both related entities are restored, so the base can rebuild
				// its state with them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced with the FK field will be desynced.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching related object no longer fits the
			// key. It is detached without resetting the field just set.
			switch((DrydockVarianceDetailFieldIndex)fieldIndex)
			{
				case DrydockVarianceDetailFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case DrydockVarianceDetailFieldIndex.VdiId:
					DesetupSyncVesDryDockIwsdetail(true, false);
					break;
				default:
					// Other fields go to the base, which handles keys not listed here.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the mappings are set up accordingly, it will also
		/// recursively set complementary relations. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Currency":
					Currency = (CurrencyEntity)entity;
					break;
				case "VesDryDockIwsdetail":
					VesDryDockIwsdetail = (VesDryDockIwsdetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for which the entity has a circular reference with two directions.</summary>
		/// <returns>Relations for which the entity has a circular reference with two directions, so causing a double persist action</returns>
		/// <remarks>This method is required for the linked-list delete system.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name gives an empty collection, not an error.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Each known field maps to exactly one relation. The prefetch path properties
				// index [0] and rely on that.
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "VesDryDockIwsdetail":
					toReturn.Add(Relations.VesDryDockIwsdetailEntityUsingVdiId);
					break;
				default:
					// unknown field: empty set. 
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether there is a conflict between the one way relations which are set and the relation in which the property with the name specified is used. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation for the property with the propertyname specified conflicts with set one-way relations, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfConflicts = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the count stays at zero and the result
			// comes only from the base.
			return numberOfConflicts > 1 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. For WCF use.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "VesDryDockIwsdetail":
					SetupSyncVesDryDockIwsdetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property whichs name is specified. For WCF use.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "VesDryDockIwsdetail":
					DesetupSyncVesDryDockIwsdetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which have a relation of one of the following types with this entity: m:1, 1:1.</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			// Nothing depends on this entity's key, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation of one of the following types with this entity: 1:m, m:n, 1:1</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			// Both m:1 targets are listed so they can be handled before this row, which holds
			// their keys in CurId and VdiId. A null navigator is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_vesDryDockIwsdetail!=null)
			{
				toReturn.Add(_vesDryDockIwsdetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all IEntityCollections which are directly related to this entity.</summary>
		/// <returns>List with all member EntityCollections of this Entity Type</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DrydockVarianceDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, giving the state of a new
			// entity.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_Start
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_End
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary> Stuff to do when the entity is fully initialized (not called by deserialization). </summary>
		protected override void OnInitialized() 
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs the serialization of the entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// The related entities are written only in the non-fast mode. The deserialization
			// constructor reads them under the same condition, so the two must change together.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so they
				// are not carried along with it.
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_vesDryDockIwsdetail", (!this.MarkedForDeletion?_vesDryDockIwsdetail:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>Entity relations.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			// A new relations object is created on each call. Nothing here is cached.
			return new DrydockVarianceDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'CurrencyEntity' using relation 'CurrencyEntityUsingCurId'</summary>
		/// <returns>Related entities of type 'CurrencyEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current CurId. If CurId is null, the predicate
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'VesDryDockIwsdetailEntity' using relation 'VesDryDockIwsdetailEntityUsingVdiId'</summary>
		/// <returns>Related entities of type 'VesDryDockIwsdetailEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDryDockIwsdetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDryDockIwsdetailFields.VdiId, null, ComparisonOperator.Equal, this.VdiId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entities of the requested type.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DrydockVarianceDetailEntityFactory));
		}
		
		/// <summary> Adds the member collections to queue. Used by CollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of the currently referenced entities by navigation properties</summary>
		/// <returns>Dictionary containg the related data gathered</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present, with a null value when a navigator is unset.
			toReturn.Add("Currency", _currency);
			toReturn.Add("VesDryDockIwsdetail", _vesDryDockIwsdetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table is added per mapped field. Adding a field name twice would throw
			// when the type is first used.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdVarianceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DvdVarianceRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Remarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaIdAssignedTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdiId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching unhooks the property-changed handler and may clear CurId. The field is
			// then nulled so the entity keeps no stale reference.
			base.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", StaticDrydockVarianceDetailRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "DrydockVarianceDetails", resetFKFields, new int[] { (int)DrydockVarianceDetailFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// The same instance is ignored. Otherwise the entity would detach and reattach itself
			// and, with resetFKFields true, briefly clear CurId.
			if(_currency!=relatedEntity)
			{		
				// The old currency is detached first, which also signals it and resets CurId, and
				// only then is the new one hooked.
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", StaticDrydockVarianceDetailRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property change events of member _currency. These events are raised when a property value has changed for that object.</summary>
		/// <param name="sender">The instance on which the event occurs.</param>
		/// <param name="e">Event arguments, contains name of the changed property.</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		/// <summary> Removes the sync logic for member _vesDryDockIwsdetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDryDockIwsdetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesDryDockIwsdetail, new PropertyChangedEventHandler(OnVesDryDockIwsdetailPropertyChanged), "VesDryDockIwsdetail", StaticDrydockVarianceDetailRelations.VesDryDockIwsdetailEntityUsingVdiIdStatic, true, signalRelatedEntity, "DrydockVarianceDetails", resetFKFields, new int[] { (int)DrydockVarianceDetailFieldIndex.VdiId } );
			_vesDryDockIwsdetail = null;
		}

		/// <summary> setups the sync logic for member _vesDryDockIwsdetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDryDockIwsdetail(IEntityCore relatedEntity)
		{
			// The same guard as for currency, so assigning the current object again does not reset
			// VdiId.
			if(_vesDryDockIwsdetail!=relatedEntity)
			{		
				DesetupSyncVesDryDockIwsdetail(true, true);
				_vesDryDockIwsdetail = (VesDryDockIwsdetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDryDockIwsdetail, new PropertyChangedEventHandler(OnVesDryDockIwsdetailPropertyChanged), "VesDryDockIwsdetail", StaticDrydockVarianceDetailRelations.VesDryDockIwsdetailEntityUsingVdiIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property change events of member _vesDryDockIwsdetail. These events are raised when a property value has changed for that object.</summary>
		/// <param name="sender">The instance on which the event occurs.</param>
		/// <param name="e">Event arguments, contains name of the changed property.</param>
		private void OnVesDryDockIwsdetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Gets the Relations collection with the relations of this entity to other entities in the database</summary>
		public static DrydockVarianceDetailRelations Relations { get { return new DrydockVarianceDetailRelations();}}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when running in the designer</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;}}

		/// <summary> Gets one instance of the Prefetch Path Element object to traverse the 'Currency' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency { get {	return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory)))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DrydockVarianceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2); } }

		/// <summary> Gets one instance of the Prefetch Path Element object to traverse the 'VesDryDockIwsdetail' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDryDockIwsdetail { get {	return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDryDockIwsdetailEntityFactory)))), (IEntityRelation)GetRelationsForField("VesDryDockIwsdetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DrydockVarianceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDryDockIwsdetailEntity, 0, null, null, null, null, "VesDryDockIwsdetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Only available when running in the designer</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Only available when running in the designer</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Represents the navigator which is mapped onto the association 'DrydockVarianceDetail.CurId - Currency.CurId (m:1)'</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			// During deserialization the navigator is wired directly, bypassing the normal
			// navigator logic while the object graph is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncCurrency(value);} else {
				SetSingleRelatedEntityNavigator(value, "DrydockVarianceDetails", "Currency", _currency, true); }
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DrydockVarianceDetail.VdiId - VesDryDockIwsdetail.VdiId (m:1)'</summary>
		[Browsable(false)]
		public virtual VesDryDockIwsdetailEntity VesDryDockIwsdetail
		{
			get { return _vesDryDockIwsdetail; }
			// The same deserialization bypass as for Currency.
			set { if(this.IsDeserializing) { SetupSyncVesDryDockIwsdetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "DrydockVarianceDetails", "VesDryDockIwsdetail", _vesDryDockIwsdetail, true); }
			}
		}

		/// <summary>Returns the value of the CurId property of this entity</summary>
		public virtual System.String CurId
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.CurId, value);}
		}
		/// <summary>Returns the value of the DvdCost property of this entity</summary>
		public virtual System.Decimal DvdCost
	    {
			get { return (System.Decimal)GetValue((int)DrydockVarianceDetailFieldIndex.DvdCost, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdCost, value);}
		}
		/// <summary>Returns the value of the DvdCreatedBy property of this entity</summary>
		public virtual System.String DvdCreatedBy
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.DvdCreatedBy, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdCreatedBy, value);}
		}
		/// <summary>Returns the value of the DvdCreatedOn property of this entity</summary>
		public virtual System.DateTime DvdCreatedOn
	    {
			get { return (System.DateTime)GetValue((int)DrydockVarianceDetailFieldIndex.DvdCreatedOn, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdCreatedOn, value);}
		}
		/// <summary>Returns the value of the DvdDeleted property of this entity</summary>
		public virtual System.Boolean DvdDeleted
	    {
			get { return (System.Boolean)GetValue((int)DrydockVarianceDetailFieldIndex.DvdDeleted, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdDeleted, value);}
		}
		/// <summary>Returns the value of the DvdId property of this entity</summary>
		public virtual System.String DvdId
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.DvdId, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdId, value);}
		}
		/// <summary>Returns the value of the DvdUpdatedBy property of this entity</summary>
		public virtual System.String DvdUpdatedBy
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.DvdUpdatedBy, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdUpdatedBy, value);}
		}
		/// <summary>Returns the value of the DvdUpdatedOn property of this entity</summary>
		public virtual System.DateTime DvdUpdatedOn
	    {
			get { return (System.DateTime)GetValue((int)DrydockVarianceDetailFieldIndex.DvdUpdatedOn, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdUpdatedOn, value);}
		}
		/// <summary>Returns the value of the DvdVarianceDate property of this entity</summary>
		public virtual System.DateTime DvdVarianceDate
	    {
			get { return (System.DateTime)GetValue((int)DrydockVarianceDetailFieldIndex.DvdVarianceDate, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdVarianceDate, value);}
		}
		/// <summary>Returns the value of the DvdVarianceRefNo property of this entity</summary>
		public virtual System.String DvdVarianceRefNo
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.DvdVarianceRefNo, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.DvdVarianceRefNo, value);}
		}
		/// <summary>Returns the value of the Remarks property of this entity</summary>
		public virtual System.String Remarks
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.Remarks, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.Remarks, value);}
		}
		/// <summary>Returns the value of the Rowguid property of this entity</summary>
		public virtual System.Guid Rowguid
	    {
			get { return (System.Guid)GetValue((int)DrydockVarianceDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.Rowguid, value);}
		}
		/// <summary>Returns the value of the VdaIdAssignedTo property of this entity</summary>
		public virtual System.String VdaIdAssignedTo
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.VdaIdAssignedTo, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.VdaIdAssignedTo, value);}
		}
		/// <summary>Returns the value of the VdiId property of this entity</summary>
		public virtual System.String VdiId
	    {
			get { return (System.String)GetValue((int)DrydockVarianceDetailFieldIndex.VdiId, true); }
			set	{ SetValue((int)DrydockVarianceDetailFieldIndex.VdiId, value);}
		}

		/// <summary> The type of this entity is part of an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> The entity is not a subtype, it's a standalone entity without ancestors.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DrydockVarianceDetailEntity; }
		}
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Gets or sets a value whether the entity is valid or not.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is validated; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity 
		{
			get => _isValid;
			set
			{
				// The event fires only when the flag actually changes, so repeated validations
				// with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Validates the <see cref="DrydockVarianceDetailEntity"/>.
		/// </summary>
		/// <returns>
		///   <c>true</c> if validated; otherwise, <c>false</c>.
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty for a pass. Only failures are
			// recorded. Passing rules do not clear an earlier error for the same field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change notification for the field lets bound UI pick up the new
					// error text.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all errors held by the entity, not just those from this run.
			// An entity with no rules is valid unless errors were set some other way.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. On this entity those are DvdCreatedBy, DvdCreatedOn,
		/// DvdUpdatedBy and DvdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save. A
			// container must be configured before any save, or this call fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only on insert. Updated fields are written on every
				// save, so a new row gets both pairs with the same user.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null. The user is fetched twice, once for the check and once for the
						// value.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC, so timestamps depend on the
					// server's time zone.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets whether to bypass auditing fields (CreatedBy, CreatedOn, etc) supplied by LLBLGen.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Audit fields are filled before validation so that rules see the final
		/// CreatedBy/UpdatedOn values. Validation runs before key generation, so an entity that
		/// fails gets no generated key. A failure throws, which aborts the save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so any base-level changes are in place before auditing and
			// validation overwrite or inspect fields.
			base.OnBeforeEntitySave();
						
			// With ByPassAutoAuditing set, the caller's own audit values are kept as they are,
			// including on insert.
			if (!this.ByPassAutoAuditing)
				SetAuditFields();

			
			// ValidateThis never clears earlier field errors. An error set here or through
			// SetRelatedEntityFieldError stays in DataErrorInfoErrorsPerField and blocks every
			// later save until something else removes it.
			if (!this.ValidateThis())
			{
				var errors = new System.Text.StringBuilder();

				// Each error goes on its own line after the fixed message. If the collection is
				// null, the message has no detail lines.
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


			// Generate uniqueidentifier if not set
			if (this.IsNew)
			{
				// A key is generated only for a new entity whose key is exactly one string column
				// that is still null. Composite keys, non-string keys, and keys the caller has
				// already set are left alone.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// applies. If it says no, the key stays null and the insert goes ahead
							// without one.
							if (serviceLocator.IsEvraToStandardIdentifier(this))
							{
								var guid = serviceLocator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = guid;
							}
						}
					}
				}
			}

		}
		
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code attach an error to a field, for example a fault found on a related
			// entity. The error then counts against this entity in ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Member name declarations, for pseudo typesafe member name usage, for example in Databinding</summary>
		public static class MemberNames
		{
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name VesDryDockIwsdetail</summary>
			public static readonly string VesDryDockIwsdetail = "VesDryDockIwsdetail";
		}
	}
}
