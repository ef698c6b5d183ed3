using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'InvoiceSupportingDocument'.<br/><br/></summary>
    [Serializable]
	public class InvoiceSupportingDocumentEntity : CommonEntityBase

	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private InvoiceDocumentEntity _invoiceDocument;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
	    /// <summary>
	    /// Only DocumentDescription, Attribute and a clone of InvoiceDocument are copied. IndId,
	    /// InvId, Rowguid and the InvoiceHeaderTemporary link are left at their defaults.
	    /// InvoiceDocument must not be null, or this call throws a NullReferenceException.
	    /// </summary>
	    public InvoiceSupportingDocumentEntity Clone()
		{
          var entity = new InvoiceSupportingDocumentEntity();
          entity.DocumentDescription = DocumentDescription;
          entity.Attribute = Attribute;
          // Assigning the document goes through the InvoiceDocument setter, so the clone is linked
          // back to the cloned document rather than to the original one.
          entity.InvoiceDocument = InvoiceDocument.Clone();
          return entity;
		}
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvoiceSupportingDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


			/// <summary>Initializes a new instance of the <see cref="InvoiceSupportingDocumentEntity"/> class.</summary>
		public InvoiceSupportingDocumentEntity() : base("InvoiceSupportingDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvoiceSupportingDocumentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceSupportingDocumentEntity(IEntityFields2 fields) : base("InvoiceSupportingDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>Initializes a new instance of the <see cref="InvoiceSupportingDocumentEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this InvoiceSupportingDocumentEntity</param>
        public InvoiceSupportingDocumentEntity(IValidator validator) : base("InvoiceSupportingDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary>Initializes a new instance of the <see cref="InvoiceSupportingDocumentEntity"/> class.</summary>
		/// <param name="indId">PK value for InvoiceSupportingDocument which data should be fetched into this InvoiceSupportingDocument object</param>
		/// <param name="invId">PK value for InvoiceSupportingDocument which data should be fetched into this InvoiceSupportingDocument object</param>
		public InvoiceSupportingDocumentEntity(System.String indId, System.String invId) : base("InvoiceSupportingDocumentEntity")
		{
			InitClassEmpty(null, null);
			// Only the key values are set here; no data is fetched. Loading the record is left to
			// the adapter that is given this entity.
			this.IndId = indId;
			this.InvId = invId;
		}
		/// <summary>Initializes a new instance of the <see cref="InvoiceSupportingDocumentEntity"/> class.</summary>
		/// <param name="indId">PK value for InvoiceSupportingDocument which data should be fetched into this InvoiceSupportingDocument object</param>
		/// <param name="invId">PK value for InvoiceSupportingDocument which data should be fetched into this InvoiceSupportingDocument object</param>
		/// <param name="validator">The custom validator object for this InvoiceSupportingDocumentEntity</param>
		public InvoiceSupportingDocumentEntity(System.String indId, System.String invId, IValidator validator) : base("InvoiceSupportingDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.IndId = indId;
			this.InvId = invId;
		}


		/// <summary>Private constructor, for (framework) support code.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InvoiceSupportingDocumentEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            // Field initializers do not run when an object is built by the deserialization
            // constructor, so the rules dictionary has to be created here, or ValidateThis would
            // fail on a deserialized instance.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast optimization mode the related entities are neither written nor read here.
			// The two branches must match the checks in GetObjectData, or the data read back would
			// not line up with the data written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(this._invoiceHeaderTemporary!=null)
				{
					// Re-subscribing to AfterSave restores the save notifications that were lost
					// when the object was serialized, since event handlers are not carried across.
					this._invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._invoiceDocument = (InvoiceDocumentEntity)info.GetValue("_invoiceDocument", typeof(InvoiceDocumentEntity));
				if(this._invoiceDocument!=null)
				{
					this._invoiceDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed. The related entity property for the FieldIndex specified is set to null, without supplying the related entity the information that it should remove the relation as well. Usually this routine is called when a new related entity is set, so the entity knows its old related entity is removed (the entity's relation to that entity is removed). In some situations it's necessary to explicitly remove the relation after the FK field is changed, as the relation can't be determined anymore by PK - FK referencing. In that case this method can be used to desync the related entity, so the relation is removed.</summary>
		/// <param name="fieldIndex">Index of the field which objects' to desync, e.g. if 3 is passed, FieldXyz is desynced</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceSupportingDocumentFieldIndex)fieldIndex)
			{
				// IndId is the foreign key to InvoiceDocument and InvId is the foreign key to
				// InvoiceHeaderTemporary. Changing either key drops the matching related
				// reference, because it no longer matches that key.
				case InvoiceSupportingDocumentFieldIndex.IndId:
					DesetupSyncInvoiceDocument(true, false);
					break;
				case InvoiceSupportingDocumentFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "InvoiceDocument":
					this.InvoiceDocument = (InvoiceDocumentEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the found relations for the specified fieldname. If no relations were found, an empty collection is returned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the name specified. Internal for re-use for the different field properties. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the found relations for the specified fieldname. If no relations were found, an empty collection is returned.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(InvoiceSupportingDocumentEntity.Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "InvoiceDocument":
					toReturn.Add(InvoiceSupportingDocumentEntity.Relations.InvoiceDocumentEntityUsingIndId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property with the name specified maps a one-way relation. If the name is null, it checks whether the entity has any one-way relation.</summary>
        /// <param name="propertyName">Name of the property</param>
        /// <returns>True if a one-way relation was found, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn = 0;
			switch(propertyName)
			{
				case null:
					// This entity maps no one-way relations itself, so the count stays at zero and
					// the answer comes only from the base class.
					return (toReturn > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which gives in combination with the current entity's pk the filter for the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				case "InvoiceDocument":
					SetupSyncInvoiceDocument(relatedEntity);
					break;
			}
		}
		
		
		/// <summary>removes the sync logic between the current entity, specified via the passed string. If the related entity field (sync subscriber) is of type IEntity2, it can be auto unsubscribed (if not a collection, as these are added during save).</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">The field which identifies the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoonerelated entity that the relation has been removed, to clean up the reference</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				case "InvoiceDocument":
					DesetupSyncInvoiceDocument(false, true);
					break;
			}
		}

		/// <summary>Gets all related data objects, hence all referenced objects. Is used by the fetch logic.</summary>
		/// <returns>List of IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities that it depends on in this list. Both the header
			// and the document are returned as dependent related entities.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, hence all objects which reference this entity. Is used by the fetch logic.</summary>
		/// <returns>List of IEntity2 objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(this._invoiceHeaderTemporary!=null)
			{
				toReturn.Add(this._invoiceHeaderTemporary);
			}
			if(this._invoiceDocument!=null)
			{
				toReturn.Add(this._invoiceDocument);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. These are all 1:n related entity collections, plus optional m:n related entity collections.</summary>
		/// <returns>List with IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity using the .NET framework build-in serializer. The optimization is specific to this entity, and will only try to serialize the member variables of this entity and not of base classes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so it
				// comes back detached from the header and the document.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
				info.AddValue("_invoiceDocument", (!this.MarkedForDeletion?_invoiceDocument:null));
			}

			base.GetObjectData(info, context);
		}
				
		/// <summary> Creates a new PredicateExpression which filters on the unique constraint over the field IndId, using the current value of that field in this entity.</summary>
		public IPredicateExpression ConstructFilterForUCIndId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current value of IndId, so it reflects any change made since the
			// record was fetched.
			filter.Add(InvoiceSupportingDocumentFields.IndId == this.Fields.GetCurrentValue((int)InvoiceSupportingDocumentFieldIndex.IndId));
			return filter;
		}

		/// <summary>Gets a list with all relations of this entity, so all relations of entities which are the 'source' of the relation set with this entity.</summary>
		/// <returns>A list of entity relations.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new InvoiceSupportingDocumentRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which filters on the related entity of type 'InvoiceHeaderTemporaryEntity' via the relation: InvoiceHeaderTemporary.InvoiceSupportingDocuments - InvoiceSupportingDocument.InvoiceHeaderTemporary (m:1)</summary>
		/// <returns>The bucket to fetch the related entity of type 'InvoiceHeaderTemporaryEntity' with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from the current InvId value. If InvId is null, the filter
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which filters on the related entity of type 'InvoiceDocumentEntity' via the relation: InvoiceDocument.InvoiceSupportingDocuments - InvoiceSupportingDocument.InvoiceDocument (m:1)</summary>
		/// <returns>The bucket to fetch the related entity of type 'InvoiceDocumentEntity' with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from the current IndId value of this entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDocumentFields.IndId, null, ComparisonOperator.Equal, this.IndId));
			return bucket;
		}

		/// <summary>Gets the factory to use. If the entity has a factory assigned with fully typed support, this factory will be returned.</summary>
		/// <returns>The factory to use for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceSupportingDocumentEntityFactory));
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
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			toReturn.Add("InvoiceDocument", _invoiceDocument);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type from the static constructor. Every field gets an empty
			// dictionary, and the dictionaries are shared by all instances.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion




		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call an UnsetRelatedEntity on the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceSupportingDocumentRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceSupportingDocuments", resetFKFields, new int[] { (int)InvoiceSupportingDocumentFieldIndex.InvId } );		
			_invoiceHeaderTemporary = null;
		}

		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// The comparison is by reference, so assigning the same instance again does nothing.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{		
				// The old reference is unhooked first, with its foreign key reset, before the new
				// one is attached. Because of this, switching from one header to another never
				// leaves a stale handler on the old header.
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceSupportingDocumentRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property changed on a related entity, registered with a complex property path. Is called to check if the sender object is valid for the registered property path. (via 'SyncInvoiceHeaderTemporary' in this case).</summary>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _invoiceDocument</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call an UnsetRelatedEntity on the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceDocument, new PropertyChangedEventHandler( OnInvoiceDocumentPropertyChanged ), "InvoiceDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceSupportingDocumentRelations.InvoiceDocumentEntityUsingIndIdStatic, true, signalRelatedEntity, "InvoiceSupportingDocuments", resetFKFields, new int[] { (int)InvoiceSupportingDocumentFieldIndex.IndId } );		
			_invoiceDocument = null;
		}

		/// <summary>setups the sync logic for member _invoiceDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDocument(IEntityCore relatedEntity)
		{
			if(_invoiceDocument!=relatedEntity)
			{		
				DesetupSyncInvoiceDocument(true, true);
				_invoiceDocument = (InvoiceDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceDocument, new PropertyChangedEventHandler( OnInvoiceDocumentPropertyChanged ), "InvoiceDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceSupportingDocumentRelations.InvoiceDocumentEntityUsingIndIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property changed on a related entity, registered with a complex property path. Is called to check if the sender object is valid for the registered property path. (via 'SyncInvoiceDocument' in this case).</summary>
		private void OnInvoiceDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}
		
		/// <summary>initializes the class with empty data, as if it is a new Entity. To be used for entity self-servicing</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a new field set is created, so the parameterless
			// constructors start out as a new, empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			
			OnInitialized();
		}

        #region Class Property Declarations
        /// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Unused if entity is readonly</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets all relations of the InvoiceSupportingDocumentEntity, as a InvoiceSupportingDocumentRelations object.</summary>
		/// <remarks>Using a new instance everytime this property is called.</remarks>
		public static InvoiceSupportingDocumentRelations Relations
		{
			// A new relations object is created on each read, so callers should not rely on
			// getting the same instance back.
			get	{ return new InvoiceSupportingDocumentRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entities of type 'InvoiceHeaderTemporaryEntity' over the m:1 relation they have, using the relation between the fields:
		/// InvoiceSupportingDocument.InvId - InvoiceHeaderTemporary.InvId</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "InvoiceHeaderTemporary". If that name ever matched nothing, this would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceSupportingDocumentEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the related entities of type 'InvoiceDocumentEntity', using the relation between the fields:
		/// InvoiceSupportingDocument.IndId - InvoiceDocument.IndId</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDocument
		{
			// This prefetch element is declared as OneToOne, unlike the ManyToOne InvoiceHeaderTemporary
			// element, because the document holds a single InvoiceSupportingDocuments reference back.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDocument")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceSupportingDocumentEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDocumentEntity, 0, null, null, null, null, "InvoiceDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

				/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Unused if entity is readonly</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Gets the custom properties for the fields for this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Unused if entity is readonly.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of name-value pairs. </summary>
		/// <remarks>Unused if entity is readonly.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The Attribute property of the Entity InvoiceSupportingDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Inv_SupportingDocuments"."Attribute".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Int32 Attribute
		{
			get { return (System.Int32)GetValue((int)InvoiceSupportingDocumentFieldIndex.Attribute, true); }
			set	{ SetValue((int)InvoiceSupportingDocumentFieldIndex.Attribute, value); }
		}

		/// <summary>The DocumentDescription property of the Entity InvoiceSupportingDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Inv_SupportingDocuments"."DocumentDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DocumentDescription
		{
			get { return (System.String)GetValue((int)InvoiceSupportingDocumentFieldIndex.DocumentDescription, true); }
			set	{ SetValue((int)InvoiceSupportingDocumentFieldIndex.DocumentDescription, value); }
		}

		/// <summary>The IndId property of the Entity InvoiceSupportingDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Inv_SupportingDocuments"."IndId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)InvoiceSupportingDocumentFieldIndex.IndId, true); }
			set	{ SetValue((int)InvoiceSupportingDocumentFieldIndex.IndId, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceSupportingDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Inv_SupportingDocuments"."InvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceSupportingDocumentFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceSupportingDocumentFieldIndex.InvId, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceSupportingDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Inv_SupportingDocuments"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceSupportingDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceSupportingDocumentFieldIndex.Rowguid, value); }
		}



		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which is related to this entity via a m:1 relation, through relation InvoiceHeaderTemporary.InvoiceSupportingDocuments - InvoiceSupportingDocument.InvoiceHeaderTemporary</summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			// While deserializing, the link is attached directly without going through the
			// navigator. This avoids the notifications and foreign-key syncing that a normal
			// assignment performs.
			set { if(this.IsDeserializing) { SetupSyncInvoiceHeaderTemporary(value);} else { SetSingleRelatedEntityNavigator(value, "InvoiceSupportingDocuments", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true); }}
		}


		/// <summary>Gets / sets related entity of type 'InvoiceDocumentEntity' which is related to this entity, through relation InvoiceDocument.InvoiceSupportingDocuments - InvoiceSupportingDocument.InvoiceDocument</summary>
		[Browsable(false)]
		public virtual InvoiceDocumentEntity InvoiceDocument
		{
			get { return _invoiceDocument; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceDocument(value);
					// During deserialization the link is rebuilt locally and the document is also
					// given this entity, so its InvoiceSupportingDocuments collection includes
					// this record again.
					this.CallSetRelatedEntityDuringDeserialization(value, "InvoiceSupportingDocuments");
				}
				else
				{
					if(value==null)
					{
						// The change is reported only if there really was a document before, so
						// clearing a link that was already empty raises no PropertyChanged event.
						bool raisePropertyChanged = (_invoiceDocument != null);
						DesetupSyncInvoiceDocument(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("InvoiceDocument");
						}
					}
					else
					{
						if(_invoiceDocument != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceSupportingDocuments");
							SetupSyncInvoiceDocument(value);
						}
					}
				}
			}
		}

		
		/// <summary>Returns the type of inheritance hierarchy this entity is in, which is none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Returns false as this Entity doesn't have subtypes. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceSupportingDocumentEntity; }
		}
		#endregion

#region Custom Entity code
        /// <summary>
        /// Raised when an Entity associates a validity with the value of the IsValidEntity. This allows us to subscribe to individual entity validity that
        /// individual ORM generated entity descendant classes do
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Flag to indicate IsValidEntity state
        /// </summary>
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
                    // The event is raised only when the flag actually changes. Setting the same
                    // value twice notifies no one.
                    if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary> Determines if this entity is valid </summary>
        public bool ValidateThis()
        {
            // The rules are run in dictionary order, and a rule that returns null or empty counts
            // as passed. No rule is ever added in this class, so the outcome depends only on
            // errors that were set before, such as those from SetRelatedEntityFieldError.
            foreach (var kvp in _validationRules)
            {
                string result = kvp.Value();
                if (!string.IsNullOrEmpty(result)) //null or empty is used to identify no error condition
                {
                    SetEntityFieldError(kvp.Key, result, false); //update errors without subscribers notifications because we will not notify PropertyChange until ALL fields are evaluated
                    OnPropertyChanged(kvp.Key); //notify subscribers for error de-registration or validate all fields on Save failure on error presence check
                }
            }

            // Validity is worked out from every error stored per field, not only from the rules
            // run here, so an error set earlier stays in force until something clears it.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;            

            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by the end of their name, so any field ending in "CreatedBy",
        /// "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped, whatever its prefix. Created fields
        /// are set only on a new record. Updated fields are set on every save, including the first.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolving through ServiceLocator means an IContextUserService must be registered
            // before any save that audits, or this call fails.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A user id that is null leaves the field as it was, while the date fields
                        // are always overwritten. The current user is looked up again for each use
                        // rather than once per save.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;                            
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // This is local server time from DateTime.Now, not UTC, so every writer
                        // has to use the same clock for the values to compare correctly.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }      
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Override to validate and fail fast when attempting to save invalid data. Adapt to ensure that this validation will always be called. This default implementation
        /// is called on Save and SaveMulti methods
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit fields are filled before validation, so rules that check the CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn fields see the stamped values. Setting
            // ByPassAutoAuditing to true leaves whatever values the caller has already put there.
            if (!ByPassAutoAuditing) SetAuditFields();


            // A failed validation throws ORMEntityValidationException, which stops the save. The
            // message lists every error held per field, one per line, and not only those found by
            // this run of the rules.
            if (!ValidateThis())
            {
                var errMsg = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errMsg.Append(Environment.NewLine);
                        errMsg.Append(error.Value);
                    }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMsg.ToString(), this);
            }

            // Key generation runs only after auditing and validation have passed, so a record that
            // fails validation never asks the generator for a key. It applies only to a new record
            // with exactly one primary key field that is a string and still null. This entity's
            // key is made of IndId and InvId, two fields, so for this type the branch is skipped
            // and both keys must be set by the caller or by syncing with the related entities.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //we need to generate a primary key value.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
                            // A key is assigned only when the generator says this entity uses the
                            // standard identifier. If it does not, the key stays null when the
                            // save goes ahead.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                //Get the data from a service.
                                var newId = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
        }

		/// <summary> Sets an error for the field specified and notifies subscribers of the change </summary>
        /// <param name="fieldname">Field name to update</param>
        /// <param name="result">Error info to set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is stored without notifying subscribers and is then announced for that one
            // field, in the same way ValidateThis reports its errors.
            SetEntityFieldError(fieldname, result, false); //update errors without subscribers notifications because we will not notify PropertyChange until ALL fields are evaluated
            OnPropertyChanged(fieldname); //notify subscribers for error de-registration or validate all fields on Save failure on error presence check
        }


        /// <summary>
        /// Initialization logic handler. To be overriden in custom class, call this base implementation first
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }


        public static class MemberNames
        {
            public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
            public static readonly string InvoiceDocument = "InvoiceDocument";
        }
#endregion
    }
}
