using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceAddressPreamble'.<br/><br/>
	/// </summary>
	[Serializable]
	public class InvoiceAddressPreambleEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static InvoiceAddressPreambleEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public InvoiceAddressPreambleEntity()
			: base("InvoiceAddressPreambleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceAddressPreambleEntity(IEntityFields2 fields)
			: base("InvoiceAddressPreambleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceAddressPreambleEntity</param>
		public InvoiceAddressPreambleEntity(IValidator validator)
			: base("InvoiceAddressPreambleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="invId">PK value for InvoiceAddressPreamble which data should be fetched into this InvoiceAddressPreamble object</param>
		public InvoiceAddressPreambleEntity(System.String invId) : base("InvoiceAddressPreambleEntity")
		{
			// The key is assigned after initialization, so the value goes through SetValue. A
			// non-null InvId here also stops a key from being generated on save.
			InitClassEmpty(null, null);
			this.InvId = invId;
		}

		/// <summary> CTor</summary>
		/// <param name="invId">PK value for InvoiceAddressPreamble which data should be fetched into this InvoiceAddressPreamble object</param>
		/// <param name="validator">The custom validator object for this InvoiceAddressPreambleEntity</param>
		public InvoiceAddressPreambleEntity(System.String invId, IValidator validator) : base("InvoiceAddressPreambleEntity")
		{
			InitClassEmpty(validator, null);
			this.InvId = invId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceAddressPreambleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The serialization constructor does not run the field initializer path through
			// InitClassEmpty, so the rule dictionary is recreated here. Rules registered before
			// serialization are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related header is not written by GetObjectData, so it
			// must not be read back here either. Both methods must test the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					// The rehydrated header is subscribed to the AfterSave handler, so a later
					// save of the header is still observed after deserialization.
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing InvId alone detaches the current header reference, because the old link no
			// longer matches the new key value. FK fields are not reset here, since the new value
			// was just set.
			switch((InvoiceAddressPreambleFieldIndex)fieldIndex)
			{
				case InvoiceAddressPreambleFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname is
		/// invalid, an exception will be thrown. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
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
		/// <summary> Gets the relations for field of type. </summary>
		/// <param name="fieldName">Name of the field (property).</param>
		/// <returns>RelationCollection with the relations for the property.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceAddressPreambleEntity.GetRelationsForField(fieldName);
		}


		/// <summary> Gets all relations of this entity, for the specified field. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(InvoiceAddressPreambleEntity.Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Gets whether the entity has the related entity property specified</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there is a related entity reachable using the property name, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			// This entity declares no one-way relations, so the answer comes only from the base
			// class.
			return (numberOfOneWayRelations> 0 || base.CheckOneWayRelations(propertyName));
		}
		
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection,
		/// it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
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
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection,
		/// it will remove the entity specified to that collection. If the property is a single propery (1:1 or m:1),
		/// the property is set to null.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// When unsetting from the header side, the header is not signalled back, but
					// InvId is reset, so the key stops pointing at the removed header.
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, of the type 'EntityType', which are depending on the entity fetched using the fetch logic specified. The entity returned is the
		/// entity referenced by 'this'.</summary>
		/// <returns>List with the depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities, of the type 'EntityType', which are related to the entity fetched using the fetch logic specified. 
		/// </summary>
		/// <returns>List with the dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			return toReturn;
		}



		/// <summary>Collects the member entity collections of this entity.</summary>
		/// <returns>List with 0 or more IEntityCollection objects referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary> Performs the serialization of this entity. It will serialize the fields of this entity and the contents of the related
		/// entities (if they're marked for deletion).</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null header, so the relation is
				// dropped from the stream.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceAddressPreambleRelations().GetAllRelations();
		}
		
		
		/// <summary> Gets the relation info specified. Useful for prefetch path construction.</summary>
		/// <returns>the IRelationPredicateBucket instance with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches headers on InvId equal to this entity's current InvId. A null
			// InvId compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is building entities of the type of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceAddressPreambleEntityFactory));
		}



		
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary>Gets one of the member entity collection queues.</summary>
		/// <param name="collectionsQueue">The entity collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}



		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if one or more entity collections contain entities</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = false;
			return collectionPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates lookup queues of all member entity collections. Used by the DataAccessLayer to optimize insert/delete queries.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		/// <param name="requiredQueue">Queue with booleans which depict for each collection in MemberEntityCollectionsQueue if insert or dele is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Creates a dictionary with the related entities, but only those which are set on the Relations property.
		/// It is used by the entity adapter to fetch related entity data required for validation of this entity.</summary>
		/// <returns>Dictionary with the related entities, indexed by property name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, even when no header is attached, in which case its value
			// is null.
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
				PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}
		
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are built once per type by the static constructor and are shared
			// by every instance. Every entry is empty, one per mapped field: InvId, Preamble and
			// Rowguid.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Preamble", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the synchronization between the related entity and this entity.</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c>, it will defocus the reference on the related entity, otherwise <c>false</c>.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAddressPreambleRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceAddressPreamble", false, new int[] { (int)InvoiceAddressPreambleFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}

		/// <summary> setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids tearing down and
			// rebuilding the event subscription.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{		
				// The previous header is detached and signalled, and FK fields are reset, before
				// the new one is attached. This prevents two headers from holding this entity at
				// once.
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceAddressPreambleRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changed events on _invoiceHeaderTemporary</summary>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> initializes this entity.</summary>
		/// <param name="validator">Validator, which will be set as the validator for this entity</param>
		/// <param name="fields">Field container, which will be set as the fields container for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
	
			// Fields passed in are used as given; only a null argument creates a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned from this property is read-only, and is equal for every entity instance of the same type</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAddressPreambleRelations Relations
		{
			// Each access returns a new relations object rather than a shared one.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceAddressPreambleRelations(); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'InvoiceHeaderTemporary' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			get	
			{
				// A many-to-one path; it takes the first relation returned for
				// "InvoiceHeaderTemporary", so GetRelationsForField must keep returning exactly
				// that relation first.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))) , (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAddressPreambleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> CustomProperties of the Type for which this entity class is.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceAddressPreambleEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>The data returned from this property is read-only, and is equal for every entity instance of the same type</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> CustomProperties of the Type for which this entity class is.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceAddressPreambleEntity.FieldsCustomProperties;}
		}

		/// <summary> The InvId property of the Entity InvoiceAddressPreamble<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceAddressPreamble"."InvId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceAddressPreambleFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceAddressPreambleFieldIndex.InvId, value); }
		}

		/// <summary> The Preamble property of the Entity InvoiceAddressPreamble<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceAddressPreamble"."Preamble".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Preamble
		{
			get { return (System.String)GetValue((int)InvoiceAddressPreambleFieldIndex.Preamble, true); }
			set	{ SetValue((int)InvoiceAddressPreambleFieldIndex.Preamble, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceAddressPreamble<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceAddressPreamble"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceAddressPreambleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceAddressPreambleFieldIndex.Rowguid, value); }
		}


		/// <summary>Represents the navigator which is mapped onto the association 'InvoiceAddressPreamble.InvoiceHeaderTemporary - InvoiceHeaderTemporary.InvoiceAddressPreamble (m:1)'</summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get
			{
				return _invoiceHeaderTemporary;
			}
			set
			{
				// During deserialization the sync is wired directly, and the framework is asked to
				// link the back reference, bypassing the normal change notifications.
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceAddressPreamble");
				}
				else
				{
					// Setting null detaches the current header and resets InvId. The change
					// notification is raised only if a header was actually attached before.
					if(value==null)
					{
						bool currentlySet = _invoiceHeaderTemporary!=null;
						DesetupSyncInvoiceHeaderTemporary(true, true);
						if(currentlySet)
						{
							OnPropertyChanged("InvoiceHeaderTemporary");
						}
					}
					else
					{
						// Outside deserialization the header is told about this entity first, and
						// the local sync is then set up explicitly, because no back-reference
						// setup option is in effect.
						if(_invoiceHeaderTemporary!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceAddressPreamble");
							// no BackReferenceSyncSetup option set, so set it up now.
							SetupSyncInvoiceHeaderTemporary(value);
						}
					}
				}
			}
		}


		/// <summary> Returns the LLBLGenProInheritanceHierarchyType value which represents the hierarchy
		/// type of this entity. None mean it's not an inheritance class.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns a value which determines if this object is used as a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAddressPreambleEntity;
			}
		}


		#region Custom entity code



		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Data and IDataErrorInfo
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the is valid entity.
		/// </summary>
		/// <value>The is valid entity.</value>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // ValidationChanged fires only on a real transition, so repeated validations with
		        // the same outcome raise no event.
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

		/// <summary>
		/// Validate the model objects field.
		/// </summary>
		public bool ValidateThis()
		{
		   	// Only rules that return a non-empty message add an error. A rule returning null or an
		   	// empty string does not clear an error already recorded for its field, so errors from
		   	// earlier runs persist into this result. With no rules registered, nothing is added.
		   	foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
		   	{
		   	    var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
				    SetEntityFieldError(validationRule.Key, result, false);
				    OnPropertyChanged(validationRule.Key);
		   	    }
		   	}

		    // Validity is decided by all recorded field errors, including ones set through
		    // SetRelatedEntityFieldError, not just those produced by this loop.
		    IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

		    return IsValidEntity;
		}
		#endregion

		#region Auditing

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched, whatever its prefix. Created fields are set only
		/// while the entity is new, while updated fields are set on every save. Time comes from
		/// DateTime.Now, which is local time and not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every call; IContextUserService must be registered or the save fails
			// here before validation runs.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing CreatedBy value untouched rather than
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// The same null rule applies to UpdatedBy: with no current user id, the
					// previous value is kept.
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, the audit stamping in OnBeforeEntitySave is skipped, but validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline order matters: audit stamps are written first, then validation runs, and
		/// only a valid new entity gets a generated key. Validation therefore sees the stamped
		/// audit values but not the generated key, and a failed validation throws before any key is
		/// assigned.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!this.ByPassAutoAuditing)
				SetAuditFields();

			// A failing validation aborts the save by throwing, and every per-field error message
			// is joined onto its own line in the exception text. The field errors stay on the
			// entity, so the caller can still read them afterwards.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}


			// A key is generated only for a new entity with exactly one primary key field, when
			// that field is a string and still null. The key generator must also recognise the
			// entity as a standard identifier. An InvId set by a constructor or by the caller is
			// never overwritten.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType==typeof(string))
					{
						// if EvraTo Standard ID field - AND NOT ALREADY SET
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved from the service locator at save time.
							// A container with no IPrimaryKeyGenerator registered therefore fails
							// only when a new entity with a null string key is saved.
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPK = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPK;
							}
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Sets the model object's - field level error as Custom, because you dont need a field for a custom error
		/// - property changed so that the change event fires (to help validation screens)
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the message as a custom field error and raises a change notification for
			// that field name. The error then counts toward ValidateThis even though no rule
			// produced it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			
			/// <summary>
			/// Member name InvoiceHeaderTemporary
			/// </summary>
		    public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
		}
		#endregion
	}
}
