using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselInvBasicServiceItem'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class VesselInvBasicServiceItemEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private CurrencyEntity _currency;
		private static Dictionary<string, string> _customProperties;
		private bool	_isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START DefaultValues

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselInvBasicServiceItemEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public VesselInvBasicServiceItemEntity() : base("VesselInvBasicServiceItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselInvBasicServiceItemEntity(IEntityFields2 fields) : base("VesselInvBasicServiceItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselInvBasicServiceItemEntity</param>
		public VesselInvBasicServiceItemEntity(IValidator validator) : base("VesselInvBasicServiceItemEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vbsId">PK value for VesselInvBasicServiceItem which data should be fetched into this VesselInvBasicServiceItem object</param>
		public VesselInvBasicServiceItemEntity(System.String vbsId) : base("VesselInvBasicServiceItemEntity")
		{
			InitClassEmpty(null, null);
			VbsId = vbsId;
		}

		/// <summary> CTor</summary>
		/// <param name="vbsId">PK value for VesselInvBasicServiceItem which data should be fetched into this VesselInvBasicServiceItem object</param>
		/// <param name="validator">The custom validator object for this VesselInvBasicServiceItemEntity</param>
		public VesselInvBasicServiceItemEntity(System.String vbsId, IValidator validator) : base("VesselInvBasicServiceItemEntity")
		{
			InitClassEmpty(validator, null);
			VbsId = vbsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselInvBasicServiceItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path never runs the field initializer for the rules dictionary,
			// so it is rebuilt here; without it ValidateThis would throw on a deserialized
			// instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must use the same optimization
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Re-attach the save handler that custom serialization deliberately left out,
					// so a save of the related entity still reaches this one.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
			
				// Fixup runs only after all three related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced by the FK field will be dereferenced, which causes a synchronization with the entity
		/// referenced by that entity should that relation be a 1:1. </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the in-memory related entity, so that entity is
			// dropped without resetting the FK field that was just set.
			switch((VesselInvBasicServiceItemFieldIndex)fieldIndex)
			{
				case VesselInvBasicServiceItemFieldIndex.AccId:
					// AccId maps to AccountMaster, CoyId to Acccompany and CurId to Currency; keep
					// these pairs in step with GetRelationsForField.
					DesetupSyncAccountMaster(true, false);
					break;
				case VesselInvBasicServiceItemFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case VesselInvBasicServiceItemFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Updates the related entity (referenced by property) which has the passed in property name with the passed in related entity. 
		/// The property has to be a single value property (so 1:1 or m:1)</summary>
		/// <param name="propertyName">Name of the property .</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names matched here are the navigator property names, which must equal the
			// MemberNames constants and the strings used in GetRelationsForField.
			switch(propertyName)
			{
				case "Acccompany":
					Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					AccountMaster = (AccountMasterEntity)entity;
					break;
				case "Currency":
					Currency = (CurrencyEntity)entity;
					break;
				default:
					// Unknown names go to the partial hook, so extra navigators can be added
					// without editing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets all relations of the type of the passed in field name. Multiple relations are possible when fieldName is FKFieldName, so FK_X_Y and FK_X_Z for example.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object with the relations of the passed in field pointing to related entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The static overload also serves the prefetch paths, which need the relation without
			// an instance.
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing; the prefetch
			// paths index element 0 and so rely on each name here producing exactly one relation.
			switch(fieldName)
			{
				case "Acccompany":
					relations.Add(VesselInvBasicServiceItemEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					relations.Add(VesselInvBasicServiceItemEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "Currency":
					relations.Add(VesselInvBasicServiceItemEntity.Relations.CurrencyEntityUsingCurId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks a certain RelationType to see if there's a relation present.</summary>
		/// <param name="propertyName">Propertyname to check for.</param>
		/// <returns>True if there is a relation specified, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so every name is passed to the base class.
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Customer", then this entity will be related
		/// to the entity specified as a Customer entity. This method is used by the base Entity class only, internally. Use the specific methods instead. 
		/// This method will raise an exception if an Customer entity is tried to assign to a property of name "Order"</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation. Could be more than one in case of a FKFieldName</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Names not matched are ignored silently, so a misspelt field name links nothing.
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which is mapped onto the field name specified using the relation the field is mapped on. For example, for field 
		/// 'Customer' (which is mapped on a relation of 'Order' - 'Customer') it will set the Customer property of this instance to null.
		/// This method is used by the base Entity class only, internally. Use the specific methods instead.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity, is the same as the current value of the mapped property, but this is passed
		/// in for performance reasons</param>
		/// <param name="fieldName">Fieldname to unset the related entity for. Is the field name (so not the mapped property) of the FK field</param>
		/// <param name="signalRelatedEntityManyToOne">When true, a recursive dereference call will be made on the related entity, to signal that the current
		/// entity is not available anymore.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// When unsetting, the FK fields are reset but the related entity is not
					// signalled back, since the base class is already handling that side.
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance depends on (so holds an FK for) and which are currently instantiated in memory.</summary>
		/// <returns>List with all entities this instance depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns empty: this entity holds FKs to the three related entities, and it is listed
			// as depending on them, not the other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities depending on this entity (so which hold an FK referring to this entity) and which are currently instantiated in memory.</summary>
		/// <returns>List with all entities this instance depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The referenced entities are returned as dependents so the save logic orders them
			// before this row, whose FKs need their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities of type 'LLBLGenProEntityName2' which are directly or indirectly related to this entity.</summary>
		/// <returns>List with all entities of type 'LLBLGenProEntityName2' the objects in memory are related to directly or indirectly.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no one-to-many navigators, so it has no member collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses CollectionsWithChangedItems and CollectionsWithRemovedItems to persist container collections (getting out-of-sync collection)
		/// Also, all related entities which are referenced by this entity (so all entities where the FK is in this entity) and which are dirty, are serialized as well.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion serializes null for each related entity, so a deleted
				// row does not carry its graph across.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
			
			}

			// The base call comes last and always runs, whatever the optimization setting.
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; callers may change the returned list
			// without affecting others.
			return new VesselInvBasicServiceItemRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only the key value is compared; if CoyId is null the predicate matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the shared cache rather than built per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselInvBasicServiceItemEntityFactory));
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
			bool toReturn = false;
			// toReturn is always false here, so the answer always comes from the base class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, related to this entity. Only one-to-one or many-to-one related entities are returned and the entities directly referenced by
		/// this entity.</summary>
		/// <returns>Dictionary with per RelatedEntityProperty the related data objects related to this entity.</returns>
		/// <remarks>References are returned as IEntityCore references.</remarks>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("Currency", _currency);
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselInvBasicServiceItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; only a null argument causes a fresh field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup, including dependency injection, runs after Fields and Validator are
			// assigned and before OnInitialized.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static VesselInvBasicServiceItemRelations Relations
		{
			// Each access returns a new instance, so nothing is shared between callers.
			get	{ return new VesselInvBasicServiceItemRelations(); }
		}

		
		#region Custom Property Hashtable Setup
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by any field name succeeds and
			// yields no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFavourite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VbsId", fieldHashtable);
		}
		#endregion


		
		#region Included Code

		#endregion
	}
}
