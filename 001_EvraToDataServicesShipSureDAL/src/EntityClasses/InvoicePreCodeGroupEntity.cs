using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoicePreCodeGroup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class InvoicePreCodeGroupEntity : CommonEntityBase
	{
	           	/// <summary>
	           	/// Builds an invoice header group for the given header id, copying this group's
	           	/// totals and counts. IprTotal is nullable here, so calling this while it holds no
	           	/// value throws InvalidOperationException from Nullable.Value.
	           	/// </summary>
	           	public InvoiceHeaderGroupEntity CreateAPInvoiceGroupMemberOnIssue(string invoiceHeaderId)
				{
					InvoiceHeaderGroupEntity invoiceHeaderGroup= new InvoiceHeaderGroupEntity(invoiceHeaderId);
					// With no previous header id the new group points at its own header id, so
					// PreviousInhId is never left null on the created group.
					if(PreviousInhId== null) 
					{
						invoiceHeaderGroup.PreviousInhId= invoiceHeaderId; //self group
					}
					else
					{
						invoiceHeaderGroup.PreviousInhId= PreviousInhId;
					}
					// Reading .Value fails on a null total; any caller must make sure IprTotal has
					// been set before issuing.
					invoiceHeaderGroup.IprTotal= IprTotal.Value;
					invoiceHeaderGroup.IssuedCount=IssuedCount; 
					invoiceHeaderGroup.GroupCount=GroupCount;
					return invoiceHeaderGroup;
				}
			
		/// <summary>
		/// Backing field for the one-to-many member collection; it stays null until the property
		/// getter or deserialization creates it.
		/// </summary>
		private EntityCollection<InvoicePreCodeGroupMemberEntity> _invoicePreCodeGroupMembers;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Runs once per type so the static custom property tables exist before any instance or
		/// static accessor reads them.
		/// </summary>
		static InvoicePreCodeGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private bool _isValid;

		/// <summary>
		/// Rules are keyed by field name; each returns an error message, or null or empty when the
		/// field passes. No rules are added in this class, so ValidateThis only reflects errors
		/// already recorded on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary> CTor</summary>
		public InvoicePreCodeGroupEntity():base("InvoicePreCodeGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoicePreCodeGroupEntity(IEntityFields2 fields):base("InvoicePreCodeGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoicePreCodeGroupEntity</param>
		public InvoicePreCodeGroupEntity(IValidator validator):base("InvoicePreCodeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="ipcId">PK value for InvoicePreCodeGroup which data should be fetched into this InvoicePreCodeGroup object</param>
		public InvoicePreCodeGroupEntity(System.String ipcId):base("InvoicePreCodeGroupEntity")
		{
			// Fields must be initialised before the primary key is assigned, because IpcId writes
			// into the Fields object that InitClassEmpty creates.
			InitClassEmpty(null, null);
			this.IpcId = ipcId;
		}

		/// <summary> CTor</summary>
		/// <param name="ipcId">PK value for InvoicePreCodeGroup which data should be fetched into this InvoicePreCodeGroup object</param>
		/// <param name="validator">The custom validator object for this InvoicePreCodeGroupEntity</param>
		public InvoicePreCodeGroupEntity(System.String ipcId, IValidator validator):base("InvoicePreCodeGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.IpcId = ipcId;
		}

		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoicePreCodeGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the member collection is not written, so it is read back
			// only in the other modes; the read must mirror GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoicePreCodeGroupMembers = (EntityCollection<InvoicePreCodeGroupMemberEntity>)info.GetValue("_invoicePreCodeGroupMembers", typeof(EntityCollection<InvoicePreCodeGroupMemberEntity>));

				// Relinks the deserialized collection to this entity so related entity bookkeeping
				// works after the round trip.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoicePreCodeGroupMembers":
					// Prefetch results are appended to the member collection; the cast fails if an
					// entity of any other type arrives under this name.
					this.InvoicePreCodeGroupMembers.Add((InvoicePreCodeGroupMemberEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial hook so hand-written
					// relations can still be populated.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection associated with the field with the fieldname specified</summary>
		/// <remarks>Used by PrefetchPath logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoicePreCodeGroupEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection associated with the field with the fieldname specified</summary>
		/// <remarks>Used by PrefetchPath logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoicePreCodeGroupMembers":
					// Members are joined to this group on IpcId;
					// PrefetchPathInvoicePreCodeGroupMembers takes element 0 of this collection,
					// so this case must keep adding exactly that relation first.
					toReturn.Add(InvoicePreCodeGroupEntity.Relations.InvoicePreCodeGroupMemberEntityUsingIpcId);
					break;
				default:
					break;				
			}			
			return toReturn;
		}

		/// <summary>Determines whether the specified property has a related entity one-way</summary>
		/// <param name="propertyName">The name of the property which points to the entity we want to check.</param>
		/// <returns>true if the specified property has a related entity and the relation is a one-way, false otherwise</returns>
		/// <remarks>Used by Entity Linq.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the count stays zero and the decision
			// always falls through to the base class.
			int cantorMatch=0;
			switch(propertyName)
			{
				default: break;
			}
			return ((cantorMatch > 0) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoicePreCodeGroupMembers":
					this.InvoicePreCodeGroupMembers.Add((InvoicePreCodeGroupMemberEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoicePreCodeGroupMembers":
					// Removal goes through the base helper so that the member's side of the
					// relation is also cleared when signalRelatedEntityManyToOne is set.
					base.PerformRelatedEntityRemoval(this.InvoicePreCodeGroupMembers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, stored in related entity collections.</summary>
		/// <returns>A list of all related entities of this entity of type 1:1, m:1 and 1:n.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one or one-to-one relations, so there are no entities it
			// depends on and the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets all related data objects, which are depending on this entity. These are related entities of 1:1 and 1:n relations, and the one-way m:1 relations.</summary>
		/// <returns>A list of all related entities of this entity of type 1:1, m:1 and 1:n.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			
			return toReturn;
		}

		/// <summary>Gets all related data objects in an EntityCollection, stored in the entity of this instance.</summary>
		/// <returns>A list of all related entity collection of this instance</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter creates the collection if needed, so this list always holds one non-null
			// collection.
			toReturn.Add(this.InvoicePreCodeGroupMembers);
			return toReturn;
		}

		/// <summary>Adds the member collections of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as null
				// to keep the payload small; the deserializing constructor then reads a null
				// collection.
				info.AddValue("_invoicePreCodeGroupMembers", ((this._invoicePreCodeGroupMembers != null) && (this._invoicePreCodeGroupMembers.Count > 0) && !this.MarkedForDeletion) ? this._invoicePreCodeGroupMembers : null);
			}
			// Base data is written after the member collection; both paths must check the same
			// optimization setting or reading and writing go out of step.
			base.GetObjectData(info, context);
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether or not this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityTypeValue of the entity. If there is no EntityTypeValue, a runtime exception will be thrown</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupEntity; }
		}




		#region Class Member Methods

		/// <summary>Gets an array of all relations of this entity, including related entities stored in member variables.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoicePreCodeGroupRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression, filtering on the fields of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoicePreCodeGroupMembers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters members whose IpcId equals this group's key; with a null IpcId the filter
			// has no stored row to match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoicePreCodeGroupMemberFields.IpcId, null, ComparisonOperator.Equal, this.IpcId));
			
			return bucket;
		}


		/// <summary>Gets the entity factory for InvoicePreCodeGroupEntity objects.</summary>
		/// <returns>The factory which creates entities of the type InvoicePreCodeGroupEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoicePreCodeGroupEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the collectionsQueue object specified</summary>
		/// <param name="collectionsQueue">The queue of collections to save, typed as object</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then this one.
			collectionsQueue.Enqueue(this._invoicePreCodeGroupMembers);
		}

		/// <summary>Gets the member collections queue for processing from a recursive save framework.</summary>
		/// <param name="collectionsQueue">The queue of collections, if any.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collection was enqueued; a mismatch would assign
			// another collection or break the cast.
			this._invoicePreCodeGroupMembers = (EntityCollection<InvoicePreCodeGroupMemberEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections in this entity.</summary>
		/// <returns>true if there is a populated member collection in this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool toReturn = false;
			// Counts as populated as soon as the collection object exists, even when it holds no
			// members.
			toReturn |= (this._invoicePreCodeGroupMembers != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per collection, so the required queue must hold a flag for this
			// collection after the base has taken its own.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoicePreCodeGroupMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoicePreCodeGroupMemberEntityFactory))) : null);
		}
		
		/// <summary>Gets the related entities to a loaded custom fields Dictionary in the entity.</summary>
		/// <returns>The related entities of the loaded CustomProperties in the entity, mapped on their field name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoicePreCodeGroupMembers", this._invoicePreCodeGroupMembers);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so lookups by these field names find
			// an entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreationUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IprTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssuedCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreviousInhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		#endregion



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook so partial code in that hook
			// can use injected members.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoicePreCodeGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument means a new entity, so a fresh field set is created; a
			// supplied set is used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoicePreCodeGroupRelations Relations
		{
			// Returns a new instance on each call; callers should not rely on reference identity
			// between calls.
			get	{ return new InvoicePreCodeGroupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <returns>The dictionary with the custom properties for this entity type</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoicePreCodeGroupMemberEntity' for this entity. The InvoicePreCodeGroupMemberEntity objects are open to custom query/retrieval settings.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoicePreCodeGroupMembers
		{
			get
			{
				// The relation is taken as element 0 of GetRelationsForField, which returns one
				// relation for this name.
				return new PrefetchPathElement2(new EntityCollection<InvoicePreCodeGroupMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoicePreCodeGroupMemberEntityFactory))), (IEntityRelation)GetRelationsForField("InvoicePreCodeGroupMembers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupMemberEntity, 0, null, null, null, null, "InvoicePreCodeGroupMembers", RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A dictionary with the custom properties</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <returns>A dictionary with the custom properties for the fields of this entity type</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity instance</summary>
		/// <returns>A dictionary with the custom properties for the fields of this entity type</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CreationUtc property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."CreationUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreationUtc
		{
			get { return (System.DateTime)GetValue((int)InvoicePreCodeGroupFieldIndex.CreationUtc, true); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.CreationUtc, value); }
		}

		/// <summary>The GroupCount property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."GroupCount".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 GroupCount
		{
			get { return (System.Int32)GetValue((int)InvoicePreCodeGroupFieldIndex.GroupCount, true); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.GroupCount, value); }
		}

		/// <summary>The IpcId property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."IpcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IpcId
		{
			get { return (System.String)GetValue((int)InvoicePreCodeGroupFieldIndex.IpcId, true); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.IpcId, value); }
		}

		/// <summary>The IprTotal property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."IprTotal".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 14, 6, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> IprTotal
		{
			// The getter is called with false here, unlike the non-nullable fields, so a missing
			// value comes back as null instead of a default.
			get { return (Nullable<System.Decimal>)GetValue((int)InvoicePreCodeGroupFieldIndex.IprTotal, false); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.IprTotal, value); }
		}

		/// <summary>The IssuedCount property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."IssuedCount".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 IssuedCount
		{
			get { return (System.Int32)GetValue((int)InvoicePreCodeGroupFieldIndex.IssuedCount, true); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.IssuedCount, value); }
		}

		/// <summary>The PreviousInhId property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."PreviousInhId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PreviousInhId
		{
			get { return (System.String)GetValue((int)InvoicePreCodeGroupFieldIndex.PreviousInhId, true); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.PreviousInhId, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoicePreCodeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroup"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoicePreCodeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoicePreCodeGroupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets related entities of type 'InvoicePreCodeGroupMemberEntity' which have a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(InvoicePreCodeGroupMemberEntity))]
		public virtual EntityCollection<InvoicePreCodeGroupMemberEntity> InvoicePreCodeGroupMembers
		{
			// Creates the collection on first access and stores it in the backing field, so later
			// reads and serialization see the same instance.
			get { return GetOrCreateEntityCollection<InvoicePreCodeGroupMemberEntity, InvoicePreCodeGroupMemberEntityFactory>("InvoicePreCodeGroup", true, false, ref _invoicePreCodeGroupMembers); }
		}

		#endregion

		
		#region Custom Entity code

		/// <summary>
        /// Called when [initialized].
        /// </summary>
        protected override void OnInitialized()
		{
            base.OnInitialized();
		}




		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event only fires on a real change, so handlers are not called when
				// validation gives the same result twice.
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
		/// Validates the this.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every failing rule records its error and raises a property change so bound views
			// refresh that field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from all recorded field errors, not just the rules run here, so
			// errors set earlier, such as through SetRelatedEntityFieldError, also make the entity
			// invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every call, so a locator
			// must be configured before any save that audits.
			var userContextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new rows, so an update never overwrites the
				// original creator or creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than clearing it.
						if (userContextService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
				// Updated fields are set on every save, including the first insert.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContextService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//auditing
			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled before validation so that rules see the populated
				// values.
				SetAuditFields();
			}

			//validate
			if (!ValidateThis())
			{
				// All field errors are joined into the exception text, each on its own line.
				var tt = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						tt.Append(System.Environment.NewLine);
						tt.Append(error.Value);
					}
				}
				// Throwing here stops the save before the key is generated, so an invalid new row
				// never uses up an id.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + tt, this);

			}

			//auto-populate primary key for new records
			if (this.IsNew)
			{
				// A key is generated only for a single string key field that is still null;
				// composite or non-string keys and keys that are already set are left alone.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its standard
							// identifier; if not, the key stays null and the save goes ahead
							// without one.
							if (idGen.IsEvraToStandardIdentifier(this))
							{
								var newId = idGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without running validation; it makes the next ValidateThis
			// return false until it is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Custom Entity code

		/// <summary>
		/// Name constants for the related collection, matching the field name strings used in the
		/// relation switches.
		/// </summary>
		public static class MemberNames
		{
			public readonly static string InvoicePreCodeGroupMembers = "InvoicePreCodeGroupMembers";
		}
	#endregion	

	}
}
