using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporaryAuditLog'.<br/><br/></summary>
	[Serializable]
	public class InvoiceHeaderTemporaryAuditLogEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
	
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvoiceHeaderTemporaryAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public InvoiceHeaderTemporaryAuditLogEntity():base("InvoiceHeaderTemporaryAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceHeaderTemporaryAuditLogEntity(IEntityFields2 fields):base("InvoiceHeaderTemporaryAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceHeaderTemporaryAuditLogEntity</param>
		public InvoiceHeaderTemporaryAuditLogEntity(IValidator validator):base("InvoiceHeaderTemporaryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="eventid">PK value for InvoiceHeaderTemporaryAuditLog which data should be fetched into this InvoiceHeaderTemporaryAuditLog object</param>
		/// <param name="invId">PK value for InvoiceHeaderTemporaryAuditLog which data should be fetched into this InvoiceHeaderTemporaryAuditLog object</param>
		public InvoiceHeaderTemporaryAuditLogEntity(System.Byte eventid, System.String invId):base("InvoiceHeaderTemporaryAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.Eventid = eventid;
			this.InvId = invId;
		}

		/// <summary>CTor</summary>
		/// <param name="eventid">PK value for InvoiceHeaderTemporaryAuditLog which data should be fetched into this InvoiceHeaderTemporaryAuditLog object</param>
		/// <param name="invId">PK value for InvoiceHeaderTemporaryAuditLog which data should be fetched into this InvoiceHeaderTemporaryAuditLog object</param>
		/// <param name="validator">The custom validator object for this InvoiceHeaderTemporaryAuditLogEntity</param>
		public InvoiceHeaderTemporaryAuditLogEntity(System.Byte eventid, System.String invId, IValidator validator):base("InvoiceHeaderTemporaryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.Eventid = eventid;
			this.InvId = invId;
		}
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceHeaderTemporaryAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					_invoiceHeaderTemporary.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

	#endregion
		/// <summary>Performs the desync setup when a FK field has been changed. The entity will unset itself as a related entity from the entity it was related to with its old FK field values. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceHeaderTemporaryAuditLogFieldIndex)fieldIndex)
			{
				case InvoiceHeaderTemporaryAuditLogFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for a field of type 'entityFieldType'.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved.</param>
		/// <returns>A relation collection with all the relations the enitty has for the field corresponding with the field name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a field of type 'entityFieldType'. Static version.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved.</param>
		/// <returns>A relation collection with all the relations the enitty has for the field corresponding with the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(InvoiceHeaderTemporaryAuditLogEntity.Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one-way relations of this entity. This entity has none of its own, so the check is passed on to the base class.</summary>
		/// <param name="propertyName">The propertyname to check. If null, all 1:1 relations are checked, otherwise just the one for the field with the specified
		/// propertyname.</param>
		/// <returns>true if all is consistent, false if it was corrected or couldn't be made consistent</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>This method will synchronize (copy) the value from the fieldname property of the relatedEntity specified, to the field in the entity, so both are in sync.
		/// This method doesn't set the actual relation!</summary>
		/// <param name="relatedEntity">Entity to synchronize from</param>
		/// <param name="fieldName">Fieldname of property in relatedEntity to synchronize from</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Unsets the related entity relation property and performs optional other actions if there are any. Method is also called for back-link cleanup. </summary>		
		/// <param name="relatedEntity">Entity which holds the relation to this entity as a property</param>
		/// <param name="fieldName">Name of field which is mapped onto a property in relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities, contained in embedded or related fields, which directly depend on this entity (so which entities do I have to save before saving this entity). 
		/// Related entities are for example entities referenced in FK fields or targets in RelationPredicateBuckets.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, contained in embedded or related fields, which directly depend on this entity (so which entities do I have to save after I've saved this entity)
		/// Related entities are for example entities referenced in FK fields or targets in RelationPredicateBuckets.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (for example ArrayOf... / VectorOf... objects)</summary>
		/// <returns>A list with all member variables of this entity which are entity collections (so all embedded collections/vectors (1:n) collections)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	
		#region Custom Serialization code

		/// <summary>Method which is called when this object is being serialized.</summary>
		/// <param name="info">Serialization info object to fill</param>
		/// <param name="context">Serialization context object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>This method returns all relations defined for this class and its active subtype
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceHeaderTemporaryAuditLogRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation info for a property of the PropertyName specified. Is used to get relations which are defined on the element itself.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is associated  with this entity type</summary>
		/// <returns>The IEntityFactory2 instance requested</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryAuditLogEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Obtains a dictionary which contains the related data of the entity which has to be saved</summary>
		/// <returns>A Dictionary with key - value pairs, value contains the related entity of the relation with the role name which is specified by the key.
		/// If a value is Null the relation should be considered dirty.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			return toReturn;
		}

		#endregion
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		/// <remarks>Creates new instances of the CPH's and fills them with the property data for this entitytype</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AucRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Eventid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IneUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IneUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryAuditLogRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceHeaderTemporaryAuditLogs", resetFKFields, new int[] { (int)InvoiceHeaderTemporaryAuditLogFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}

		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary!=relatedEntity)
			{		
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceHeaderTemporaryAuditLogRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities to this entity.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">The  <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceHeaderTemporaryAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			
			OnInitialized();
		}

					
		/// <summary>Gets the relations of this entity, with the entity specified. </summary>
		public static InvoiceHeaderTemporaryAuditLogRelations Relations { get { return new InvoiceHeaderTemporaryAuditLogRelations(); } }
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'InvoiceHeaderTemporary'.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				

		///<summary>The custom properties for this entity type.</summary>
		/// <remarks>Don't use in prefetch paths, only useful for entity instances.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field (ready to clone) for this entitytype. Contains per fieldname a hashtable instance which contains custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Don't use in prefetch paths, only useful for entity instances.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AucRowguid property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.Guid AucRowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.AucRowguid, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.AucRowguid, value); }
		}

		/// <summary>The EventDate property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.DateTime EventDate
		{
			get { return (System.DateTime)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.EventDate, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.EventDate, value); }
		}

		/// <summary>The EventDateUtc property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.DateTime EventDateUtc
		{
			get { return (System.DateTime)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.EventDateUtc, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.EventDateUtc, value); }
		}

		/// <summary>The Eventid property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.Byte Eventid
		{
			get { return (System.Byte)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.Eventid, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.Eventid, value); }
		}

		/// <summary>The IneUpdatedBy property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.String IneUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedBy, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedBy, value); }
		}

		/// <summary>The IneUpdatedOn property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> IneUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedOn, false); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.IneUpdatedOn, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.InvId, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceHeaderTemporaryAuditLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceHeaderTemporaryAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set	{ if(this.IsDeserializing) { SetupSyncInvoiceHeaderTemporary(value);} else { SetSingleRelatedEntityNavigator(value, "InvoiceHeaderTemporaryAuditLogs", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true); } }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity. This property is for internal use only.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets whether this entity is a subtype. This property is for internal use only.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
	
		/// <summary>Returns the entity type value of this entity.
		/// This property is for internal use only.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryAuditLogEntity; } }
	
	#region Custom Code
		#region Constructor
		/// <summary>
		/// Called after the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#region Validation
		/// <summary> Occurs when the entity validation succeeded, and failed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Can be used to set validation state manually.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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

		/// <summary> Validates this entity</summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Row level auditing on before save
		/// <summary>
		/// Use this method to set Audit Fields
		/// </summary>
		private void SetAuditFields()
		{
			var dataAccessService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				#region Create
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (dataAccessService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = dataAccessService.GetCurrentUser().UserId;
						}
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				#endregion
				
				#region Update
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (dataAccessService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = dataAccessService.GetCurrentUser().UserId;
					}
				}
				
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				#endregion
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			#region Row level Audit
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			#endregion

			#region Validation
			if (!ValidateThis())
			{
				var errorsPerField = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorRow in DataErrorInfoErrorsPerField)
					{
						errorsPerField.Append(Environment.NewLine);
						errorsPerField.Append(errorRow.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorsPerField.ToString(), this);
			}
			#endregion

			#region Primary key generation
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifier = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (identifier.IsEvraToStandardIdentifier(this))
							{
								var valueToGet = identifier.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = valueToGet;
							}
						}
					}
				}
			}
			#endregion
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	#endregion

		#region Custom Entity Code
		/// <summary>
		/// Class used to specify the names of relations defined on this entity type.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceHeaderTemporary</summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
		}
		#endregion
	}
}
