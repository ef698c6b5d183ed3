using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;
using System.Data;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PaymentType'.<br/><br/></summary>
	[Serializable]
	public class PaymentTypeEntity : CommonEntityBase
	{
		private EntityCollection<BankPaymentTypeEntity>		_bankPaymentTypes;
		private EntityCollection<GeneralLedgerTransactionEntity>		_generalLedgerTransactions;
		private EntityCollection<InvoiceHeaderEntity>		_invoiceHeaders;
		/// <summary>
		/// These dictionaries are shared by all instances and built once by the static constructor.
		/// Every field gets an entry, even an empty one, so a lookup by any field name finds a
		/// dictionary.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;

		/// <summary>The event signaling that the ValidationChanged has occurred.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets/Sets a value indicating whether this entity is valid.</summary>
		public bool IsValidEntity {
			get {return _isValid;}
			set {
				// The event fires only on an actual change of validity, so repeated validation
				// with the same outcome raises nothing.
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#region Statics
		static PaymentTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion		

		/// <summary> The constructor for the PaymentType</summary>
		public PaymentTypeEntity() : base("PaymentTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> The CTor for the PaymentType which also sets the FieldsCollection of the new entity to point to the passed in object.
		/// </summary>
		/// <param name="fields">containing a collection of EntityFieldCore objects which will be set to the fields of this new object, hence
		/// it MUST have the same amount of elements as this new object has defined for fields</param>
		public PaymentTypeEntity(IEntityFields2 fields) : base("PaymentTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> The CTor for the PaymentType, using the passed in IValidator instance to validate the object with.</summary>
		/// <param name="validator">IValidator instance used to validate this entity with</param>
		public PaymentTypeEntity(IValidator validator) : base("PaymentTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> The CTor for the PaymentType</summary>
		public PaymentTypeEntity(System.String iptId)
			: base("PaymentTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it lands in the freshly created fields. A new
			// entity with a preset IptId skips key generation on save.
			this.IptId = iptId;
		}

		/// <summary> The CTor for the PaymentType</summary>
		public PaymentTypeEntity(System.String iptId, IValidator validator)
			: base("PaymentTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.IptId = iptId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PaymentTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. The collections are written only when optimization
			// is not Fast, so they are read only under the same condition, or the value lookups
			// would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_bankPaymentTypes = (EntityCollection<BankPaymentTypeEntity>)info.GetValue("_bankPaymentTypes", typeof(EntityCollection<BankPaymentTypeEntity>));
				_generalLedgerTransactions = (EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions", typeof(EntityCollection<GeneralLedgerTransactionEntity>));
				_invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EntityCollection<InvoiceHeaderEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BankPaymentTypes":
					this.BankPaymentTypes.Add((BankPaymentTypeEntity)entity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)entity);
					break;
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "BankPaymentTypes":
					toReturn.Add(Relations.BankPaymentTypeEntityUsingIptId);
					break;
				case "GeneralLedgerTransactions":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingGltPayType);
					break;
				case "InvoiceHeaders":
					toReturn.Add(Relations.InvoiceHeaderEntityUsingInhPayType);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BankPaymentTypes":
					this.BankPaymentTypes.Add((BankPaymentTypeEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactions":
					this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BankPaymentTypes":
					this.PerformRelatedEntityRemoval(this.BankPaymentTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactions":
					this.PerformRelatedEntityRemoval(this.GeneralLedgerTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeaders":
					this.PerformRelatedEntityRemoval(this.InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// PaymentType is only on the primary key side of its relations, so during a recursive
			// save no related entity has to be saved before or after it through these lists.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BankPaymentTypes);
			toReturn.Add(this.GeneralLedgerTransactions);
			toReturn.Add(this.InvoiceHeaders);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null to keep the payload small. After deserialization such a
				// collection is recreated empty on first access.
				info.AddValue("_bankPaymentTypes", ((_bankPaymentTypes!=null) && (_bankPaymentTypes.Count>0) && !this.MarkedForDeletion)?_bankPaymentTypes:null);
				info.AddValue("_generalLedgerTransactions", ((_generalLedgerTransactions!=null) && (_generalLedgerTransactions.Count>0) && !this.MarkedForDeletion)?_generalLedgerTransactions:null);
				info.AddValue("_invoiceHeaders", ((_invoiceHeaders!=null) && (_invoiceHeaders.Count>0) && !this.MarkedForDeletion)?_invoiceHeaders:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PaymentTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BankPaymentType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBankPaymentTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// All three buckets filter the child's key column on this entity's IptId. A new entity
			// whose IptId is still null builds a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankPaymentTypeFields.IptId, null, ComparisonOperator.Equal, this.IptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GeneralLedgerTransaction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.GltPayType, null, ComparisonOperator.Equal, this.IptId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InvoiceHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.InhPayType, null, ComparisonOperator.Equal, this.IptId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PaymentTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first, then bank payment types, ledger transactions and invoice headers.
			collectionsQueue.Enqueue(this._bankPaymentTypes);
			collectionsQueue.Enqueue(this._generalLedgerTransactions);
			collectionsQueue.Enqueue(this._invoiceHeaders);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._bankPaymentTypes = (EntityCollection<BankPaymentTypeEntity>) collectionsQueue.Dequeue();
			this._generalLedgerTransactions = (EntityCollection<GeneralLedgerTransactionEntity>) collectionsQueue.Dequeue();
			this._invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was never touched stays null, so only collections that have been
			// accessed or deserialized count as populated.
			toReturn |=(this._bankPaymentTypes != null);
			toReturn |=(this._generalLedgerTransactions != null);
			toReturn |=(this._invoiceHeaders != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue is consumed in the same order as the collections. A false
			// flag queues a null in that slot instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BankPaymentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankPaymentTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BankPaymentTypes", _bankPaymentTypes);
			toReturn.Add("GeneralLedgerTransactions", _generalLedgerTransactions);
			toReturn.Add("InvoiceHeaders", _invoiceHeaders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PaymentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given and must match this entity's field layout.
			// Otherwise new fields are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PaymentTypeRelations Relations
		{
			// Each access builds a new relations object, so cache it when using it repeatedly.
			get	{ return new PaymentTypeRelations(); }
		}

		/// <summary> Gets the value of the property which represents the custom properties hashtable of this type.<br/><br/></summary>
		/// <remarks>For accessing field custom properties, see the FieldsCustomProperties property.<br/><br/></remarks>
		/// <value>The custom properties hashtable of the entity</value>

		public static new Dictionary<string, string> CustomProperties {
			get { return _customProperties;}
		}
				
		/// <summary> Gets the value of the property which represents the custom properties hashtable of the fields of this type.<br/><br/></summary>
		/// <remarks>For accessing type custom properties, see the CustomProperties property.<br/><br/></remarks>
		/// <value>The fields custom properties hashtable of the entity</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
			get { return _fieldsCustomProperties;}
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IptDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BankPaymentType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBankPaymentTypes
		{
			// Indexing the result with [0] relies on GetRelationsForField returning exactly one
			// relation for this name. An unknown name would return an empty collection and throw
			// here.
			get { return new PrefetchPathElement2(new EntityCollection<BankPaymentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankPaymentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BankPaymentTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentTypeEntity, 0, null, null, null, null, "BankPaymentTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactions
		{
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaders
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
			
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary> The PaymentType.IptDesc property of the Entity PaymentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PaymentType"."IptDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IptDesc
		{
			get { return (System.String)GetValue((int)PaymentTypeFieldIndex.IptDesc, true); }
			set	{ SetValue((int)PaymentTypeFieldIndex.IptDesc, value); }
		}

		/// <summary> The PaymentType.IptId property of the Entity PaymentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PaymentType"."IptId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IptId
		{
			get { return (System.String)GetValue((int)PaymentTypeFieldIndex.IptId, true); }
			set	{ SetValue((int)PaymentTypeFieldIndex.IptId, value); }
		}

		/// <summary> The PaymentType.IptUpdatedBy property of the Entity PaymentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PaymentType"."IptUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String IptUpdatedBy
		{
			get { return (System.String)GetValue((int)PaymentTypeFieldIndex.IptUpdatedBy, true); }
			set	{ SetValue((int)PaymentTypeFieldIndex.IptUpdatedBy, value); }
		}

		/// <summary> The PaymentType.IptUpdatedOn property of the Entity PaymentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PaymentType"."IptUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime IptUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PaymentTypeFieldIndex.IptUpdatedOn, true); }
			set	{ SetValue((int)PaymentTypeFieldIndex.IptUpdatedOn, value); }
		}

		/// <summary> The PaymentType.Rowguid property of the Entity PaymentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PaymentType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PaymentTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PaymentTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BankPaymentTypeEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BankPaymentTypeEntity))]
		public virtual EntityCollection<BankPaymentTypeEntity> BankPaymentTypes
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get	{ return GetOrCreateEntityCollection<BankPaymentTypeEntity, BankPaymentTypeEntityFactory>("PaymentType", true, false, ref _bankPaymentTypes); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GeneralLedgerTransactionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactions
		{
			get	{ return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, GeneralLedgerTransactionEntityFactory>("PaymentType", true, false, ref _generalLedgerTransactions); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceHeaderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EntityCollection<InvoiceHeaderEntity> InvoiceHeaders
		{
			get	{ return GetOrCreateEntityCollection<InvoiceHeaderEntity, InvoiceHeaderEntityFactory>("PaymentType", true, false, ref _invoiceHeaders); }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is a part of. This entity is not in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the ActualEntityType which represents the real ID of the type of this Entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PaymentTypeEntity; } }
		#endregion
				
		/// <summary>Method are called after the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>Validates the entity upon save</summary>
		/// <returns>return true if this instance is valid, false if not.</returns>
		public bool ValidateThis() 
		{
			// invoke validation rules
            foreach (var entityField in this._validationRules)
            {
				// Each rule returns an error message, or null or empty when the field is valid. A
				// passing rule does not clear an earlier error on the same field.
				var validation = entityField.Value();
                if (!string.IsNullOrEmpty(validation))  
                {
					this.SetEntityFieldError(entityField.Key, validation, false);
					this.OnPropertyChanged(entityField.Key);
				}
			}			

            // determine if the entity is valid or not
            IsValidEntity = !(base.DataErrorInfoErrorsPerField != null && base.DataErrorInfoErrorsPerField.Count > 0);

            return IsValidEntity;
        }

		/// <summary>Sets the created / updated audit fields of this entity from the current user and time.</summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by fixed field, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. This entity only has
			// IptUpdatedBy and IptUpdatedOn, so only the update pair is set. For a new record, the
			// Created pair would be skipped simply because no such fields exist.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was rather than writing null into
						// a non-nullable column.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC, is stored. IptUpdatedOn maps to SmallDateTime,
						// which keeps minute precision only.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets/Sets a value indicating whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before save.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Auditing runs before validation, so rules that check the audit fields see the
				// stamped values. With ByPassAutoAuditing set, the caller must fill IptUpdatedBy
				// and IptUpdatedOn, which are not nullable.
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// Validation failure stops the save here, before any key is generated, so an
				// invalid new entity never consumes a generated primary key. The message lists
				// each field error on its own line after the heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for new entities with exactly one primary key field of type
			// string whose value is still null. A caller-supplied IptId, such as one passed to the
			// constructor, is kept, and an empty string counts as set.
			if (this.IsNew)
			{
				var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if (primaryKeyFields.Count == 1)
				{
					if (primaryKeyFields[0].DataType == typeof(string))
					{
						if (primaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies. When it
							// declines, the key stays null and the save goes ahead with whatever
							// the database does with a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								primaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the given field and signals the change.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without re-running validation. It makes the next ValidateThis,
			// and therefore the save, fail until it is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// The rules are keyed by field name and run in ValidateThis. This class adds none, so only
		/// errors recorded from elsewhere can fail validation.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();	
		#region Custom Entity code

		public static class MemberNames
		{
			public static readonly string BankPaymentTypes = "BankPaymentTypes";
			public static readonly string GeneralLedgerTransactions = "GeneralLedgerTransactions";
			public static readonly string InvoiceHeaders = "InvoiceHeaders";
		}


		#endregion
	}
}
