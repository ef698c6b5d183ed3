using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'InvoiceTemporaryVoidReason'.<br/><br/></summary>
	[Serializable()]
	public class InvoiceTemporaryVoidReasonEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;

		/// <summary>
		/// Filled once by the static constructor and shared by every instance.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties; private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static InvoiceTemporaryVoidReasonEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Empty unless rules are added elsewhere; with no rules, validity depends only on errors
		/// already recorded on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public InvoiceTemporaryVoidReasonEntity() : base("InvoiceTemporaryVoidReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceTemporaryVoidReasonEntity(IEntityFields2 fields) : base("InvoiceTemporaryVoidReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For data-binding</remarks>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryVoidReasonEntity</param>
		public InvoiceTemporaryVoidReasonEntity(IValidator validator) : base("InvoiceTemporaryVoidReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor which will create a Primary Key filter expression.</summary>
		/// <param name="invId"></param>
		public InvoiceTemporaryVoidReasonEntity(System.String invId) : base("InvoiceTemporaryVoidReasonEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization so it is set on the fields created by
			// InitClassEmpty.
			this.InvId = invId;
		}

		/// <summary>CTor which will create a Primary Key filter expression.</summary>
		/// <param name="invId"></param>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryVoidReasonEntity</param>
		public InvoiceTemporaryVoidReasonEntity(System.String invId, IValidator validator) : base("InvoiceTemporaryVoidReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.InvId = invId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceTemporaryVoidReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // Deserialization skips the field initializer, so the rule dictionary is created here.
		    _validationRules = new Dictionary<string, Func<string>>();
			// Fast serialization optimization leaves out the related header, so the link and its
			// AfterSave handler are rebuilt only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					// Re-subscribes to the header's AfterSave because event subscriptions are not
					// carried through serialization.
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceTemporaryVoidReasonFieldIndex)fieldIndex)
			{
				// Changing InvId, the key that points to the header, drops the loaded header so it
				// cannot disagree with the new key.
				case InvoiceTemporaryVoidReasonFieldIndex.InvId:
					// The header is told about the unlink, but the key fields are not reset,
					// because the new InvId value is the change being made.
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName) 
			{
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of relations of this entity to other entities for the field specified by fieldname</summary>
		/// <remarks>Required for UpdateFKStatesUsingRelatedEntityCollection().</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// InvId is both this entity's primary key and the foreign key to the header.
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		
		/// <summary>Checks wether any of the relations the entity has are considered to be one way relations, which will require custom save logic. </summary>
		/// <returns>True if there is a one way relation, for which custom save logic is required.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var entityRelationsValue = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (entityRelationsValue > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the passed in related entity as a related entity on this entity which isn't set through the Sync process.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field on which the relation is based, which must be set with the keyfields of the related entity.</param>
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

		/// <summary>Unsets the related entity which isn't set through the setup/sync procedure.</summary>
		/// <param name="relatedEntity">The related entity to unset, if the entity is present.</param>
		/// <param name="fieldName">Name of the field on which the relation is based, which couldn't be set with the key fields of this entity. The field will be reset to null if signalRelatedEntityManyToOne is false.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, the passed in related entity has a m:1 relation with this entity, and with the unset of this relation, the passed in related entity has to be set to null as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// Resets the key fields, the reverse of the FK change path, which keeps them.
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all related entities of this entity, related to this entity because of a m:1 or 1:1 relation</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all related entities related to this entity because of a 1:1 or 1:n relation which aren't setup through the synchronisation with the parent entity and could result in a data-loop when navigating through relations. The entities which depend on this entity have to be deleted
		/// first. Uml specs: m:1, 1:1, Perspective: From A, show all entities.. The opposite direction (the inverse will loop when you link a.rel->b.rel->a.rel since we 
		/// already know b when we come from a (because a is the parent of b).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is returned as a related entity only when it has been loaded.
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the EntityCollections known by this Entity, which should be persisted as well, but are kept seperate from the 
		/// 'normal' lifecycle.</summary>
		/// <returns>List with EntityCollections which are m:n helper collections, for example.
		/// </returns>
		/// <remarks>
		/// These collections are refetched themselves when save is called and when this entity is refetched. 
		/// </remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the related entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related header, so the
				// link is not carried across.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including optional relations and also relations which are infered by virtue of the fieldcompare predicates in the relations collection.</summary>
		/// <returns>Collection with all relations which are used by this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceTemporaryVoidReasonRelations().GetAllRelations();
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters headers on this entity's InvId, the key shared by the one-to-one relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));

			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects related to this entity.</summary>
		/// <remarks>CreateEntityFactory() creates a new IEntityFactory2 object with which new entity objects can be created. With this
		/// factory object, entity objects of this type and entity objects of inherited types can be created. </remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryVoidReasonEntityFactory));
		}



		/// <summary>Adds the member entity collections to the collections queue for saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from the queue after a save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue for save. (save subroutine helper)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

	
		/// <summary>Initializes the related entities collection</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables for this entity type and its fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty custom-property table, so lookups by these field names find
			// an entry.
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Voidnote", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", StaticInvoiceTemporaryVoidReasonRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceTemporaryVoidReason", false, new int[] { (int)InvoiceTemporaryVoidReasonFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}

		/// <summary> setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Assigning the same header again does nothing, so the sync handlers are not attached
			// twice.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				// The old header is unlinked and signalled before the new one is attached.
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", StaticInvoiceTemporaryVoidReasonRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInvoiceHeaderTemporaryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceTemporaryVoidReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the fields supplied by the framework when there are any; otherwise a fresh
			// empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceTemporaryVoidReasonRelations Relations { get { return new InvoiceTemporaryVoidReasonRelations();}}		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary> The PathInfo object to traverse the graph of relations referenced by this entity class</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))),
					(IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryVoidReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }}		
		#endregion
		
		#region Custom Entity properties code
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
								/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be cached locally for performance reasons.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
				/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the field name as its key, the inner
		/// Dictionary the custom property collection itself (name-value pairs)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
			

	
	

		/// <summary>Represents the field 'InvId'<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 36<br/>Table field behavior characteristics (is nullable, is PK, is identity): false,
		/// true, false</summary>
		public virtual System.String   InvId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryVoidReasonFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceTemporaryVoidReasonFieldIndex.InvId, value); }
		}

		/// <summary>Represents the field 'Rowguid'<br/>Table field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics
		/// (is nullable, is PK, is identity): false, false, false</summary>
		public virtual System.Guid     Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryVoidReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryVoidReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the field 'Voidnote'<br/>Table field characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics
		/// (is nullable, is PK, is identity): false, false, false</summary>
		public virtual System.String   Voidnote
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryVoidReasonFieldIndex.Voidnote, true); }
			set	{ SetValue((int)InvoiceTemporaryVoidReasonFieldIndex.Voidnote, value); }
		}
	

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set	
			{
				// During deserialization the link is restored without the null and equality checks
				// used for normal assignment.
				if(IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceTemporaryVoidReason");
				}
				else
				{
					// Setting null raises PropertyChanged only when a header had actually been
					// linked.
					if(value==null)
					{
						bool previousValue = (_invoiceHeaderTemporary != null);
						this.DesetupSyncInvoiceHeaderTemporary(true, true);
						if(previousValue)
						{
							OnPropertyChanged("InvoiceHeaderTemporary");
						}
					}
					else
					{
						if(_invoiceHeaderTemporary!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceTemporaryVoidReason");
							SetupSyncInvoiceHeaderTemporary(value);
						}
					}
				}
			}
		}

		#endregion



		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryVoidReasonEntity; }
		}
		/// <summary>Called by all constructors after the constructor has performed its task.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Methods

        public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, so listeners do not get
				// repeated notices for the same state.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		
		/// <summary>
		/// Rules only add errors; this method never clears an error set earlier, so validity
		/// reflects every error still recorded on the entity, not just the errors from this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var validationRule in _validationRules)
			{
				// A rule reports a failure by returning a non-empty message; null or an empty
				// string counts as a pass.
				var result = validationRule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The dictionary key is used as the field name, so each rule must be keyed by
					// a real field name for its error to show on that field.
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Errors recorded through SetRelatedEntityFieldError also make the entity invalid
			// here, even when no rule fails.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        /// <summary>
        /// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped, whatever its prefix. This entity's own fields are
        /// InvId, Rowguid and Voidnote, none of which match.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved through ServiceLocator.Current on every call, so a locator
            // provider must be set before the first save.
            var contextuserservice = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                // The Created fields are stamped only while the entity is new; later saves change
                // only the Updated fields.
                if (this.IsNew)
                {
                    // When the current user has no UserId, the By fields keep their existing
                    // values, but the On fields are still stamped.
                    if (fieldname.EndsWith("CreatedBy") && contextuserservice.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = contextuserservice.GetCurrentUser().UserId;
                    // DateTime.Now is local server time, and each field gets its own DateTime.Now
                    // reading, so CreatedOn and UpdatedOn can differ slightly.
                    if (fieldname.EndsWith("CreatedOn"))
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
                if (fieldname.EndsWith("UpdatedBy") && contextuserservice.GetCurrentUser().UserId != null)
                    this.Fields[fieldname].CurrentValue = contextuserservice.GetCurrentUser().UserId;
                if (fieldname.EndsWith("UpdatedOn"))
                    this.Fields[fieldname].CurrentValue = DateTime.Now;

            }
        }
        /// <summary>
        /// Defaults to false, so every save stamps the audit fields unless a caller turns this on.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the caller's values in the audit fields are saved
            // as they are.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // ValidateThis runs on every save, including when ByPassAutoAuditing is set, so
            // skipping the audit stamps never skips validation.
            if (!this.ValidateThis())
            {
                var ErrorString = new StringBuilder();
                // Every recorded field error is joined into the exception message, one per line,
                // after a fixed header. For example, two field errors give the header, a blank
                // line and then one line per error.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorMessage in this.DataErrorInfoErrorsPerField)
                    {
                        ErrorString.Append(Environment.NewLine);
                        ErrorString.Append(errorMessage.Value);
                    }
                }
                // Throwing from this hook stops the save, so an invalid entity is never written.
                throw new ORMEntityValidationException(
                        "An attempt to save invalid data was identified. Please review the following errors - " +
                        Environment.NewLine + ErrorString.ToString(), this);
            }
            // Key generation runs after auditing and validation, so a new entity that fails
            // validation throws before any key is generated or assigned.
            if (this.IsNew)
            {
                // A single empty string primary key gets a generated value when the entity uses the standard identifier
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key value is replaced here; a key already set, even to an
                        // empty string, is left as it is and saved with that value.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var svc = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; if it does not, the null key stays null and is saved
                            // that way.
                            if (svc.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = svc.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lets code outside the entity put an error on a field; the error then makes the next
        /// ValidateThis return false and blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceHeaderTemporary</summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
		}
	}
}
