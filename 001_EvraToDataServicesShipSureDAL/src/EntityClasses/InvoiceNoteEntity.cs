using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceNote'.<br/><br/></summary>
	[Serializable]
	public class InvoiceNoteEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#region Statics
		static InvoiceNoteEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="InvoiceNoteEntity"/> class.</summary>
		public InvoiceNoteEntity():base("InvoiceNoteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceNoteEntity"/> class.</summary>
		/// <param name="fields">Fields object.</param>
		/// <remarks>Used for inheritance hierarchies.</remarks>
		public InvoiceNoteEntity(IEntityFields2 fields):base("InvoiceNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceNoteEntity"/> class using a custom Validator instance.</summary>
		/// <param name="validator">Custom validator implementation.</param>
		public InvoiceNoteEntity(IValidator validator):base("InvoiceNoteEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceNoteEntity"/> class.</summary>
		/// <param name="invId">PK value for InvoiceNote which data should be fetched into this InvoiceNote object.</param>
		public InvoiceNoteEntity(System.String invId):base("InvoiceNoteEntity")
		{
			InitClassEmpty(null, null);
			InvId = invId;
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceNoteEntity"/> class. using a custom Validator instance</summary>
		/// <param name="invId">PK value for InvoiceNote which data should be fetched into this InvoiceNote object.</param>
		/// <param name="validator">Custom Validator implementation.</param>
		public InvoiceNoteEntity(System.String invId, IValidator validator):base("InvoiceNoteEntity")
		{
			InitClassEmpty(validator, null);
			InvId = invId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InvoiceNoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rule map is recreated because deserialization bypasses field initializers, which
            // would leave it null and make ValidateThis throw.
            this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, neither the related header nor the field fixup is read here,
			// to match GetObjectData, which writes nothing extra in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(this._invoiceHeaderTemporary!=null)
				{
					// The save handler is attached again because event subscriptions are not
					// restored by serialization.
					this._invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will create a new instance of the entity type referenced through the FK field.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((InvoiceNoteFieldIndex)fieldIndex)
			{
				// Changing InvId detaches the cached header, because it no longer matches the key.
				// The FK fields are not reset, so the new InvId value is kept.
				case InvoiceNoteFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Will set the property propertyName which should be mapped onto a related entity of this entity to the value of entity parameter entity. It will find the relation between the propertyname and the actual entity, and will put the entity parameter insice the correct entity reference. Will throw an exception if the propertyName is unknown.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of property which maps onto the entity related to the entity passed in entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type passed in, including all inherited relations from base entities. referencedFields and foreignKeyFields will contain the fields of this entity which are used in the relation found with the field name passed in. Use the overload which accepts an entity instance if you already have an instance of the type to search the relations for.</summary>
		/// <param name="fieldName">Name of the field to get the relation info for.</param>
		/// <returns>Relation object representing the relation between this entity and the field name specified or an empty relation if no relation was found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relationinfo for the specified field and returns it.</summary>
		/// <returns>ReadOnly collection with RelationInfo objects, with the relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation with the name specified is a one way relation. Is used by the entity fetch routine to determine filters</summary>
		/// <param name="propertyName">Name of the property in the relation set to verify.</param>
		/// <returns>true if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name is true only if the base class reports a one-way
					// relation, since this entity adds none.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));	// if no property specified, only return true if an entity has more than 1 one way relation
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Determines which related entity to cache based on the fieldName specified</summary>
		/// <param name="relatedEntity">Entity related to this entity</param>
		/// <param name="fieldName">Name of the field which links to relatedEntity</param>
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
		
		/// <summary>Unsets the related entity of the type 'InvoiceHeaderTemporaryEntity' through the relation 'InvoiceHeaderTemporaryEntityUsingInvId'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">The field name</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the one-to-one partner.</param>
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
	
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity by a singular relation (e.g. it's PK in field(s) of this entity)</summary>
		/// <returns>collection with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depend on by a singular relation (e.g. the FK field(s) of this entity)</summary>
		/// <returns>collection with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is listed as a dependency only when one is attached. That lets a
			// recursive save persist it before this note.
			if(this._invoiceHeaderTemporary!=null)
			{
				toReturn.Add(this._invoiceHeaderTemporary);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of related collections referenced by this entity, i.e. 1:n relations.</summary>
		/// <returns>collection with related collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Onbefore serialization, deserialization is not necessary.</summary>
		/// <param name="info">info object</param>
		/// <param name="context">context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related header, so the
				// header is not restored or saved along with it.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Retrieves the corresponding element of this entity </summary>
		/// <returns>List of IEntityRelation objects, with the relations for entity this.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceNoteRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of type 'InvoiceHeaderTemporary' </summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter selects the header whose InvId equals this note's InvId. A null InvId
			// gives a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityField2)InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceNoteEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a collection of all related entities through 1:1 relations or m:1 relations. Should not be called directly, but is used by helper functions</summary>
		/// <returns>Dictionary with per 1:1/m:1 related entity the name of the member referencing to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", this._invoiceHeaderTemporary);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty custom-property map, so a lookup by field name always
			// finds an entry for InvId, Note and Rowguid.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceNoteRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceNote", false, new int[] { (int)InvoiceNoteFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. This keeps the old entity from being
			// desynced and its FK fields from being reset.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{		
				// The previous header is detached and signalled, and the FK fields are reset,
				// before the new one is wired up.
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceNoteRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced _invoiceHeaderTemporary</summary>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Any fields supplied by the caller are used as they are; otherwise a fresh field set
			// is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations of this entity.</summary>
		/// <returns>A collection of relations</returns>
		public static InvoiceNoteRelations Relations
		{
			get	{ return new InvoiceNoteRelations(); }
		}

		/// <summary>Gets the type of the custom properties.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns prefetch path elements so that these elements can be used in the PrefetchPath API methods</summary>
		/// <remarks>With the prefetch path elements a comfortable syntax is possible to describe the path, but it's also possible to factory new instances manually.</remarks>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			get
			{
				// The prefetch element takes the first relation for the field. This depends on
				// GetRelationsForField returning at least one relation for
				// "InvoiceHeaderTemporary".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))),
					(IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returned IDictionary instance is not modifiable</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the field with the fieldIndex specified.</summary>
		/// <remarks>The returned IDictionary instance is not modifiable</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The returned IDictionary instance is not modifiable</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The InvId property of the Entity InvoiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceNote"."InvId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceNoteFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceNoteFieldIndex.InvId, value); }
		}

		/// <summary>The Note property of the Entity InvoiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceNote"."Note".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Note
		{
			get { return (System.String)GetValue((int)InvoiceNoteFieldIndex.Note, true); }
			set	{ SetValue((int)InvoiceNoteFieldIndex.Note, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceNote"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceNoteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceNoteFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has a 1:1 relation to this entity. (one to one)</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get	{ return _invoiceHeaderTemporary; }
			set
			{
				// During deserialization the back-reference is set directly, without the change
				// checks and events used at runtime.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceNote");
				}
				else
				{
					if(value==null)
					{
						// A property-changed event is raised only when a header was actually
						// removed. Setting null when nothing is linked raises no event.
						bool raisePropertyChanged = (InvoiceHeaderTemporary!=null);
						DesetupSyncInvoiceHeaderTemporary(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("InvoiceHeaderTemporary");
						}
					}
					else
					{
						if(_invoiceHeaderTemporary!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceNote");
							SetupSyncInvoiceHeaderTemporary(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity. Used by inheritance hierarchy load routine</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, in an enum value</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceNoteEntity; }
		}

		/// <summary>Called when entity is initalized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same outcome raise no event.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Only rules that return a non-empty message add an error. A rule that passes does not
		/// clear an error set earlier, so the result reflects every error recorded on the entity,
		/// not just this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(validationRule.Key, result, false);
				OnPropertyChanged(validationRule.Key);
			}

			// Validity is decided from all recorded field errors. A null error map counts as
			// valid, as an empty one does.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. The Created fields are filled only for a new entity.
		/// The Updated fields are filled on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator at each save. A save made
			// without a configured locator fails here, before validation.
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value unchanged rather than
						// clearing it.
						if (cus.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's audit values are saved as given, and
			// validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that check the created
			// or updated fields see the values about to be stored.
			if (!ValidateThis())
			{
				System.Text.StringBuilder errorMessage = new System.Text.StringBuilder();

				// Each error is put on its own line, after a fixed lead-in line. With two failing
				// fields the message has the lead-in and then one line per error.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(System.Environment.NewLine);
						errorMessage.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessage.ToString(), this);
			}

			// Key generation runs after validation, so a rule that rejects an empty InvId would
			// fail before a key is assigned.
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field of
				// type string whose value is still null. A caller-supplied InvId is never
				// overwritten, and an empty string counts as set, so no key is generated for it.
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					var pkField = ((IEntity2)this).PrimaryKeyFields[0];
					if (pkField.DataType == typeof(string))
					{

						if (pkField.CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed.
							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it declines, the key stays null and the save
							// goes ahead without one.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var pk = gen.GeneratePrimaryKey(this);
								pkField.CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error on a field and raises a change notification so that bound views
		/// refresh. It does not change IsValidEntity until ValidateThis runs again.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
	
		}

	}

}
