using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CHRTReceivable'.<br/><br/></summary>
	[Serializable]
	public class CHRTReceivableEntity : CommonEntityBase
	{

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CHRTReceivableEntity()
		{
			// The tables are built once per type and shared by every instance. Entries added
			// through CustomProperties or FieldsCustomProperties are seen by all instances.
			SetupCustomPropertyHashtables();
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public CHRTReceivableEntity():base("CHRTReceivableEntity")
		{
			// Every constructor goes through InitClassEmpty, so the Initializing and Initialized
			// hooks and dependency injection run whatever the entry point.
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CHRTReceivableEntity(IEntityFields2 fields):base("CHRTReceivableEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CHRTReceivableEntity</param>
		public CHRTReceivableEntity(IValidator validator):base("CHRTReceivableEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="chrInt">PK value for CHRTReceivable which data should be fetched into this CHRTReceivable object</param>
		/// <param name="coyId">PK value for CHRTReceivable which data should be fetched into this CHRTReceivable object</param>
		/// <param name="inhVoucher">PK value for CHRTReceivable which data should be fetched into this CHRTReceivable object</param>
		public CHRTReceivableEntity(System.Int32 chrInt, System.String coyId, System.String inhVoucher) : base("CHRTReceivableEntity")
		{
			InitClassEmpty(null, null);
			// These assignments only set the key values on a new entity. Nothing is fetched here,
			// and through SetValue the fields count as changed.
			this.ChrInt = chrInt;
			this.CoyId = coyId;
			this.InhVoucher = inhVoucher;
		}

		/// <summary> CTor</summary>
		/// <param name="chrInt">PK value for CHRTReceivable which data should be fetched into this CHRTReceivable object</param>
		/// <param name="coyId">PK value for CHRTReceivable which data should be fetched into this CHRTReceivable object</param>
		/// <param name="inhVoucher">PK value for CHRTReceivable which data should be fetched into this CHRTReceivable object</param>
		/// <param name="validator">The custom validator object for this CHRTReceivableEntity</param>
		public CHRTReceivableEntity(System.Int32 chrInt, System.String coyId, System.String inhVoucher, IValidator validator):base("CHRTReceivableEntity")
		{
			InitClassEmpty(validator, null);
			this.ChrInt = chrInt;
			this.CoyId = coyId;
			this.InhVoucher = inhVoucher;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CHRTReceivableEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base constructor restores state itself. Field fixup is
			// needed only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which target the specified field.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for targeting the passed in field.</param>
		/// <returns>RelationCollection with relation objects which are targeting the passed in field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CHRTReceivableEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for a field.</summary>
        /// <param name = "fieldName">Name of the fieldname to get the relations for targeting the passed in field.</param>
		/// <returns>RelationCollection with relation objects which are targeting the passed in field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns whether or not the property identified by the passed in name is associated with a related entity, and specifically if this type is for a single entity.</summary>
		/// <param name="propertyName">Name of the Property to check this relationship of.</param>
		/// <returns>True if this property is a one-on-one relationship, false if not</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return toReturn > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>This method will set the EntityRelation related properties of the passed entity, with this entity. It will setup the 1:1 relations the other way as well.</summary>
		/// <param name="relatedEntity">The entity which related data has to be set.</param>
		/// <param name="fieldName">Name of the fieldname to set the relations off.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity.
		/// </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Collects all directly related entities which have references to this entity. 
		/// </summary>
		/// <returns>A List with IEntity2 instances which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Collects all directly related entities of this entity. 
		/// </summary>
		/// <returns>A List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections references by this entity.</summary>
		/// <returns>A List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. For fast serialization, members of supported type are serialized in a fast manner as well.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// nothing to do.
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}
		
		
		/// <summary> Returns all related entities of this entity which are the source of a foreign key to this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CHRTReceivableRelations().GetAllRelations();
		}
		

		/// <summary>Creates a new related factory which represents the entity type 'CHRTReceivable'
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CHRTReceivableEntityFactory));
		}
		
		/// <summary>Adds an EntityCollection to the queue so it can be fetched in parallel with other EntityCollections.</summary>
		/// <param name="collectionsQueue">The EntityCollections queue to add the EntityCollection to to be fetched in parallel with other collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets an EntityCollection from the fetch queue. Used for parallel entity collection fetches.</summary>
		/// <param name="collectionsQueue">The EntityCollections queue to get the EntityCollection from to fetch in parallel.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections per direction specified</summary>
		/// <returns>true if recurse is set to true and one or more member entity collections have data.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of member entity collections which need fetching.</summary>
		/// <param name="collectionsQueue"> The queue with member entity collections to add to</param>
		/// <param name="requiredQueue"> The queue indicating whether the collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// This method returns related data
		/// </summary>
		/// <returns>Data used by Entity.GetRelatedData()</returns>
		protected override Dictionary<String, object> GetRelatedData()
		{
			Dictionary<String, object> toReturn = new Dictionary<String, object>();
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table. Re-adding a name would throw, because
			// Dictionary.Add rejects duplicate keys.
			_fieldsCustomProperties.Add("ChrAdvanceRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrDatePayment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrDatePaymentAct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrInt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrPaymentBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrPaymentCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrPaymentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrPaymentOrigId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChrText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhAgentAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhDloyVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CHRTReceivableEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A supplied fields object is used as given. Only a null one gets a fresh set from
			// CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the Relations collection with the relations of this entity to other entities. The resultset can be filtered.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CHRTReceivableRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CHRTReceivableRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CHRTReceivableEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the Fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the Fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CHRTReceivableEntity.FieldsCustomProperties;}
		}

		/// <summary>The ChrAdvanceRate property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual Nullable<System.Single> ChrAdvanceRate
		{
			// Nullable fields pass false, so a database NULL comes back as null rather than a
			// default value.
			get { return (Nullable<System.Single>)GetValue((int)CHRTReceivableFieldIndex.ChrAdvanceRate, false); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrAdvanceRate, value); }
		}
		
		/// <summary>The ChrDatePayment property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual Nullable<System.DateTime> ChrDatePayment
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CHRTReceivableFieldIndex.ChrDatePayment, false); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrDatePayment, value); }
		}

		/// <summary>The ChrDatePaymentAct property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual Nullable<System.DateTime> ChrDatePaymentAct
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CHRTReceivableFieldIndex.ChrDatePaymentAct, false); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrDatePaymentAct, value); }
		}

		/// <summary>The ChrInt property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.Int32 ChrInt
		{
			// The true argument makes GetValue return the type default for a null value, so the
			// cast to Int32 does not fail on an unset key.
			get { return (System.Int32)GetValue((int)CHRTReceivableFieldIndex.ChrInt, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrInt, value); }
		}
		
		/// <summary>The ChrPaymentBase property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual Nullable<Decimal> ChrPaymentBase
		{
			get { return (Nullable<Decimal>)GetValue((int)CHRTReceivableFieldIndex.ChrPaymentBase, false); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrPaymentBase, value); }
		}

		/// <summary>The ChrPaymentCurr property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual Nullable<Decimal> ChrPaymentCurr
		{
			get { return (Nullable<Decimal>)GetValue((int)CHRTReceivableFieldIndex.ChrPaymentCurr, false); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrPaymentCurr, value); }
		}

		/// <summary>The ChrPaymentId property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String ChrPaymentId
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.ChrPaymentId, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrPaymentId, value); }
		}

		/// <summary>The ChrPaymentOrigId property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String ChrPaymentOrigId
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.ChrPaymentOrigId, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrPaymentOrigId, value); }
		}

		/// <summary>The ChrPort property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String ChrPort
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.ChrPort, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrPort, value); }
		}

		/// <summary>The ChrStatus property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual Nullable<System.Int16> ChrStatus
		{
			get { return (Nullable<System.Int16>)GetValue((int)CHRTReceivableFieldIndex.ChrStatus, false); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrStatus, value); }
		}

		/// <summary>The ChrText property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String ChrText
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.ChrText, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.ChrText, value); }
		}
		
		/// <summary>The CoyId property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.CoyId, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.CoyId, value); }
		}
		
		/// <summary>The CurId property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.CurId, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.CurId, value); }
		}
		
		/// <summary>The InhAgentAccount property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String InhAgentAccount
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.InhAgentAccount, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.InhAgentAccount, value); }
		}
		
		/// <summary>The InhDloyVoucher property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String InhDloyVoucher
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.InhDloyVoucher, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.InhDloyVoucher, value); }
		}
		
		/// <summary>The InhVoucher property of the Entity CHRTReceivable<br/><br/></summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)CHRTReceivableFieldIndex.InhVoucher, true); }
			set	{ SetValue((int)CHRTReceivableFieldIndex.InhVoucher, value); }
		}
		/// <summary>Returns the LLBLGenProEntityTypes value which indicates in which EntityHierarchyType this EntityType is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns if this Entity instance is a subType Entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Returns the LLBLGenProEntityTypes value which indicates the type of this Entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CHRTReceivableEntity; } }

		#region Code inside OnInitialized

		/// <summary>Called when the object is initialized (creates a new instance or when an existing instance is fetched). Will call the LLBLGen Pro framework Initialized method, which handles calculated fields and custom fields, if any.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Validation Handling

		/// <summary>
		///     Event that gets raised when the entity is (re-)validated
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     Flag to determine valid/invalid state of this business entity
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise no event.
				if (_isValid == value)
					return;

				_isValid = value;
				// Call our event dispatcher
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		///     Method to run all available local validators
		/// </summary>
		/// <returns>True if valid else false</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and every rule runs even after one fails, so all
			// failing fields are reported at once. A rule returning null or an empty string counts
			// as passed.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// Errors are only added here and never cleared. A field flagged by an earlier
					// run or by SetRelatedEntityFieldError stays in error until removed elsewhere.
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not just those from this run.
			// With no rules registered, the result depends only on errors already present.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Auditing

		/// <summary>
		///     Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A registration
			// for IContextUserService must exist, or this resolution fails and the save never
			// starts.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// Audit fields are found by name suffix, so any field whose name ends in one of the
			// four suffixes is overwritten. Fields without those suffixes are left alone.
			foreach (var fld in Fields.GetFieldNames())
			{
				//Insert Op
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field at its current value, so a save without a
						// known user neither sets nor clears it. GetCurrentUser is called once for
						// the check and again for the value.
						if (contextService.GetCurrentUser().UserId != null) {
							Fields[fld].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (fld.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so times from servers in
						// different zones do not compare directly.
						Fields[fld].CurrentValue = DateTime.Now;
					}
				}
				//Common to both inserts and updates
				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null) {
						Fields[fld].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region Custom Events

		/// <summary>
		/// If set to true will not perform the standard auditing for you. Allows for custom auditing,
		/// Use this as a signalling mechanism or switch off auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///  Called  before a Save Operation is about to start
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then auditing, then validation, then key generation. Audit
			// values are in place before the rules run, and a key is generated only for data that
			// passed validation.
			base.OnBeforeEntitySave();
			
			//Your current context should know about your process - If you don't have or know about a context transient or session based
			// simply implement the IContextUserService interface and register it with your IoC container
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
            }

            //Must Validate entity here so we can adhoc validation rules being invoked of the Save operation begins
            if (!ValidateThis())
            {
				// The message is the fixed header, then a newline, then one newline plus error
				// text per field. With errors on two fields it reads "…errors - \n\nerr1\nerr2".
				var messages = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null. In that case the exception carries only
				// the header.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
                        messages.Append(Environment.NewLine);
						messages.Append(kv.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
				                                       + Environment.NewLine + messages.ToString(), this);
            }

            //just in case you needed to do anything explicitly with your primary key do something like this.
            if (IsNew)
            {
	            // Only a single-field key qualifies. A key of several fields, like the three
	            // values taken by the key constructors, skips this block entirely, so those values
	            // must already be set by the caller.
	            if (PrimaryKeyFields.Count == 1)
	            {
		            // Only string keys are filled here. Numeric keys are left to the database or
		            // the caller.
		            if (PrimaryKeyFields[0].DataType == typeof (string))
		            {
			            // A key the caller already set is never overwritten. Only a null value
			            // triggers generation, so an empty string counts as set.
			            if (PrimaryKeyFields[0].CurrentValue == null)
			            {
				            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
					            .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

				            // The generator first decides whether this entity uses the standard
				            // identifier scheme. If it does not, the key stays null and the save
				            // proceeds with it.
				            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				            {	
					            string nextIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
					            PrimaryKeyFields[0].CurrentValue = nextIdentifier;
				            }
			            }
		            }
	            }
            }
		}
		#endregion

		/// <summary>
		///     Default method to handle setting additional error information of a named field.
		///     Note, our singular implementation does not care we raise OnPropertyChanged here.
		/// </summary>
		/// <param name="fieldname">The name of the field.</param>
		/// <param name="result">The result message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded with the same call ValidateThis uses. It counts against
			// validity at the next ValidateThis, including the one run before a save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
