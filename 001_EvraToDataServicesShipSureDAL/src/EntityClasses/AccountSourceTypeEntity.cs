using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountSourceType'.<br/><br/></summary>
	[Serializable]
	public class AccountSourceTypeEntity : CommonEntityBase
	{
		private EntityCollection<InvoiceHeaderEntity> _invoiceHeaders;
		private EntityCollection<PrlInvoiceMappingEntity> _prlInvoiceMappings;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AccountSourceTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a check that returns an error message, or null/empty when the check
		/// passes. It is per instance, so rules added to one entity do not apply to others.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="AccountSourceTypeEntity"/> class.</summary>
		public AccountSourceTypeEntity() : base("AccountSourceTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="AccountSourceTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AccountSourceTypeEntity(IEntityFields2 fields) : base("AccountSourceTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="AccountSourceTypeEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">The validator object for this AccountSourceTypeEntity</param>
		public AccountSourceTypeEntity(IValidator validator) : base("AccountSourceTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="AccountSourceTypeEntity"/> class.</summary>
		/// <param name="astId">PK value for AccountSourceType which data should be fetched into this AccountSourceType object</param>
		public AccountSourceTypeEntity(System.String astId) : base("AccountSourceTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key on a new entity. Nothing is fetched here.
			this.AstId = astId;
		}
			
		/// <summary> Initializes a new instance of the <see cref="AccountSourceTypeEntity"/> class using a custom validator.</summary>
		/// <param name="astId">PK value for AccountSourceType which data should be fetched into this AccountSourceType object</param>
		/// <param name="validator">The custom validator object for this AccountSourceTypeEntity</param>
		public AccountSourceTypeEntity(System.String astId, IValidator validator) : base("AccountSourceTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.AstId = astId;
		}

		/// <summary> Initializes a new instance of the <see cref="AccountSourceTypeEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected AccountSourceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must mirror the condition in GetObjectData. Under Fast optimization neither side
			// writes or reads these values, because the collections travel through the
			// member-collections queue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EntityCollection<InvoiceHeaderEntity>));
				_prlInvoiceMappings = (EntityCollection<PrlInvoiceMappingEntity>)info.GetValue("_prlInvoiceMappings", typeof(EntityCollection<PrlInvoiceMappingEntity>));
				
				// Restores field metadata lost in serialization. It must run after the collections
				// are read back.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)entity);
					break;
				case "PrlInvoiceMappings":
					this.PrlInvoiceMappings.Add((PrlInvoiceMappingEntity)entity);
					break;
				default:
					// Names other than the two collections are passed on to the partial hook and
					// not handled here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Collects the relations supported by this class.</summary>
		/// <param name="fieldName">Name of the relation to collect the relations for</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AccountSourceTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Collects the relations available for the field with the name passed in</summary>
		/// <param name="fieldName">Name of the relation to collect the relations for</param>
		/// <returns>RelationCollection with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown name, not null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaders":
					relations.Add(AccountSourceTypeEntity.Relations.InvoiceHeaderEntityUsingAstId);
					break;
				case "PrlInvoiceMappings":
					relations.Add(AccountSourceTypeEntity.Relations.PrlInvoiceMappingEntityUsingAstId);
					break;
			}
			
			return relations;
		}

		/// <summary>Determines whether this entity has relations with entities which persist in one-way.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if this entity has one-way relations (on this level, so entity only, not on sub level) with entities which have to be persisted in a separate persist action. This has nothing to do with the multi-entity one-way relation concept.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the counter stays zero and the base decides.
			var toReturn = 0;
			switch (propertyName)
			{
				case null:
					return toReturn > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Performs the gathering of related entities of type InvoiceHeaderEntity over the m:1 relation they're related to, and stores them in the foreign key fields of the entity.</summary>
		/// <param name="relatedEntity">Entity which is the start of the relation to an entity of type 'InvoiceHeaderEntity'</param>
		/// <param name="fieldName">Name of the property which will be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "PrlInvoiceMappings":
					this.PrlInvoiceMappings.Add((PrlInvoiceMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Breaks the relations with the entity passed in which have to be broken before user logic is performed. Will not
		/// break the relations itself but will collect them so the user logic can access the entities.</summary>
		/// <param name="relatedEntity">Entity to break the relation with</param>
		/// <param name="fieldName">Name of the fieldname to break the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone entity on the other side</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaders":
					base.PerformRelatedEntityRemoval(this.InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlInvoiceMappings":
					base.PerformRelatedEntityRemoval(this.PrlInvoiceMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, stored in the 1:1 and 1:n related data. It does not include objects fetched through m:n relations.</summary>
		/// <returns>A list with all the 1:1 and 1:n related data objects, stored in member variables.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in the 1:1 and 1:n related data. It does not include objects fetched through m:n relations.</summary>
		/// <returns>A list with all the 1:1 and 1:n related data objects, stored in member variables.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
				

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This doesn't include related entity collections fetched using m:n relations, see GetDependentRelatedEntityCollections</summary>
		/// <returns>A list with all the entity collections which are related to this entity, stored in member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InvoiceHeaders);
			toReturn.Add(this.PrlInvoiceMappings);
			return toReturn;
		}
		
		/// <summary> Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The (de)serialization info.</param>
		/// <param name="context">The (de)serialization context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Skipped for a record marked for deletion, and for an empty collection, so
				// related rows are not carried along. The deserializing constructor therefore
				// reads null for both.
				info.AddValue("_invoiceHeaders", ((_invoiceHeaders!=null) && (_invoiceHeaders.Count > 0) && !this.MarkedForDeletion)?_invoiceHeaders:null);
				info.AddValue("_prlInvoiceMappings", ((_prlInvoiceMappings!=null) && (_prlInvoiceMappings.Count > 0) && !this.MarkedForDeletion)?_prlInvoiceMappings:null);

			}
			
			// Serialize the entity
			base.GetObjectData(info, context);
		
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AccountSourceTypeRelations().GetAllRelations();
		}
		
		/// <summary>Returns all related entities of type InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: AccountSourceType.AstId - InvoiceHeader.AstId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters related headers on this entity's AstId. Set the key before building the
			// filter, because a null AstId yields a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.AstId, null, ComparisonOperator.Equal, this.AstId));

			return bucket;
		}

		/// <summary>Returns all related entities of type PrlInvoiceMappingEntity over the 1:n relation they have, using the relation between the fields: AccountSourceType.AstId - PrlInvoiceMapping.AstId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlInvoiceMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlInvoiceMappingFields.AstId, null, ComparisonOperator.Equal, this.AstId));

			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AccountSourceTypeEntityFactory));
		}

		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order (invoice headers, then payroll mappings) must match the dequeue
			// order in GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. Swapping one side breaks the casts.
			collectionsQueue.Enqueue(_invoiceHeaders);
			collectionsQueue.Enqueue(_prlInvoiceMappings);
		}

		/// <summary>Gets the member collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
			_prlInvoiceMappings = (EntityCollection<PrlInvoiceMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it has been created, even when it holds no
			// rows.
			bool toReturn = false;
			toReturn |= (_invoiceHeaders != null);
			toReturn |= (_prlInvoiceMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue and adds it to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The boolean flags which indicate which collection has to be populated and which not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection in the same fixed order. When a flag is false, null is
			// queued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlInvoiceMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlInvoiceMappingEntityFactory))) : null);
		}
		
		/// <summary>Gets the dependent related entities.</summary>
		/// <returns></returns>
		protected override Dictionary<String, object> GetRelatedData()
		{
			Dictionary<String, object> toReturn = new Dictionary<String, object>();
			toReturn.Add("InvoiceHeaders", _invoiceHeaders);
			toReturn.Add("PrlInvoiceMappings", _prlInvoiceMappings);
			return toReturn;
		}
		
		/// <summary>POCO InitClassMembers override to provide dependency injection logic</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete so the hook sees the injected
			// members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary, so lookups by field name do
			// not fail. Called once, from the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstAcctype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstDisableAccruals", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstDisableRollBack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstSubType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstValidFor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsedBy", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AccountSourceTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as they are. Otherwise a fresh set is
			// created, and the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
	/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountSourceTypeEntity; } }

		/// <summary>Called at the end of the construction of this entity, after it's fields are set, the Validator object is set and all other entity subsystems are set up correctly. Is meant to tap into generated construction code when overriding is too cumbersome.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AccountSourceTypeRelations Relations { get { return new AccountSourceTypeRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is attributed with ExcludedIncludedRedundancy "for" designer serialization. Is read-only</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a prefetch path element (IPrefetchPathElement2) object which contains all the information to eagerly fetch the relation to InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: AccountSourceType.AstId - InvoiceHeader.AstId</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaders { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory)))), (IEntityRelation)GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountSourceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
			
		/// <summary>Returns a prefetch path element (IPrefetchPathElement2) object which contains all the information to eagerly fetch the relation to PrlInvoiceMappingEntity over the 1:n relation they have, using the relation between the fields: AccountSourceType.AstId - PrlInvoiceMapping.AstId</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlInvoiceMappings { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlInvoiceMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlInvoiceMappingEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlInvoiceMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountSourceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlInvoiceMappingEntity, 0, null, null, null, null, "PrlInvoiceMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is attributed with ExcludedIncludedRedundancy "for" designer serialization. Is read-only</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
	
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is attributed with ExcludedIncludedRedundancy "for" designer serialization. Is read-only</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is attributed with ExcludedIncludedRedundancy "for" designer serialization. Is read-only</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets or sets the AstAcctype field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_ACCTYPE".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 AstAcctype
		{
			get { return (System.Int32)GetValue((int)AccountSourceTypeFieldIndex.AstAcctype, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstAcctype, value); }
		}

		/// <summary>Gets or sets the AstDisableAccruals field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_DISABLEACCRUALS".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> AstDisableAccruals
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)AccountSourceTypeFieldIndex.AstDisableAccruals, false); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstDisableAccruals, value); }
		}

		/// <summary>Gets or sets the AstDisableRollBack field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_DISABLEROLLBACK".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> AstDisableRollBack
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)AccountSourceTypeFieldIndex.AstDisableRollBack, false); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstDisableRollBack, value); }
		}

		/// <summary>Gets or sets the AstId field. This field is the Primary Key of this entity class.</summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AstId
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstId, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstId, value); }
		}

		/// <summary>Gets or sets the AstOrigin field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_ORIGIN".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AstOrigin
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstOrigin, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstOrigin, value); }
		}

		/// <summary>Gets or sets the AstSourceType field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_SOURCETYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AstSourceType
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstSourceType, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstSourceType, value); }
		}

		/// <summary>Gets or sets the AstSubType field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_SUBTYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AstSubType
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstSubType, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstSubType, value); }
		}

		/// <summary>Gets or sets the AstType field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AstType
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstType, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstType, value); }
		}

		/// <summary>Gets or sets the AstUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_UPDATEDBY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AstUpdatedBy
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstUpdatedBy, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstUpdatedBy, value); }
		}

		/// <summary>Gets or sets the AstUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_UPDATEDON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AstUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)AccountSourceTypeFieldIndex.AstUpdatedOn, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstUpdatedOn, value); }
		}

		/// <summary>Gets or sets the AstValidFor field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."AST_VALIDFOR".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AstValidFor
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.AstValidFor, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.AstValidFor, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "AccountSourceType"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)AccountSourceTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the UsedBy field. </summary>
		public virtual System.String UsedBy
		{
			get { return (System.String)GetValue((int)AccountSourceTypeFieldIndex.UsedBy, true); }
			set	{ SetValue((int)AccountSourceTypeFieldIndex.UsedBy, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvoiceHeaderEntity' which are related to this entity (via the relation: InvoiceHeader_FK_AccountSourceType). Due to the fact that an unlimited amount of entities can be related, this method makes use of paging to avoid runaway queries. It will return a maximum of 25 elements: to move pages use the Skip/Page extension methods.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EntityCollection<InvoiceHeaderEntity> InvoiceHeaders
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, InvoiceHeaderEntityFactory>("AccountSourceType", true, false, ref _invoiceHeaders);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlInvoiceMappingEntity' which are related to this entity (via the relation: PrlInvoiceMapping_FK_AccountSourceType). Due to the fact that an unlimited amount of entities can be related, this method makes use of paging to avoid runaway queries. It will return a maximum of 25 elements: to move pages use the Skip/Page extension methods.</summary>
		[TypeContainedAttribute(typeof(PrlInvoiceMappingEntity))]
		public virtual EntityCollection<PrlInvoiceMappingEntity> PrlInvoiceMappings
		{
			get { return GetOrCreateEntityCollection<PrlInvoiceMappingEntity, PrlInvoiceMappingEntityFactory>("AccountSourceType", true, false, ref _prlInvoiceMappings);	}
		}
#endregion

		#region Included Code
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save. The order matters: the audit stamp comes first so its values are
		/// present when the rules run, then validation, and only a valid new record gets a
		/// generated key. A validation failure throws, so nothing after it runs and the save does
		/// not go ahead.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep the audit values it set itself. The
			// rules and key generation still run.
			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();

			// ValidateThis writes its rule failures into DataErrorInfoErrorsPerField. Those
			// errors, together with any already set through SetRelatedEntityFieldError, are joined
			// into the exception message, one per line.
			if (!this.ValidateThis())
			{
				var errorString = new StringBuilder();
				// The error dictionary can be null when no field error was ever recorded. In that
				// case the message carries only the header text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(error.Value);
					}
				}
				// The entity travels with the exception so the caller can inspect its per-field
				// errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}

			// A key is generated only when all of these hold: the record is new, it has exactly
			// one key field, that field is a string, it is still null, and the generator accepts
			// this entity as a standard identifier. A composite key, a non-string key or a key
			// already set by the caller is left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// Only null triggers generation. An empty string counts as a
						// caller-supplied key and is kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on each save of a
							// new record. If no IPrimaryKeyGenerator is registered, the save fails
							// here.
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = pkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Fills audit fields by name suffix rather than by fixed field. On this entity only
		/// AstUpdatedBy and AstUpdatedOn match; there are no Created fields. The created pair is
		/// touched only for new records, while the updated pair is stamped on every save, new or
		/// not.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// GetCurrentUser is called up to twice per matching field, so all values come from the
			// current user context at save time.
			foreach (var fldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// set create by and create on
					if (fldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at whatever value it already holds.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fldname].CurrentValue = DateTime.Now;
					}
				}
				{
					// set updated by and updated on
					if (fldname.EndsWith("UpdatedBy"))
					{
						// AST_UPDATEDBY is NChar(10), so the user id written here has to fit that
						// column when the record is saved.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fldname.EndsWith("UpdatedOn"))
					{
						Fields[fldname].CurrentValue = DateTime.Now;
					}
				}
			}
		}

		/// <summary>
		/// Custom Implementation.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string InvoiceHeaders = "InvoiceHeaders";
			public static readonly string PrlInvoiceMappings = "PrlInvoiceMappings";
		}

		#region INotifyDataErrorInfo Members
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets/Sets whether this Entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. An empty or null result means the rule passed. A failure
		/// sets the field error and raises PropertyChanged for that key. Validity is then judged on
		/// all recorded field errors, not only the ones set here, so an error left over from an
		/// earlier call or from SetRelatedEntityFieldError also makes the entity invalid. No rule
		/// is added to _validationRules in this class, so with an empty dictionary the result
		/// depends only on errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
		#endregion
	}
}
