using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using System.Xml.Serialization;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'InvoiceAuditLog'.<br/><br/></summary>
	[Serializable]
	public class InvoiceAuditLogEntity : CommonEntityBase
																
					// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
					// __LLBLGENPRO_USER_CODE_REGION_END
				
	{
		private InvoiceAuditEventTypeEntity _invoiceAuditEventType;
		private PurchorderEntity _purchorder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;

		public void SetLogProperties(string accountingId, string voucherNumber, string orderNo, string actionChanges, EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceAuditLogEventType eventId, string source)
		{
			// User and role are filled only when both the service and a current user are
			// available. Otherwise IalUpdatedBy and RoleIdentifier keep their prior values.
			var serv = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			if (serv != null)
			{
				var currentUserInfo = serv.GetCurrentUser();
				if (currentUserInfo != null)
				{
					this.IalUpdatedBy = currentUserInfo.UserId;
					
					if (currentUserInfo.Roles != null && currentUserInfo.Roles.Any())
					{
						// The primary role id is used when present. Otherwise the first role in
						// the list is used, which is why the list must be non-empty first.
						this.RoleIdentifier = (currentUserInfo.PrimaryRole.RoleId == null) ? currentUserInfo.Roles[0].RoleId : currentUserInfo.PrimaryRole.RoleId;
					}
					
				}
			}

			// The event text is capped at 500 characters. For example, a 620-character change
			// description keeps its first 500. A null actionChanges throws here, so callers must
			// pass a string.
			this.IalEvent = actionChanges.Length > 500 ? actionChanges.Substring(0, 500) : actionChanges;
			// CoyId together with OrderNo forms the foreign key to Purchorder. Both must be set to
			// resolve that relation.
			this.CoyId = accountingId;
			this.Source = source;

			this.InhVoucher = voucherNumber;
			// This overload sets only the UTC time. IalUpdatedOn is left for the save-time audit
			// stamping.
			this.IalUpdatedUtc = DateTime.UtcNow;
			// The event enum is turned into its key value so that IatId matches the
			// InvoiceAuditEventType key. This is the foreign key used by
			// GetRelationInfoInvoiceAuditEventType.
			this.IatId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(eventId);
			this.OrderNo = orderNo;
		}
		
			
		/// <summary>
		/// This overload writes a fixed updater value instead of the current user's id. It also
		/// sets IalUpdatedOn in local time alongside the UTC time.
		/// </summary>
		public void SetLogProperties(string accountingId, string voucherNumber, string orderNo, string actionChanges, EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceAuditLogEventType eventId, string source, bool isB2bUser = false)
		{
			var serv = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			if (serv != null)
			{
				var currentUserInfo = serv.GetCurrentUser();
				if (currentUserInfo != null)
				{
					this.IalUpdatedBy = "XFER";
					// IalUpdatedOn is only set here when a current user is found. Without one, it
					// is left to the save-time audit stamping.
					this.IalUpdatedOn = DateTime.Now;
					if (currentUserInfo.Roles != null && currentUserInfo.Roles.Any())
					{
						this.RoleIdentifier = (currentUserInfo.PrimaryRole.RoleId == null) ? currentUserInfo.Roles[0].RoleId : currentUserInfo.PrimaryRole.RoleId;
					}
				}
			}

			this.IalEvent = actionChanges.Length > 500 ? actionChanges.Substring(0, 500) : actionChanges;

			this.CoyId = accountingId;
			this.Source = source;

			this.InhVoucher = voucherNumber;
			this.IalUpdatedUtc = DateTime.UtcNow;
			this.IatId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(eventId);
			this.OrderNo = orderNo;

		}
		
		static InvoiceAuditLogEntity()
		{
			// The custom property tables are built once per type, before any instance is made.
			// Every field gets an empty table, so lookups by field name find an entry.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// The rules are per instance and start empty, so ValidateThis passes unless rules are
		/// added or field errors already exist.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public InvoiceAuditLogEntity() : base("InvoiceAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceAuditLogEntity(IEntityFields2 fields) : base("InvoiceAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceAuditLogEntity</param>
		public InvoiceAuditLogEntity(IValidator validator) : base("InvoiceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ialId">PK value for InvoiceAuditLog which data should be fetched into this InvoiceAuditLog object</param>
		public InvoiceAuditLogEntity(string ialId) : base("InvoiceAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set, and nothing is fetched here. Setting it means the key generator
			// skips this entity on save.
			this.IalId = ialId;
		}

		/// <summary> CTor</summary>
		/// <param name="ialId">PK value for InvoiceAuditLog which data should be fetched into this InvoiceAuditLog object</param>
		/// <param name="validator">The custom validator object for this InvoiceAuditLogEntity</param>
		public InvoiceAuditLogEntity(string ialId, IValidator validator) : base("InvoiceAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.IalId = ialId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are not carried through serialization. A deserialized entity
			// starts with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization, the related entities are restored by the framework, so
			// nothing is read by name here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceAuditEventType = (InvoiceAuditEventTypeEntity)info.GetValue("_invoiceAuditEventType", typeof(InvoiceAuditEventTypeEntity));
				if(_invoiceAuditEventType!=null)
				{
					// Event handlers are not serialized, so the AfterSave hookup is restored by
					// hand for each related entity that came back.
					_invoiceAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					_purchorder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The field info must be fixed up after members are restored, or the field
				// metadata is missing on the deserialized entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs a desync setup of a related entity of this entity, using the fieldIndex specified to find the correct related entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing any foreign key field detaches the in-memory related entity that no longer
			// matches. Either CoyId or OrderNo alone breaks the Purchorder link.
			switch((InvoiceAuditLogFieldIndex)fieldIndex)
			{
				case InvoiceAuditLogFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case InvoiceAuditLogFieldIndex.IatId:
					DesetupSyncInvoiceAuditEventType(true, false);
					break;
				case InvoiceAuditLogFieldIndex.OrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if propertyName is "CustomerEntity", this method will set the Customer property in this instance to entity</summary>
		/// <param name="propertyName">Name of the property in this instance to set / create a relation with entity</param>
		/// <param name="entity">The entity to set the related entity property to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceAuditEventType":
					this.InvoiceAuditEventType = (InvoiceAuditEventTypeEntity)entity;
					break;
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldName specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>
		/// relations to the fields.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceAuditLogEntity.GetRelationsForField(fieldName);
		}
			
		/// <summary>Gets the relations for the field with the fieldName specified, of this type. In general this method is equal, if not the same, as GetRelationsForField. The only exception is in case of TargetPerEntity inheritance. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>
		/// relations to the fields.
		/// </returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceAuditEventType":
					toReturn.Add(Relations.InvoiceAuditEventTypeEntityUsingIatId);
					break;
				case "Purchorder":
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrderNo);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property in this entity which represents the relation. If left to null, will return true if
		/// the entity has any single-sided relation. </param>
		/// <returns>true if the relation is a one way relation (5:1 rel, or a 1:1 rel where the opposite side is optional).</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the null case defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed, to the instance passed. Breaks the current relation if entity is set to null. </summary>
		/// <param name="relatedEntity">Entity which represents the related entity mapped on the fieldname. If null, any existing relation set is removed.</param>
		/// <param name="fieldName">Name of the field which is mapped onto a related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceAuditEventType":
					SetupSyncInvoiceAuditEventType(relatedEntity);
					break;
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the FieldIndex specified, to the instance passed. Assumes object has already been removed from the collection held internally. Doesn't break the relation, just unsets the field. </summary>
		/// <param name="relatedEntity">Entity which represents the related entity mapped on the fieldname. If null, any existing relation set is removed.</param>
		/// <param name="fieldName">Name of the field which is mapped onto a related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceAuditEventType":
					DesetupSyncInvoiceAuditEventType(false, true);
					break;
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntityHookUp
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		
		/// <summary>Returns a collection of the entities this entity depends on, e.g. the entities which are on the 'one' side of the 'many'-side of this entity.</summary>
		/// <returns>Entity collection with all the entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Returns a collection of the entities which are depending on this entity, e.g. the entities which are on the 'many' side of the 'one'-side of this entity.</summary>
		/// <returns>Entity collection with all the entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related entities are listed as dependents because they are on the referenced
			// side of each relation.
			if(_invoiceAuditEventType!=null)
			{
				toReturn.Add(_invoiceAuditEventType);
			}
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary>Returns a collection of all member collections which depend on this instance (1:n relationships)</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START CollectionGetMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion.
				// Otherwise null is stored, so a deleted entry does not drag its relations along.
				info.AddValue("_invoiceAuditEventType", (!this.MarkedForDeletion?_invoiceAuditEventType:null));
				info.AddValue("_purchorder", (!this.MarkedForDeletion?_purchorder:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of the InvoiceAuditLog entity with other entities.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceAuditLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'InvoiceAuditEventType' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceAuditEventTypeFields.IatId, null, ComparisonOperator.Equal, this.IatId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Purchorder' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The Purchorder lookup matches both the company and the order number. With either one
			// null, the predicate compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrderNo));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceAuditLogEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceAuditEventType", _invoiceAuditEventType);
			toReturn.Add("Purchorder", _purchorder);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Source", fieldHashtable);
		}
		#endregion

		#region Sync methods with related entity InvoiceAuditEventType
		/// <summary>Removes the sync logic for member _invoiceAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceAuditEventType, new PropertyChangedEventHandler( OnInvoiceAuditEventTypePropertyChanged ), "InvoiceAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAuditLogRelations.InvoiceAuditEventTypeEntityUsingIatIdStatic, true, signalRelatedEntity, "InvoiceAuditLogs", resetFKFields, new int[] { (int)InvoiceAuditLogFieldIndex.IatId } );
			_invoiceAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceAuditEventType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no handlers are unhooked and
			// re-added.
			if(_invoiceAuditEventType==relatedEntity)
			{
				return;
			}
			// The old entity is detached with its foreign key fields reset before the new one is
			// attached. The new entity then supplies the key values.
			DesetupSyncInvoiceAuditEventType(true, true);
			_invoiceAuditEventType = (InvoiceAuditEventTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _invoiceAuditEventType, new PropertyChangedEventHandler( OnInvoiceAuditEventTypePropertyChanged ), "InvoiceAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAuditLogRelations.InvoiceAuditEventTypeEntityUsingIatIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is changed in a synced situation</summary>
		private void OnInvoiceAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		

		#region Sync methods with related entity Purchorder
		/// <summary>Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both CoyId and OrderNo are reset together because the relation uses the pair.
			base.PerformDesetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAuditLogRelations.PurchorderEntityUsingCoyIdOrderNoStatic, true, signalRelatedEntity, "InvoiceAuditLog", resetFKFields, new int[] { (int)InvoiceAuditLogFieldIndex.CoyId, (int)InvoiceAuditLogFieldIndex.OrderNo } );
			_purchorder = null;
		}
		
		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			if(_purchorder==relatedEntity)
			{
				return;
			}
			// The same order applies as for the event type: unhook and reset CoyId and OrderNo
			// first, then attach the new order.
			DesetupSyncPurchorder(true, true);
			_purchorder = (PurchorderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAuditLogRelations.PurchorderEntityUsingCoyIdOrderNoStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when the related entity is changed in a synced situation</summary>
		private void OnPurchorderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Passed-in fields are used as they are. Only when none are given is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets an instance of the Relations factory class.</summary>
		public static InvoiceAuditLogRelations Relations { get { return new InvoiceAuditLogRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available in entity classes when the generator custom property functionality is enabled.</remarks>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary>Returns prefetch path element of type 'InvoiceAuditLog.InvoiceAuditEventType' for this entity. Used for prefetch path definitions.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceAuditEventType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditEventTypeEntity, 0, null, null, null, null, "InvoiceAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Returns prefetch path element of type 'InvoiceAuditLog.Purchorder' for this entity. Used for prefetch path definitions.</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorder { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in entity classes when the generator custom property functionality is enabled.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string>CustomPropertiesOfType { get { return InvoiceAuditLogEntity.CustomProperties; } }


		/// <summary>Gets the custom properties for the passed fieldname.</summary>
		/// <remarks>Only available in entity classes when the generator custom property functionality is enabled.</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties{ get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary with name-value pairs.</summary>
		/// <remarks>Only available in entity classes when the generator custom property functionality is enabled.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvoiceAuditLogEntity.FieldsCustomProperties; } }
			
		/// <summary>Gets / sets the value of the CoyId field.
		/// <br/><br/>Related database column's settings: <b>Varchar(2)  and is NOT Nullable</b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 2.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string CoyId
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.CoyId, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the IalEvent field.</summary>
		public virtual string IalEvent
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.IalEvent, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.IalEvent, value); }
		}

		/// <summary>Gets / sets the value of the IalId field.
		/// <br/><br/>Related database column's settings: <b>Varchar(8)  and is NOT Nullable</b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 8.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string IalId
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.IalId, true); }
			set	{ SetValue((int)InvoiceAuditLogFieldIndex.IalId, value); }
		}

		/// <summary>Gets / sets the value of the IalUpdatedBy field.
		/// <br/><br/>Related database column's settings: <b>Varchar(8) </b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 8.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string IalUpdatedBy
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.IalUpdatedBy, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.IalUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the IalUpdatedOn field.
		/// <br/><br/>Related database column's settings: <b>datetime</b><br/><br/>Value's validity check: <br/>-Value must not be null.  This validation is checked when using the generated getters/setters.</summary>
		public virtual System.DateTime IalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceAuditLogFieldIndex.IalUpdatedOn, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.IalUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the IalUpdatedUtc field.
		/// <br/><br/>Related database column's settings: <b>Datetime Can hold a Null value</b><br/><br/></summary>
		public virtual Nullable<System.DateTime> IalUpdatedUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceAuditLogFieldIndex.IalUpdatedUtc, false); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.IalUpdatedUtc, value); }
		}

		/// <summary>Gets / sets the value of the IatId field.
		/// <br/><br/>Related database column's settings: <b>Varchar(8)  and is NOT Nullable</b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 8.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string IatId
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.IatId, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.IatId, value); }
		}

		/// <summary>Gets / sets the value of the InhVoucher field.
		/// <br/><br/>Related database column's settings: <b>Varchar(20)  and is NOT Nullable</b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 20.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string InhVoucher
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.InhVoucher, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.InhVoucher, value); }
		}

		/// <summary>Gets / sets the value of the OrderNo field.
		/// <br/><br/>Related database column's settings: <b>Varchar(10)  and is NOT Nullable</b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 10.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string OrderNo
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.OrderNo, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.OrderNo, value); }
		}

		/// <summary>Gets / sets the value of the RoleIdentifier field.
		/// <br/><br/>Related database column's settings: <b>CHAR(8) </b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 8.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string RoleIdentifier
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.
		/// <br/><br/>Related database column's settings: <b>Uniqueidentifier and is NOT Nullable</b><br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceAuditLogFieldIndex.Rowguid, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the Source field.
		/// <br/><br/>Related database column's settings: <b>Varchar(150)  and is NOT Nullable</b><br/><br/>Value's validity check: <br/>-Value must have a maximum length of 150.  This validation is checked when using the generated getters/setters.</summary>
		public virtual string Source
		{
			get { return (string)GetValue((int)InvoiceAuditLogFieldIndex.Source, true); }
			set { SetValue((int)InvoiceAuditLogFieldIndex.Source, value); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceAuditEventTypeEntity InvoiceAuditEventType
		{
			get { return _invoiceAuditEventType; }
			set
			{
				// During deserialization, only the local sync is set up. The navigator logic that
				// also updates the other side is skipped because that side is being restored too.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceAuditEventType(value);
				}
				else
				{
					// Setting null here breaks the existing relation.
					SetSingleRelatedEntityNavigator(value, "InvoiceAuditLogs", "InvoiceAuditEventType", _invoiceAuditEventType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PurchorderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceAuditLog", "Purchorder", _purchorder, true);
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditLogEntity; } }
		
		/// <summary>Called by the constructor. Allows to override the settings of the entity fields.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		
		#region Included Code

		#region EntityValidation
		#region IsValidEntity
		
		/// <summary>
		/// Indicates that the Validate function has been performed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the current entity passes validation.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually changes. Repeated validations with
				// the same outcome raise it once.
				if (_isValid == value) return;
				
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		/// <summary>
		/// Validates this instance against the registered validation rules.
		/// </summary>
		/// <returns>true if no validation rules are broken.</returns>

		public bool ValidateThis()
		{
			// Each rule returns an error text, and a null or empty text means the rule passed. The
			// dictionary key is the field name the error is attached to.
			foreach (var instruction in _validationRules)
			{
				var result = instruction.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(instruction.Key, result, false);
					// The property change notification lets bound views pick up the new field
					// error.
					OnPropertyChanged(instruction.Key);
				}
			}

			// Validity is taken from all recorded field errors, not only the ones raised by the
			// rules in this pass. An error set earlier, for example through
			// SetRelatedEntityFieldError, also makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			// The located user service is dereferenced without a null check here, unlike in
			// SetLogProperties. This path therefore needs a registered service.
			var serv = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				// The Created* fields are only touched for new entities. Updated* fields are
				// stamped on every save, so a later save replaces the earlier updater and time.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// clearing it.
						if (serv.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = serv.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// This matches any field name ending in "UpdatedBy", which here includes
				// IalUpdatedBy. The value stamped by SetLogProperties is therefore replaced on
				// save unless ByPassAutoAuditing is set.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (serv.GetCurrentUser() != null && serv.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = serv.GetCurrentUser().UserId;
					}
				}

				// IalUpdatedOn is matched here and set to local time. IalUpdatedUtc ends in "Utc",
				// so it is not matched and keeps the value SetLogProperties gave it.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, save-time stamping of the Created* and Updated* fields is skipped. Validation
		/// still runs.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region Preset audit fields and check validation
			// Audit stamping runs before validation, so validation sees the stamped values. With
			// ByPassAutoAuditing set, the caller must fill the audit fields itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Save is aborted by throwing, so nothing is written when any field carries an error.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach(var item in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message. With two
						// errors, for example, the message ends in two lines, one per error text.
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
			#endregion

			#region Set Primary Key if not available
			
			// A key is only generated for a new entity whose single primary key field is a string
			// and still null. A composite key, a non-string key or a key the caller already set is
			// left as it is. For this entity that field is IalId, so a value passed to the IalId
			// constructors is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it says no, IalId stays null at this point.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
			#endregion
		}
		#endregion
	
		/// <summary>
		/// This lets callers attach an error from outside, for example for a related entity check.
		/// It makes ValidateThis fail on the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, String result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#region MemberNames

		/// <summary>
		/// MemberNames class to help unit test the Entity class
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// member variable name for InvoiceAuditEventType
			/// </summary>
			public static readonly string InvoiceAuditEventType = "InvoiceAuditEventType";

			/// <summary>
			/// member variable name for Purchorder
			/// </summary>
			public static readonly string Purchorder = "Purchorder";

		}
		#endregion
		#endregion
	}
}
