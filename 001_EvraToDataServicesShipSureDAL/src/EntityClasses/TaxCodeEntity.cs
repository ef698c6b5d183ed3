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
	[Serializable]
	public class TaxCodeEntity : CommonEntityBase
	{
		private EntityCollection<InvoiceDetailEntity> _invoiceDetails;
		private EntityCollection<InvoiceDetailTemporaryEntity> _invoiceDetailTemporaries;
		private EntityCollection<InvoiceHeaderTemporaryEntity> _invoiceHeaderTemporaries;
		private EntityCollection<TaxCodeRateEntity> _taxCodeRates;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		/// <summary>
		/// The custom property tables are static and are built once per type, before any instance
		/// exists.
		/// </summary>
		static TaxCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value is valid. It starts empty, so ValidateThis depends only on errors already recorded
		/// until rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public TaxCodeEntity() : base("TaxCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		public TaxCodeEntity(IEntityFields2 fields) : base("TaxCodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		public TaxCodeEntity(IValidator validator) : base("TaxCodeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>
		/// The key is set after initialization, because InitClassEmpty replaces Fields and would
		/// drop any value set earlier.
		/// </summary>
		public TaxCodeEntity(string taxId) : base("TaxCodeEntity")
		{
			InitClassEmpty(null, null);
			this.TaxId = taxId;
		}


		/// <summary>ctor</summary>
		/// <param name="taxId">PK value for this TaxCode object</param>
		/// <param name="validator">The custom validator object for this TaxCodeEntity</param>
		public TaxCodeEntity(string taxId, IValidator validator) : base("TaxCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.TaxId = taxId;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TaxCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the collections are not read here, which matches
			// GetObjectData writing none in that mode. Both sides must check the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceDetails = (EntityCollection<InvoiceDetailEntity>)info.GetValue("_invoiceDetails", typeof(EntityCollection<InvoiceDetailEntity>));
				_invoiceDetailTemporaries = (EntityCollection<InvoiceDetailTemporaryEntity>)info.GetValue("_invoiceDetailTemporaries", typeof(EntityCollection<InvoiceDetailTemporaryEntity>));
				_invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EntityCollection<InvoiceHeaderTemporaryEntity>));
				_taxCodeRates = (EntityCollection<TaxCodeRateEntity>)info.GetValue("_taxCodeRates", typeof(EntityCollection<TaxCodeRateEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		
		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)entity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)entity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)entity);
					break;
				case "TaxCodeRates":
					this.TaxCodeRates.Add((TaxCodeRateEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so extra navigators can be
					// supported without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return TaxCodeEntity.GetRelationsForField(fieldName);
		}

		/// <inheritdoc />
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceDetails":
					toReturn.Add(Relations.InvoiceDetailEntityUsingIndTaxCode);
					break;
				case "InvoiceDetailTemporaries":
					toReturn.Add(Relations.InvoiceDetailTemporaryEntityUsingTaxCode);
					break;
				case "InvoiceHeaderTemporaries":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingDefaultTaxCode);
					break;
				case "TaxCodeRates":
					toReturn.Add(Relations.TaxCodeRateEntityUsingTaxId);
					break;
				default:
						break;
			}
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so the result always comes from the base class.
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
						break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceDetails":
					this.InvoiceDetails.Add((InvoiceDetailEntity)relatedEntity);
					break;
				case "InvoiceDetailTemporaries":
					this.InvoiceDetailTemporaries.Add((InvoiceDetailTemporaryEntity)relatedEntity);
					break;
				case "InvoiceHeaderTemporaries":
					this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "TaxCodeRates":
					this.TaxCodeRates.Add((TaxCodeRateEntity)relatedEntity);
					break;
					default:
					break;
			}
		}

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceDetails":
					this.PerformRelatedEntityRemoval(this.InvoiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceDetailTemporaries":
					this.PerformRelatedEntityRemoval(this.InvoiceDetailTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaderTemporaries":
					this.PerformRelatedEntityRemoval(this.InvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TaxCodeRates":
					this.PerformRelatedEntityRemoval(this.TaxCodeRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one relations; the four collections are all
			// one-to-many.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InvoiceDetails);
			toReturn.Add(InvoiceDetailTemporaries);
			toReturn.Add(InvoiceHeaderTemporaries);
			toReturn.Add(TaxCodeRates);
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is stored only when it has items and the entity is not marked for
				// deletion; otherwise null is written so the graph is not serialized.
				info.AddValue("_invoiceDetails", ((_invoiceDetails!=null) && ((_invoiceDetails.Count>0) && !this.MarkedForDeletion)?_invoiceDetails:null));
				info.AddValue("_invoiceDetailTemporaries", ((_invoiceDetailTemporaries!=null) && ((_invoiceDetailTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceDetailTemporaries:null));
				info.AddValue("_invoiceHeaderTemporaries", ((_invoiceHeaderTemporaries!=null) && ((_invoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_invoiceHeaderTemporaries:null));
				info.AddValue("_taxCodeRates", ((_taxCodeRates!=null) && ((_taxCodeRates.Count>0) && !this.MarkedForDeletion)?_taxCodeRates:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TaxCodeRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'InvoiceDetailEntity' to which the related entity of type 'TaxCodeEntity' has a relation of type 'IndTaxCode'.</summary>
		/// <returns>A fully hydrated entity of type 'InvoiceDetailEntity'</returns>
		/// <remarks>This method is equal to the GetRelationInfo methods and will be removed somewhere in the future. Please use the GetRelationInfo methods.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches rows whose IndTaxCode equals this TaxId. If TaxId is still null, the
			// comparison is built with a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailFields.IndTaxCode, null, ComparisonOperator.Equal, this.TaxId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'InvoiceDetailTemporaryEntity' to which the related entity of type 'TaxCodeEntity' has a relation of type 'TaxCode'.</summary>
		/// <returns>A fully hydrated entity of type 'InvoiceDetailTemporaryEntity'</returns>
		/// <remarks>This method is equal to the GetRelationInfo methods and will be removed somewhere in the future. Please use the GetRelationInfo methods.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryFields.TaxCode, null, ComparisonOperator.Equal, this.TaxId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'InvoiceHeaderTemporaryEntity' to which the related entity of type 'TaxCodeEntity' has a relation of type 'DefaultTaxCode'.</summary>
		/// <returns>A fully hydrated entity of type 'InvoiceHeaderTemporaryEntity'</returns>
		/// <remarks>This method is equal to the GetRelationInfo methods and will be removed somewhere in the future. Please use the GetRelationInfo methods.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.DefaultTaxCode, null, ComparisonOperator.Equal, this.TaxId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'TaxCodeRateEntity' to which the related entity of type 'TaxCodeEntity' has a relation of type 'TaxId'.</summary>
		/// <returns>A fully hydrated entity of type 'TaxCodeRateEntity'</returns>
		/// <remarks>This method is equal to the GetRelationInfo methods and will be removed somewhere in the future. Please use the GetRelationInfo methods.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoTaxCodeRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TaxCodeRateFields.TaxId, null, ComparisonOperator.Equal, this.TaxId));
			return bucket;
		}

		/// <summary>Creates an <see cref="IEntityFactory2"/> instance for the per this entity type corresponding type</summary>
		/// <returns>created entityfactory. Will be of type <see cref="TaxCodeEntityFactory"/></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TaxCodeEntityFactory));
		}

		/// <summary>The member entity collections queue, which is used to flatten the object graph into an enumerable</summary>
		/// <param name="collectionsQueue">The queue to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Iterate all EntityCollection<T> members
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// positions in the queue are the only thing tying each collection to its field.
			collectionsQueue.Enqueue(_invoiceDetails);
			collectionsQueue.Enqueue(_invoiceDetailTemporaries);
			collectionsQueue.Enqueue(_invoiceHeaderTemporaries);
			collectionsQueue.Enqueue(_taxCodeRates);
		}

		/// <summary> Takes the queue of member entity collections, which were enumerated using the flattening alogorithm. </summary>
		/// <param name="collectionsQueue">The queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Casts assume the same order as AddToMemberEntityCollectionsQueue; reordering either
			// side puts collections into the wrong fields or throws InvalidCastException.
			_invoiceDetails = (EntityCollection<InvoiceDetailEntity>)collectionsQueue.Dequeue();
			_invoiceDetailTemporaries = (EntityCollection<InvoiceDetailTemporaryEntity>)collectionsQueue.Dequeue();
			_invoiceHeaderTemporaries = (EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			_taxCodeRates = (EntityCollection<TaxCodeRateEntity>)collectionsQueue.Dequeue();
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as any collection has been created, even when it is empty.
			toReturn |= (_invoiceDetails != null);
			toReturn |= (_invoiceDetailTemporaries != null);
			toReturn |= (_invoiceHeaderTemporaries != null);
			toReturn |= (_taxCodeRates != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for flattening the object graph into an enumerable</summary>
		/// <param name="collectionsQueue">Queue to add collections to</param>
		/// <param name="requiredQueue">Queue to add bool to, indicating whether to create that collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each dequeued flag decides whether a collection is created or null is queued for
			// that position, so the four calls must keep the member order.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EntityCollection<InvoiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EntityCollection<InvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EntityCollection<TaxCodeRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TaxCodeRateEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of already retrieved related entities.</summary>
		/// <returns>Dictionary with [key]=navigator name, [value]=Entity the navigator points to, if already retrieved, otherwise null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceDetails", _invoiceDetails);
			toReturn.Add("InvoiceDetailTemporaries", _invoiceDetailTemporaries);
			toReturn.Add("InvoiceHeaderTemporaries", _invoiceHeaderTemporaries);
			toReturn.Add("TaxCodeRates", _taxCodeRates);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so a lookup by field name finds an entry
			// instead of throwing KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TaxCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given; only a null argument creates a new
			// field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the Relations collection with the relations of this entity to other entities. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TaxCodeRelations Relations => new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TaxCodeRelations();

		/// <summary>Gets all custom properties of this Entity type</summary>
		public static Dictionary<string, string> CustomProperties => _customProperties;

		/// <summary>Returns prefetch path which will prefetch the related entities of type 'InvoiceDetailEntity' using relation 'IndTaxCode'.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetails
		{
            // Takes the first relation from GetRelationsForField; an unknown name would return an
            // empty collection and index 0 would throw.
            get { return new PrefetchPathElement2(new EntityCollection<InvoiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity, 0, null, null, null, null, "InvoiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entities of type 'InvoiceDetailTemporaryEntity' using relation 'TaxCode'.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailTemporaries
		{
            get { return new PrefetchPathElement2(new EntityCollection<InvoiceDetailTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, 0, null, null, null, null, "InvoiceDetailTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entities of type 'InvoiceHeaderTemporaryEntity' using relation 'DefaultTaxCode'.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporaries
		{
            get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entities of type 'TaxCodeRateEntity' using relation 'TaxId'.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathTaxCodeRates
		{
            get { return new PrefetchPathElement2(new EntityCollection<TaxCodeRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaxCodeRateEntityFactory))), (IEntityRelation)GetRelationsForField("TaxCodeRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeRateEntity, 0, null, null, null, null, "TaxCodeRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets all custom properties of this Entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>Gets all custom user-defined fields per field defined in code for this Entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;
			
		/// <summary>Gets all custom field properties for this instance per field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		#endregion // Custom Property Hashtable Setup

		/// <summary>The Active property of the Entity TaxCode. </summary>
		public virtual System.Boolean? Active
		{
			get { return (System.Boolean?)GetValue((int)TaxCodeFieldIndex.Active, false); }
			set { SetValue((int)TaxCodeFieldIndex.Active, value); }
		}

		/// <summary>The CntId property of the Entity TaxCode. </summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)TaxCodeFieldIndex.CntId, true); }
			set { SetValue((int)TaxCodeFieldIndex.CntId, value); }
		}

		/// <summary>The Rowguid property of the Entity TaxCode. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TaxCodeFieldIndex.Rowguid, true); }
			set { SetValue((int)TaxCodeFieldIndex.Rowguid, value); }
		}

		/// <summary>The TaxCode property of the Entity TaxCode. </summary>
		public virtual System.String TaxCode
		{
			get { return (System.String)GetValue((int)TaxCodeFieldIndex.TaxCode, true); }
			set { SetValue((int)TaxCodeFieldIndex.TaxCode, value); }
		}

		/// <summary>The TaxDesc property of the Entity TaxCode. </summary>
		public virtual System.String TaxDesc
		{
			get { return (System.String)GetValue((int)TaxCodeFieldIndex.TaxDesc, true); }
			set { SetValue((int)TaxCodeFieldIndex.TaxDesc, value); }
		}

		/// <summary>The TaxId property of the Entity TaxCode. </summary>
		/// <pk>True</pk>
		public virtual System.String TaxId
		{
			get { return (System.String)GetValue((int)TaxCodeFieldIndex.TaxId, true); }
			set { SetValue((int)TaxCodeFieldIndex.TaxId, value); }
		}

		/// <summary>The TaxUpdatedBy property of the Entity TaxCode. </summary>
		public virtual System.String TaxUpdatedBy
		{
			get { return (System.String)GetValue((int)TaxCodeFieldIndex.TaxUpdatedBy, true); }
			set { SetValue((int)TaxCodeFieldIndex.TaxUpdatedBy, value); }
		}

		/// <summary>The TaxUpdatedOn property of the Entity TaxCode. </summary>
		public virtual System.DateTime TaxUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)TaxCodeFieldIndex.TaxUpdatedOn, true); }
			set { SetValue((int)TaxCodeFieldIndex.TaxUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceDetailEntity' which are related to this entity via a relation of type '1:n'. </summary>
		[TypeContainedAttribute(typeof(InvoiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailEntity> InvoiceDetails
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<InvoiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailEntityFactory>("TaxCode", true, false, ref _invoiceDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceDetailTemporaryEntity' which are related to this entity via a relation of type '1:n'. </summary>
		[TypeContainedAttribute(typeof(InvoiceDetailTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity> InvoiceDetailTemporaries
		{
			get { return GetOrCreateEntityCollection<InvoiceDetailTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailTemporaryEntityFactory>("TaxCode1", true, false, ref _invoiceDetailTemporaries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceHeaderTemporaryEntity' which are related to this entity via a relation of type '1:n'. </summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("TaxCode", true, false, ref _invoiceHeaderTemporaries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'TaxCodeRateEntity' which are related to this entity via a relation of type '1:n'. </summary>
		[TypeContainedAttribute(typeof(TaxCodeRateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaxCodeRateEntity> TaxCodeRates
		{
			get { return GetOrCreateEntityCollection<TaxCodeRateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaxCodeRateEntityFactory>("TaxCode", true, false, ref _taxCodeRates); }
		}

		/// <inheritdoc />
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <inheritdoc />
		protected override bool LLBLGenProIsSubType => false;

		/// <inheritdoc />
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity;

		/// <summary>Method which gets called by Notify when an subclass indicates the hierarchy is set up, and it's safe to initialize the object</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		///     Event raised when a value on an object changes
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		///     Property used when databinding to represent if the object has valid data or not
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so calling ValidateThis repeatedly
				// with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance and sets errors to fields if required
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so all field errors are collected in a
			// single pass. A rule that returns null or empty counts as a pass.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Only failing rules set an error; a rule that passes does not clear an error
					// left on that field earlier.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided from all recorded field errors, so an error set through
			// SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills audit fields by name suffix rather than by property. On a new entity any field
		/// ending in "CreatedBy" or "CreatedOn" is filled; on every save any field ending in
		/// "UpdatedBy" or "UpdatedOn" is filled. For this entity that means TaxUpdatedBy and
		/// TaxUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on each call, so a save fails if no
			// IContextUserService is registered.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
                        // A null user id leaves the existing value in place instead of clearing
                        // it. The user is fetched again for each field that matches.
                        if (userService.GetCurrentUser().UserId != null)
                        {
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC. Every matching field gets its own
						// reading, so two stamps from one save can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are stamped first so that validation rules see the
		/// final values, and validation comes before key generation so that a rejected save leaves
		/// the key unset.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets the caller keep the audit values already set on the
			// entity, for example when copying data whose timestamps must not change.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation stops the save with an exception. The message lists every field
			// error on its own line after the fixed header, not only the errors raised by this
			// call.
			if (!ValidateThis())
			{
				var errorMessage = new System.Text.StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(keyValuePair.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}
			
			// Runs only after the audit stamp and validation have passed, so a record that fails
			// validation never gets a key. The generated key is written only for a new entity with
			// exactly one primary key field, when that field is a string and is still null.
			if (IsNew)
			{
				if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfo)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generator is asked for a key only when it reports that this
								// entity uses the standard identifier; otherwise the key stays
								// null and is saved as given.
								string newPrimaryKeyString = primaryKeyGenerator.GeneratePrimaryKey(this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0]).CurrentValue = newPrimaryKeyString;
							}
						}
					}
				}
			}
		}

        /// <summary>
		/// Provides a shortcut way to set a validation error on an entity field. 
		/// Can be triggered from the consuming application to notify the ORM framework of validation errors in the UI.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>Contains names of all relations the TaxCodeEntity instances can have.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InvoiceDetails.</summary>
			public static readonly string InvoiceDetails = "InvoiceDetails";
			/// <summary>Member name InvoiceDetailTemporaries.</summary>
			public static readonly string InvoiceDetailTemporaries = "InvoiceDetailTemporaries";
			/// <summary>Member name InvoiceHeaderTemporaries.</summary>
			public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
			/// <summary>Member name TaxCodeRates.</summary>
			public static readonly string TaxCodeRates = "TaxCodeRates";
		}
	}
}
