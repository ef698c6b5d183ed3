using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
 namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'QuoteAuthorizationAuditLog'.<br/><br/></summary>
	[Serializable]
	public class QuoteAuthorizationAuditLogEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		public QuoteAuthorizationAuditLogEntity()
			: base("QuoteAuthorizationAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		public QuoteAuthorizationAuditLogEntity(IEntityFields2 fields)
			: base("QuoteAuthorizationAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		public QuoteAuthorizationAuditLogEntity(IValidator validator)
			: base("QuoteAuthorizationAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// This sets only Rowguid on an otherwise empty, new entity. It does not fetch an existing
		/// row.
		/// </summary>
		public QuoteAuthorizationAuditLogEntity(System.Guid rowguid)
			: base("QuoteAuthorizationAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Rowguid is assigned after InitClassEmpty, because the field set it writes into
			// exists only once initialisation has run.
			Rowguid = rowguid;
		}


		public QuoteAuthorizationAuditLogEntity(System.Guid rowguid, IValidator validator)
			: base("QuoteAuthorizationAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			Rowguid = rowguid;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected QuoteAuthorizationAuditLogEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under fast serialization optimisation the fix-up step is skipped, so restoring field
			// info is left to that serializer.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorCode
				// __LLBLGENPRO_USER_CODE_REGION_END

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return QuoteAuthorizationAuditLogEntity.GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so every field name, null included, yields an empty
			// collection.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one-way relations for the property name passed in.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn=0;
			switch (propertyName)
			{
				case null:
					// With no one-way relations here, the answer for a null name is the base
					// class's answer.
					return toReturn > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the passed entity. Which property is set depends on the passed fieldname</summary>
		/// <remarks> SetRelatedEntity only allows to set a new entity to a property and no removal of an existing related entity is possible. A not set related
		/// entity is considered to represent a 0..1 relation. </remarks>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets all related entities for the field with the fieldname passed. If an entity is found, the relation Entity.PropertyName is unset (set to null / released).
		/// The relatedEntity is not deleted, only the relation is removed and if signalRelatedEntityManyToOne is false, a possible active set count on the related entity is decreased by one.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the member which represents the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true the related entity will be forced to decrease its count of related entities by one if it uses a counter for the number of related entities. Used for m:1 relations.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entity instances which have to be saved BEFORE this entity. </summary>
		/// <returns>List with entity instances which have to be saved before this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity has no related entities, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entity instances which have to be saved AFTER this entity. </summary>
		/// <returns>List with entity instances which have to be saved after this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Likewise nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> serializes this entity using the custom serializer</summary>
		/// <remarks>First all the relations of this entity are serialized, otherwise the relations will not be serialized. The properties are serialized next</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

	
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new QuoteAuthorizationAuditLogRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are taken from a shared cache, so all instances share one factory object.
			return EntityFactoryCache2.GetEntityFactory(typeof(QuoteAuthorizationAuditLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueueMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueueMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has member entity collections with references to this entity, which have to be removed from the persistent storage first.
		/// </summary>
		/// <returns>true if there are member entity collections with references to this entity which have to be removed first, otherwise false</returns>
		// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
		// __LLBLGENPRO_USER_CODE_REGION_END
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START StandardEntityCollectionQueueCreationMethod
		// __LLBLGENPRO_USER_CODE_REGION_END
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static QuoteAuthorizationAuditLogEntity()
		{
			// The static constructor fills the per-field custom property tables once per type,
			// before any instance or static accessor uses them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so a lookup by any of these field names finds an
			// entry instead of missing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpChosen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpRejected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Office", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReasonDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Vessel", fieldHashtable);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so handlers of that
			// hook see injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this QuoteAuthorizationAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing fields reuses them as given. Passing null creates a fresh field set. The
			// field set must exist before the validator and members are set up.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves the entity without an attached validator
			// object.
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Gets the singleton instance of the QuoteAuthorizationAuditLogRelations relations class.</summary>
		public static QuoteAuthorizationAuditLogRelations Relations { get { return new QuoteAuthorizationAuditLogRelations(); } }
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding sources on the class level (so not per instance)</remarks>
		/// <returns>Hashtable with custom properties</returns>
		/// <remarks> This property is static and will return the custom properties for this type.</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding sources on the class level (so not per instance)</remarks>
		/// <returns>Hashtable with custom properties</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary> Gets the custom properties hashtable per field.</summary>
		/// <remarks> This property is static and will return the custom properties for this type per field.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; }}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		/// <remarks> The property returns the custom properties for this type per field.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; }}

		/// <summary> The AccId property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.AccId, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.AccId, value); }
		}
		/// <summary> The CmpChosen property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String CmpChosen
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.CmpChosen, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.CmpChosen, value); }
		}
		/// <summary> The CmpRejected property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String CmpRejected
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.CmpRejected, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.CmpRejected, value); }
		}
		/// <summary> The Comments property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.Comments, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.Comments, value); }
		}
		/// <summary> The CoyId property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.CoyId, value); }
		}
		/// <summary> The CreatedBy property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.CreatedBy, value); }
		}
		/// <summary> The CreatedOn property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.CreatedOn, value); }
		}
		/// <summary> The Office property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String Office
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.Office, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.Office, value); }
		}
		/// <summary> The OrderDesc property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String OrderDesc
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.OrderDesc, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.OrderDesc, value); }
		}
		/// <summary> The OrdOrderNo property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.OrdOrderNo, value); }
		}
		/// <summary> The ReasonDesc property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String ReasonDesc
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.ReasonDesc, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.ReasonDesc, value); }
		}
		/// <summary> The Rowguid property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.Rowguid, value); }
		}
		/// <summary> The RspId property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String RspId
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.RspId, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.RspId, value); }
		}
		/// <summary> The Vessel property of the Entity QuoteAuthorizationAuditLog<br/><br/></summary>
		public virtual System.String Vessel
		{
			get { return (System.String)GetValue((int)QuoteAuthorizationAuditLogFieldIndex.Vessel, true); }
			set	{ SetValue((int)QuoteAuthorizationAuditLogFieldIndex.Vessel, value); }
		}

		/// <summary> Gets the inheritance type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the entity type number for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuoteAuthorizationAuditLogEntity; } }
		#endregion

		#region Custom Entity code
		/// <summary>Performs the initialize of the Entity Instance when it has been deserialized or new'ed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>
		/// Chosen and rejected suppliers come from different sources. The chosen one is the first
		/// supplier order on the purchase order, and the rejected one is the feedback order's
		/// company. All three arguments must be non-null.
		/// </summary>
		public void SetQuoteAuthorizationProperties(SupplierOrderEntity feedbackSupplierOrder, AuthoriseQuoteRequest authoriseQuoteRequest, PurchorderEntity sourcePurchaseOrder)
		{
			RspId = feedbackSupplierOrder.RspId;
			CoyId = sourcePurchaseOrder.CoyId;
			OrdOrderNo = sourcePurchaseOrder.OrdOrderNo;
			// Vessel holds the purchase order's VesId.
			Vessel = sourcePurchaseOrder.VesId;
			// Office is always stored as an empty string here, never null.
			Office = "";
			AccId = authoriseQuoteRequest.AccountId;
			OrderDesc = sourcePurchaseOrder.OrdOrderName;
			// This expects the purchase order to hold at least one supplier order. Its first entry
			// is taken as the chosen supplier whatever the list's order.
			CmpChosen = sourcePurchaseOrder.SupOrders[0].CmpId;
			CmpRejected = feedbackSupplierOrder.CmpId;
			ReasonDesc = authoriseQuoteRequest.FeedbackReasonDescription;
			Comments = authoriseQuoteRequest.FeedbackComments;
		}

		#region included code

		#region Extended Event Handler
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		#endregion

		#region IsValid property
		private bool _isValid;

		/// <summary>
		/// This flag is used to determine if an entity passes all validation rules
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change, so repeated validations with
				// the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;

					// The null check skips raising the event when no handler is attached.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Validation 
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public Boolean ValidateThis()
		{
			// With no rules registered, the loop does nothing and the result depends only on field
			// errors already recorded.
			foreach (var item in _validationRules)
			{
				// A rule reports success with a null or empty string. Any other text becomes that
				// field's error message.
				var errors = item.Value();
				if(!String.IsNullOrEmpty(errors))
				{
					//Force the errors to load in to EntityFieldError
					this.SetEntityFieldError(item.Key, errors, false);
					// Raising PropertyChanged for the field makes data-bound views re-read its
					// error through the data-error interface.
					OnPropertyChanged(item.Key);
				}
			}

			// Validity comes from every recorded field error, not only those set by the rules
			// above. An error set through SetRelatedEntityFieldError therefore also fails
			// validation and blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		
		#region Auditing Methods

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{ 
			// The user service is resolved from the global service locator on every save, so a
			// container must be configured before any save that does not bypass auditing.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not exact name, so any field ending in, say,
			// "CreatedOn" is stamped. Of the fields registered for this entity, only CreatedBy and
			// CreatedOn match, so the Updated branches change nothing here.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//CreatedBy and CreatedOn
				if (IsNew)
				{
					// When the current user's UserId is null, CreatedBy keeps whatever value it
					// already held.
					if (fieldName.EndsWith("CreatedBy"))
						if (currentUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. Create stamps are written only
					// while IsNew, so a later save never moves CreatedOn.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				//UpdatedBy UpdatedOn
				if (fieldName.EndsWith("UpdatedBy"))
                    if (currentUserService.GetCurrentUser().UserId != null)
					    Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;

				// Update stamps are written on every save, new or not.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// Bypasses the automatic auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		
		#region Entity Events

		/// <summary> All code which has to be executed before saving an entity has to go here. Always call this base implementation as well </summary>
		/// <remarks> Make sure you call the base implementation of this method in your implementation. Failure to do so might lead to
		/// unexpected behavior. </remarks>
		protected override void OnBeforeEntitySave()
		{
			// The base implementation runs first, as its own summary requires, before any audit
			// values or keys are written.
			base.OnBeforeEntitySave();
			// Audit fields are filled before validation so that rules see the CreatedBy and
			// CreatedOn values that will be saved. With ByPassAutoAuditing set, whatever the
			// caller put in those fields is kept.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs before key generation, so an invalid entity throws before a
			// generated key is ever requested or assigned.
			if (!ValidateThis())
			{
				// Each recorded field error goes on its own line after the fixed message. The
				// exception carries this entity so the caller can read the per-field errors.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}
			
			// Keys are generated only for new entities. An existing row keeps the key it was
			// loaded with.
			if (IsNew)
			{
				//if this entity uses a primary key which is string, generate a new, non empty value using  PrimaryKeyGenerator
				if (PrimaryKeyFields.Count == 1)
				{
					//only generate a new value if the primary key field type is string. 
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A key the caller has already set is never overwritten. Only a null
						// string key gets a generated value.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//if we can generate a value, use it, otherwise keep the old value
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								string newSpId = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newSpId;
							}
						}
					}
				}
			}
		}
		#endregion
		
		/// <summary>
		/// This records an error for any field name given, including names that are not fields of
		/// this entity. It remains part of DataErrorInfoErrorsPerField, so ValidateThis and the
		/// save reject the entity while it is there.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
