using System;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceBasicServiceItem'.<br/><br/>
	/// </summary>
	[Serializable]
	public class InvoiceBasicServiceItemEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private CurrencyEntity _currency;
		private UserDetailEntity _userDetailUpdatedBy;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <remarks>Added for optimization purposes.</remarks>
		private bool _isValid;

		#region Class Constructors

		static InvoiceBasicServiceItemEntity()
		{
			// The custom property tables are built once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		

		/// <summary> CTor</summary>
		public InvoiceBasicServiceItemEntity():base("InvoiceBasicServiceItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceBasicServiceItemEntity(IEntityFields2 fields):base("InvoiceBasicServiceItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceBasicServiceItemEntity</param>
		public InvoiceBasicServiceItemEntity(IValidator validator):base("InvoiceBasicServiceItemEntity")
		{
			InitClassEmpty(validator, null);
		}
		
					/// <summary> CTor</summary>
			/// <param name="lineItemId">PK value for InvoiceBasicServiceItem which data should be fetched into this InvoiceBasicServiceItem object</param>
		public InvoiceBasicServiceItemEntity(System.String lineItemId):base("InvoiceBasicServiceItemEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it goes into the fresh field set; this does
			// not fetch data by itself.
			this.LineItemId = lineItemId;
		}

		/// <summary> CTor</summary>
		/// <param name="lineItemId">PK value for InvoiceBasicServiceItem which data should be fetched into this InvoiceBasicServiceItem object</param>
		/// <param name="validator">The custom validator object for this InvoiceBasicServiceItemEntity</param>
		public InvoiceBasicServiceItemEntity(System.String lineItemId, IValidator validator):base("InvoiceBasicServiceItemEntity")
		{
			InitClassEmpty(validator, null);
			this.LineItemId = lineItemId;
		}
		

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceBasicServiceItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules are re-created empty after deserialization because the delegates are not read
			// back from the serialized data.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities were never written, so nothing is read
			// back and they stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// The after-save handler is re-attached because event subscriptions are not
					// restored by deserialization; without it a saved related entity would not be
					// reported to this one.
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
				_userDetailUpdatedBy = (UserDetailEntity)info.GetValue("_userDetailUpdatedBy", typeof(UserDetailEntity));
				if(_userDetailUpdatedBy!=null)
				{
					_userDetailUpdatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all four related entities are restored and hooked up.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, since it no
			// longer matches the new key value; FK fields are not reset here because the new value
			// must stay.
			switch((InvoiceBasicServiceItemFieldIndex)fieldIndex)
			{
				case InvoiceBasicServiceItemFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case InvoiceBasicServiceItemFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case InvoiceBasicServiceItemFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				// LastUpdatedBy is the foreign key to UserDetail, so the audit stamp on save also
				// detaches any loaded UserDetailUpdatedBy entity.
				case InvoiceBasicServiceItemFieldIndex.LastUpdatedBy:
					DesetupSyncUserDetailUpdatedBy(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
				{
					Acccompany = (AcccompanyEntity)entity;
					break;
				}
				case "AccountMaster":
				{
					AccountMaster = (AccountMasterEntity)entity;
					break;
				}
				case "Currency":
				{
					Currency = (CurrencyEntity)entity;
					break;
				}
				case "UserDetailUpdatedBy":
				{
					UserDetailUpdatedBy = (UserDetailEntity)entity;
					break;
				}
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>
		/// Gets the relations this entity has for the field with the name specified. If none, empty collection is returned
		/// </summary>
		/// <remarks>only for framework use</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		

		/// <summary>
		/// Gets the relations this entity has for the field with the name specified. If none, empty collection is returned
		/// </summary>
		/// <remarks>only for framework use</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(InvoiceBasicServiceItemEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(InvoiceBasicServiceItemEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "Currency":
					toReturn.Add(InvoiceBasicServiceItemEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "UserDetailUpdatedBy":
					toReturn.Add(InvoiceBasicServiceItemEntity.Relations.UserDetailEntityUsingLastUpdatedBy);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one way relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check. It can also be null, in which case the method
		/// will check if the entity has any one way relation set</param>
		/// <returns>True if the relation is a one way relation, or if propertyName is null, if the entity has any one way relation set, false otherwise.</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations of its own, so the answer always comes
					// from the base class.
					return (numberOfOneWayRelations>0 || base.CheckOneWayRelations(propertyName));
			}
		}


		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection
		/// using a related FieldName.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which has a related entities object, mapped by a relation, which field does the relation map on</param>
		/// <remarks>Framework use only</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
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
				case "UserDetailUpdatedBy":
					SetupSyncUserDetailUpdatedBy(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property that maps to the passed in fieldname. If the property is a collection, it will remove the entity specified from that collection
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field which has a related entities object, mapped by a relation, which field does the relation map on</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Framework use only</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// When the related side removes this entity, the reference is dropped and its
					// FK field reset, without signalling back to the side that started it.
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "UserDetailUpdatedBy":
					DesetupSyncUserDetailUpdatedBy(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets the collection of entities which are depending on this current entity, because they have a foreign key
		/// pointing to the primary or unique key of this entity</summary>
		/// <returns>Collection with depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the collection of entities which are depended on by this entity, because those entities have a foreign key
		/// field to the PK field of this entity.</summary>
		/// <returns>Collection with the depended entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only loaded related entities are listed; a set FK whose entity is not loaded adds
			// nothing.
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
			if(_userDetailUpdatedBy!=null)
			{
				toReturn.Add(_userDetailUpdatedBy);
			}
			return toReturn;
		}

		
		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>Collection with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		/// <remarks>Only useable in entity sublcasses</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		/// Gets the fields custom properties for this entity type
		/// </summary>
		/// <remarks>Only useable in entity sublcasses</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}




		/// <summary>ISerializable member. Adds the related entities to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted item does not carry its references along.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_userDetailUpdatedBy", (!this.MarkedForDeletion?_userDetailUpdatedBy:null));
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written after the related entities, and on the fast path it is the
			// only data written.
			base.GetObjectData(info, context);
		}
		


		/// <summary>Returns all relations of this entity in a list.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceBasicServiceItemRelations().GetAllRelations();
		}


		/// <summary>Gets the relations between this entity and the single related entities</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Builds a filter fetching the company whose CoyId equals this item's CoyId; a null
			// CoyId gives an equality on null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return toReturn;
		}

		/// <summary>Gets the relations between this entity and the single related entities</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return toReturn;
		}

		/// <summary>Gets the relations between this entity and the single related entities</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return toReturn;
		}

		/// <summary>Gets the relations between this entity and the single related entities</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailUpdatedBy()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The user is matched on UsrId against LastUpdatedBy, not a field named after
			// UserDetail.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.LastUpdatedBy));
			return toReturn;
		}

		/// <summary>Returns a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <remarks>Only used by targeted entity.GetEntityFactory() methods to instantiate the factory.</remarks>
		/// <returns>Freshly instantiated IEntityFactory2 object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBasicServiceItemEntityFactory));
		}

		/// <summary>Adds the member collections to the member queue for lazy snycing.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue during lazy sync.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether there are populated member collections or related entities. </summary>
		/// <returns>true if there is a populated member collection or related entity</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// XOR with false leaves the base result unchanged; this entity has no member
			// collections of its own.
			return false ^ base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the member entity collections queues to save related entities.</summary>
		/// <returns>Dictionary containing the relations queues per type.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("Currency", _currency);
			toReturn.Add("UserDetailUpdatedBy", _userDetailUpdatedBy);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an entry, empty here, so lookups by field name find a dictionary
			// instead of a missing key.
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
		}
		#endregion

		
		#region Custom Entity Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#endregion

		
			#region DesetupSync methods
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reference is cleared after the base detach so the detach still sees the old
			// entity.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticInvoiceBasicServiceItemRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InvoiceBasicServiceItems", resetFKFields, new int[] { (int)InvoiceBasicServiceItemFieldIndex.CoyId } );		
			_acccompany = null;
		}

		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which prevents unhooking and rehooking
			// the same entity.
			if(_acccompany!=relatedEntity)
			{		
				// The previous entity is detached and its FK field reset before the new one is
				// stored and hooked up.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticInvoiceBasicServiceItemRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which flow into this entity from a related entity of type AcccompanyEntity</summary>
		/// <param name="sender">Related entity as sender</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticInvoiceBasicServiceItemRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "InvoiceBasicServiceItems", resetFKFields, new int[] { (int)InvoiceBasicServiceItemFieldIndex.AccId } );		
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticInvoiceBasicServiceItemRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which flow into this entity from a related entity of type AccountMasterEntity</summary>
		/// <param name="sender">Related entity as sender</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticInvoiceBasicServiceItemRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "InvoiceBasicServiceItems", resetFKFields, new int[] { (int)InvoiceBasicServiceItemFieldIndex.CurId } );		
			_currency = null;
		}

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticInvoiceBasicServiceItemRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which flow into this entity from a related entity of type CurrencyEntity</summary>
		/// <param name="sender">Related entity as sender</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncUserDetailUpdatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here differs from the other three relations and must
			// match the one on the UserDetail side.
			base.PerformDesetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticInvoiceBasicServiceItemRelations.UserDetailEntityUsingLastUpdatedByStatic, true, signalRelatedEntity, "InvoiceBasicServiceItemUpdatedBy", resetFKFields, new int[] { (int)InvoiceBasicServiceItemFieldIndex.LastUpdatedBy } );		
			_userDetailUpdatedBy = null;
		}

		/// <summary> setups the sync logic for member _userDetailUpdatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailUpdatedBy(IEntityCore relatedEntity)
		{
			if(_userDetailUpdatedBy!=relatedEntity)
			{		
				DesetupSyncUserDetailUpdatedBy(true, true);
				_userDetailUpdatedBy = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailUpdatedBy, new PropertyChangedEventHandler( OnUserDetailUpdatedByPropertyChanged ), "UserDetailUpdatedBy", StaticInvoiceBasicServiceItemRelations.UserDetailEntityUsingLastUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which flow into this entity from a related entity of type UserDetailEntity</summary>
		/// <param name="sender">Related entity as sender</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnUserDetailUpdatedByPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			
			// Dependency injection runs after fields and validator are set, so injected code can
			// use them.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceBasicServiceItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are; otherwise a fresh empty set
			// is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#endregion
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceBasicServiceItemRelations Relations
		{
			// Each access returns a new relations object, so no state is shared between callers.
			get	{ return new InvoiceBasicServiceItemRelations(); }
		}

	
		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceBasicServiceItem.Acccompany - Acccompany.InvoiceBasicServiceItems (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))) , (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceBasicServiceItem.AccountMaster - AccountMaster.InvoiceBasicServiceItems (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))) , (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceBasicServiceItem.Currency - Currency.InvoiceBasicServiceItems (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))) , (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'InvoiceBasicServiceItem.UserDetailUpdatedBy - UserDetail.InvoiceBasicServiceItemUpdatedBy (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetailUpdatedBy
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))) , (IEntityRelation)GetRelationsForField("UserDetailUpdatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> The AccId property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String AccId
		{
			// Non-nullable reads allow the default value to be substituted when the stored value
			// is null.
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.AccId, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.AccId, value); }
		}

		/// <summary> The CoyId property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.CoyId, value); }
		}

		/// <summary> The CurId property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.CurId, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.CurId, value); }
		}

		/// <summary> The IsFavourite property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.Boolean IsFavourite
		{
			get { return (System.Boolean)GetValue((int)InvoiceBasicServiceItemFieldIndex.IsFavourite, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.IsFavourite, value); }
		}

		/// <summary> The LastUpdatedBy property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String LastUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.LastUpdatedBy, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LastUpdatedBy, value); }
		}

		/// <summary> The LastUpdatedOn property of the Entity InvoiceBasicServiceItem</summary>
		public virtual Nullable<System.DateTime> LastUpdatedOn
		{
			// Nullable fields are read without default substitution, so null comes back as null.
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceBasicServiceItemFieldIndex.LastUpdatedOn, false); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LastUpdatedOn, value); }
		}

		/// <summary> The LineItemDesc property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String LineItemDesc
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemDesc, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemDesc, value); }
		}

		/// <summary> The LineItemId property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String LineItemId
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemId, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemId, value); }
		}

		/// <summary> The LineItemQty property of the Entity InvoiceBasicServiceItem</summary>
		public virtual Nullable<System.Double> LineItemQty
		{
			get { return (Nullable<System.Double>)GetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemQty, false); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemQty, value); }
		}

		/// <summary> The LineItemRate property of the Entity InvoiceBasicServiceItem</summary>
		public virtual Nullable<System.Decimal> LineItemRate
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemRate, false); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemRate, value); }
		}

		/// <summary> The LineItemRef property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String LineItemRef
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemRef, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemRef, value); }
		}

		/// <summary> The LineItemUom property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.String LineItemUom
		{
			get { return (System.String)GetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemUom, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.LineItemUom, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceBasicServiceItem</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceBasicServiceItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceBasicServiceItemFieldIndex.Rowguid, value); }
		}

		
		/// <summary>Retrieves the related entity of type 'AcccompanyEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'AcccompanyEntity'</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// While deserializing the entity is wired directly, bypassing the navigator logic
				// that would signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceBasicServiceItems", "Acccompany", _acccompany, true); 
				}
			}
		}
		
		/// <summary>Retrieves the related entity of type 'AccountMasterEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'AccountMasterEntity'</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceBasicServiceItems", "AccountMaster", _accountMaster, true); 
				}
			}
		}
		
		/// <summary>Retrieves the related entity of type 'CurrencyEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'CurrencyEntity'</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceBasicServiceItems", "Currency", _currency, true); 
				}
			}
		}
		
		/// <summary>Retrieves the related entity of type 'UserDetailEntity', using a relation of type 'm:1'</summary>
		/// <returns>A fetched entity of type 'UserDetailEntity'</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserDetailEntity UserDetailUpdatedBy
		{
			get { return _userDetailUpdatedBy; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailUpdatedBy(value);
				}
				else
				{
					// The reverse navigator name passed here must match UserDetail's collection
					// name, unlike the other three navigators.
					SetSingleRelatedEntityNavigator(value, "InvoiceBasicServiceItemUpdatedBy", "UserDetailUpdatedBy", _userDetailUpdatedBy, true); 
				}
			}
		}
	

		/// <summary>Gets the hierarchy type this entity instance is part of. </summary>
		///<remarks>Used by formless databinding.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype or not </summary>
		///<remarks>Used by formless databinding.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the entity, as a number. This value is equal to a value in the EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		///<remarks>Used by formless databinding.</remarks>
		[System.ComponentModel.Browsable(false)]
        [XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity; }
		}


		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <returns>Dictionary with custom properties</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets all field's custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#region Custom Entity Methods

		/// <summary>Method which gets called after initialization is completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			
		}
		
		/// <summary>Event which is used to notify subscribers when the IsValidEntity has been changed.</summary>
		public new event EventHandler ValidationChanged;

		/// <remarks>Added for optimization purposes.</remarks>
		public new bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise ValidationChanged once.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
        }

		/// <summary>Validates the entity. </summary>
		/// <returns>true if state of the fields is correct and can be persisted, false otherwise</returns>
		public new bool ValidateThis()
		{
			// Rules are only added to the error set, never cleared here, so an error set earlier
			// for a field remains and keeps the entity invalid until it is removed elsewhere.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// A rule returning null or an empty string counts as passing; any other text
					// becomes the error for the field named by the rule's key.
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			
			// The entity is valid only when no field has an error recorded, whether from these
			// rules or set through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Field matching is by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten, including LastUpdatedBy and
			// LastUpdatedOn here.
			var fields = Fields.GetFieldNames();
			//If the entity has Audit attributes, set user and time automatically
			foreach (string fieldName in fields)
			{
				// Created fields are only stamped on the first save of a new entity, while Updated
				// fields are stamped on every save, so an insert sets both pairs to the same user
				// and a time within the same loop.
				if (IsNew)
				{
					// The user is looked up again for each matching field; when the current user
					// id is null the existing By value is left untouched, but the On time is still
					// overwritten.
					if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Local time from DateTime.Now is stored, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called before entity save.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep its own audit values; validation and
			// key assignment still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so the user and time fields it checks already
			// hold their new values; if validation fails the save is aborted by the exception and
			// no primary key is assigned.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message text so
						// the exception lists every failing field.
						errors.Append(Environment.NewLine);
						errors.Append(entry.Value);
					}
				}				
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			//assign a new Primary key
			if (IsNew)
			{
				//Check if the entity has only one PK field. if so check if we supply the PK field with the vshipsstandard key then generate a new key for it
				if (PrimaryKeyFields.Count == 1)
				{
					//Check if PK Field is a String
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A caller-supplied key is kept as is; only a null key is replaced, and
						// only when the entity has exactly one string key field and the generator
						// accepts it as a standard identifier.
						if(PrimaryKeyFields[0].CurrentValue==null)//we only generate a new id when it is null.
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// If the generator does not treat this entity as a standard
							// identifier, the key stays null and the save proceeds without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		
		/// <summary>Set Single Related Entity Field Error for a Field</summary>
		/// <param name="fieldname">Name of the Field</param>
		/// <param name="result">error description</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			// The changed notification lets bound views show the new error straight away.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion

		/// <summary>
		/// Contains the names of the navigators in this entity.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Acccompany = "Acccompany";
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string Currency = "Currency";
			public static readonly string UserDetailUpdatedBy = "UserDetailUpdatedBy";
		}
	}
}
