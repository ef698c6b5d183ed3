using System;
using System.Xml;
using System.Data;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderGroup'.<br/><br/></summary>
	[Serializable]
	public class InvoiceHeaderGroupEntity : CommonEntityBase
	{
		/// <summary>Member variables</summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> _invoiceHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// An event that indicates that the validation
		/// state of the whole entity has changed
		/// </summary>
		/// <remarks>
		/// As the state is also automatically checked whenever
		/// the entity is saved it can also be used simply to
		/// track if there is a validation problem at any point
		/// (e.g. used to set a save button to disabled state).
		/// </remarks>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Preforms a check over all field validation 
		/// rules that have been subscribed for the entity
		/// </summary>
		/// <returns>true if valid, false otherwise</returns>
		public bool ValidateThis()
        {
            // Rules are keyed by field name, and each returns an error message, or null or empty
            // when the field passes. With no rules registered, the loop does nothing and validity
            // rests only on errors already stored on the entity.
            foreach (var entry in _validationRules)
            {
                // A passing rule adds nothing and does not remove an error already stored for its
                // field. Such an error still counts in the validity check below.
                string validationResult = entry.Value();
                if (String.IsNullOrEmpty(validationResult))
                {
                    continue;
                }
                // The error is stored against the rule's key, which must be a field or property
                // name so the data-error info and the change notification reach the right binding.
                SetEntityFieldError(entry.Key, validationResult, false);
                // This raises change notification for the field so bound views re-read its error
                // text.
                OnPropertyChanged(entry.Key);
            }

            // Validity depends on the whole per-field error store, not just on the rules run here.
            // Errors set through SetRelatedEntityFieldError or elsewhere also make the entity
            // invalid. Assigning IsValidEntity raises ValidationChanged only when the value
            // actually flips.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
		}

		

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.
		/// </summary>
		static InvoiceHeaderGroupEntity()
		{
			// This runs once per AppDomain before any instance exists. The field names added must
			// match the entity's field names for per-field lookups to succeed.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InvoiceHeaderGroupEntity():base("InvoiceHeaderGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be initialized with the fields object.</param>
		public InvoiceHeaderGroupEntity(IEntityFields2 fields):base("InvoiceHeaderGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this InvoiceHeaderGroupEntity</param>
		public InvoiceHeaderGroupEntity(IValidator validator):base("InvoiceHeaderGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="inhId">PK value for InvoiceHeaderGroup which data should be fetched into this InvoiceHeaderGroup object</param>
		public InvoiceHeaderGroupEntity(System.String inhId):base("InvoiceHeaderGroupEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value on a new, empty entity. It does not fetch any data.
			this.InhId = inhId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="inhId">PK value for InvoiceHeaderGroup which data should be fetched into this InvoiceHeaderGroup object</param>
		/// <param name="validator">The custom validator object for this InvoiceHeaderGroupEntity</param>
		public InvoiceHeaderGroupEntity(System.String inhId, IValidator validator):base("InvoiceHeaderGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.InhId = inhId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceHeaderGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collection is not read here. This must mirror
			// GetObjectData, which writes it under the same "_invoiceHeader" name only when the
			// optimization is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeader = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeader", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>));

				// Fixup runs after the member collection is restored, so the restored graph is
				// wired back to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The case string must match the InvoiceHeader property name and
				// MemberNames.InvoiceHeader. Prefetch logic passes the name as text.
				case "InvoiceHeader":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<InvoiceHeaderEntity>)(this.InvoiceHeader)).Add((InvoiceHeaderEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial-method hook instead of
					// being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which are of the type 'many-to-one' and/or 'one-to-one' and the entity pointed to is depending on the PK of this entity, with their opposite sides.</summary>
		/// <returns>IEntityRelation objects which form the many-to-one or one-to-one relations with their opposite sides which point to entities which are depending on this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceHeaderGroupEntity.GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeader":
					// This is the only relation exposed per field. Any other field name gets an
					// empty collection, not an exception.
					toReturn.Add(InvoiceHeaderGroupEntity.Relations.InvoiceHeaderEntityUsingInhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>We're overruling this method as we might not need to perform a check. In Dependent relations entities are commonly stored in an adjacency pattern, this allows for updates of those
		/// entity structures without having to administratively delete them. Example: SalesOrders, which consist of SalesOrder and SalesOrderItem records. Some of these SalesOrderItem records
		/// are updated, some deleted, some added. In .NET it's common to delete *all* the records and reinsert them. However in an ORM it's easier to updates items individually. Ends in
		/// SalesOrderItems being 'cleared' and then new SalesOrderItems to be added in the collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the check can be performed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundEntities = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}

			// numberOfFoundEntities stays 0 here, so the result for a null property name is
			// whatever the base check returns.
			return numberOfFoundEntities > 0 || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by innerjoin logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Same name contract as SetRelatedEntityProperty. Unknown names are silently
				// ignored.
				case "InvoiceHeader":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<InvoiceHeaderEntity>)(this.InvoiceHeader)).Add((InvoiceHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will force the entity to unset itself from the opposing field if that field is mandatory</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity to unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeader":
					// The base removal handles the collection and, when
					// signalRelatedEntityManyToOne is true, unsets the header's side as well.
					base.PerformRelatedEntityRemoval(this.InvoiceHeader, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced to by this entity (entities of which the PK field(s) is/are referenced by FK field(s) of this entity). As it is called by
		/// inheritors it always returns an empty list, as Hierarchy entities don't have referenced entities.</summary>
		/// <returns>Empty list, as Hierarchy entities don't have referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a list of all entities referenced by this entity (entities whos PK field(s) are(is) referenced by the FK field(s) of this entity) and
		/// as well as all entities referenced by those entities (so deeply) as well. Using this entity to start, the graph of entities is the full closure
		/// of all entities which can be reached using this entity. As it is called by
		/// inheritors it always returns an empty list, as Hierarchy entities don't have depending entities.</summary>
		/// <returns>Empty List, as Hierarchy entities don't have depending entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member-entity-collections. These are all the collections which are not in the relatedDataCache but are injected into the Fetch() for example.</summary>
		/// <returns>List with all the member-entity-collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InvoiceHeader);
			return toReturn;
		}

		/// <summary>Gets the data of the entity but only the data which has to be serialized: the fields which are marked for serialization, the related entities which are marked for serialization
		/// of this entity.</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, is written as null. After
				// deserialization _invoiceHeader is then null, and the InvoiceHeader getter
				// creates a new empty collection on first access.
				info.AddValue("_invoiceHeader", ((_invoiceHeader!=null) && (_invoiceHeader.Count>0) && !this.MarkedForDeletion)?_invoiceHeader:null);
			}

			base.GetObjectData(info, context);
		}

				
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceHeaderGroupRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicateexpression (filter) and relations for the InvoiceHeader for this InvoiceHeaderGroup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters invoice headers whose InhId equals this group's InhId, the same key the
			// InvoiceHeaderEntityUsingInhId relation joins on.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.InhId, null, ComparisonOperator.Equal, this.InhId));
			return bucket;
		}

		/// <summary>Creates the entity factory for the entity represented by this instance</summary>
		/// <returns>EntityFactory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderGroupEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity, including the ones of its subtype, to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order, base collections first and then _invoiceHeader, must match the
			// dequeue order in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, or collections get assigned to the wrong
			// members.
			collectionsQueue.Enqueue(_invoiceHeader);
	
		}

		/// <summary>Gets the member entity collections from the queue specified and assigns it to the appropriate member entity collections.</summary>
		/// <param name="collectionsQueue">Queue to get the new member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues exactly one collection after the base class has taken its own,
			// matching the order used when enqueueing.
			_invoiceHeader = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated member entity collections via the InjectEntityCollection() method.</summary>
		/// <returns>true if the entity has any member entity collections populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// A non-null collection counts as populated even when it holds no entities.
			result |= (_invoiceHeader != null);
			return result || base.HasPopulatedMemberEntityCollections ();
		}

		/// <summary>Creates the member entity collection queue, which matches the structure of the entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one flag from requiredQueue. When the flag is false, null is
			// queued in place of a collection so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, which are referenced by this entity through a relation.</summary>
		/// <returns>
		/// Related data dictionary usable for constructing fully populated query / graph path lookup logic.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key must match the relation name used in prefetch paths and MemberNames.
			toReturn.Add("InvoiceHeader", _invoiceHeader);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}


		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IprTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssuedCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreviousInhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is. Otherwise a fresh field set for this
			// entity is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			// Members are initialized after Fields and Validator are assigned, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the InfoProviderBase object for the InvoiceHeaderGroupRelations relations collection.</summary>
		/// <remarks>This property will probably be maintained as 'Relations' by the relation collection generator in the future. For now it's 'Relations'</remarks>
		public static InvoiceHeaderGroupRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new InvoiceHeaderGroupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query with this FetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeader
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "InvoiceHeader". Renaming that case breaks this path.
			get	{ return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; } 
		}

		/// <summary>The custom properties per field for this entity type, in a dictionary [custom property name][field name].</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties per field for this entity instance, in a dictionary [custom property name][field name]</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the GroupCount field<br/><br/></summary>
		public virtual System.Int32 GroupCount
		{
			get { return (System.Int32)GetValue((int)InvoiceHeaderGroupFieldIndex.GroupCount, true); }
			set	{ SetValue((int)InvoiceHeaderGroupFieldIndex.GroupCount, value); }
		}

		/// <summary>Gets / sets the value of the InhId field<br/><br/></summary>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderGroupFieldIndex.InhId, true); }
			set	{ SetValue((int)InvoiceHeaderGroupFieldIndex.InhId, value); }
		}

		/// <summary>Gets / sets the value of the IprTotal field<br/><br/></summary>
		public virtual System.Decimal IprTotal
		{
			get { return (System.Decimal)GetValue((int)InvoiceHeaderGroupFieldIndex.IprTotal, true); }
			set	{ SetValue((int)InvoiceHeaderGroupFieldIndex.IprTotal, value); }
		}

		/// <summary>Gets / sets the value of the IssuedCount field<br/><br/></summary>
		public virtual System.Int32 IssuedCount
		{
			get { return (System.Int32)GetValue((int)InvoiceHeaderGroupFieldIndex.IssuedCount, true); }
			set	{ SetValue((int)InvoiceHeaderGroupFieldIndex.IssuedCount, value); }
		}

		/// <summary>Gets / sets the value of the PreviousInhId field<br/><br/></summary>
		public virtual System.String PreviousInhId
		{
			get { return (System.String)GetValue((int)InvoiceHeaderGroupFieldIndex.PreviousInhId, true); }
			set	{ SetValue((int)InvoiceHeaderGroupFieldIndex.PreviousInhId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceHeaderGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceHeaderGroupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderEntity' which has a 1:n relation with this entity. If this entity is newly created, will return an empty collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeader
		{
			// The collection is created lazily on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("InvoiceHeaderGroup", true, false, ref _invoiceHeader); }
		}

		/// <summary>Represents the hierarchy type this entity is in. If this value returns anything else than 'None', this instance will be a subtype of a larger hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value object with the data of this entity. Returns null when this entity is a subtype.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderGroupEntity; }
		}

		/// <summary>Event which is raised when OnInitalized completes execution.</summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		#endregion

		#region Class Member Declarations

		/// <summary>
		/// valid state of entity
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Entity valid state update
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // ValidationChanged fires only on an actual change, so repeated validations with
		        // the same outcome raise no event.
		        if (_isValid != value)
		        {
		            _isValid = value;
		            if (ValidationChanged != null)
		                ValidationChanged(this, EventArgs.Empty);
		        }
		    }
		}

		/// <summary>
		/// Sets an error for a field and shows the error message
		/// </summary>
		/// <param name="fieldname">Fieldname to set error for</param>
		/// <param name="result">Error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    // This uses the same error store as ValidateThis, so an error set here makes the next
		    // ValidateThis, and therefore the save, fail.
		    SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
		}

		#endregion Class Member Declarations

		#region Custom Entity Methods

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
		    // The service is resolved from the global service locator on every save, so a
		    // registration for IContextUserService must exist before the first save.
		    var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

		    foreach (var fieldName in Fields.GetFieldNames())
		    {
		        // Created* fields are stamped only for new entities. Updated* fields are stamped
		        // on every save, including the first insert, so on insert both pairs get the same
		        // user and time.
		        if (IsNew)
		        {
		            // Fields are matched by name suffix, so any field whose name ends this way is
		            // stamped, whatever its prefix.
		            if (fieldName.EndsWith("CreatedBy"))
		            {
		                // A null user id leaves the field at its current value instead of clearing
		                // it.
		                if (contextUser.GetCurrentUser().UserId != null)
		                    Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
		            }

		            if (fieldName.EndsWith("CreatedOn"))
		            {
		                // DateTime.Now gives local server time, not UTC.
		                Fields[fieldName].CurrentValue = DateTime.Now;
		            }
		        }

		        if (fieldName.EndsWith("UpdatedBy"))
		        {
		            if (contextUser.GetCurrentUser().UserId != null)
		                Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
		        }

		        if (fieldName.EndsWith("UpdatedOn"))
		        {
		            Fields[fieldName].CurrentValue = DateTime.Now;
		        }
		    }
		}

		/// <summary>
		/// Used to turn off setting the audit fields when the entity is saved
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    // Auditing runs before validation so that rules see the audit values that will be
		    // saved. Validation runs before key generation, so an invalid entity throws before a
		    // primary key is assigned.
		    base.OnBeforeEntitySave();

		    // When ByPassAutoAuditing is true, audit fields keep whatever values the caller set.
		    if (!ByPassAutoAuditing)
		        SetAuditFields();

		    // Any stored field error blocks the save. The exception message lists each error on
		    // its own line.
		    if (!ValidateThis())
		    {
		        var errorMessages = new StringBuilder();
		        if (DataErrorInfoErrorsPerField != null)
		            foreach (KeyValuePair<string, string> validationError in DataErrorInfoErrorsPerField)
		            {
		                errorMessages.Append(Environment.NewLine);
		                errorMessages.Append(validationError.Value);
		            }
		        throw new ORMEntityValidationException(
		                    "An attempt to save invalid data was identified. Please review the following errors - " +
		                    Environment.NewLine + errorMessages.ToString(),
		                    this);
		    }

		    // Keys are only generated on insert. An existing entity keeps its key.
		    if (IsNew)
		    {
		        #region Set Primary Keys

		        // Generation needs all of these to hold: exactly one primary key field, of type
		        // string, still null, and accepted by the generator as a standard identifier.
		        // Otherwise the key is left as it is. A key set by the caller, including an empty
		        // string, is never overwritten.
		        if (PrimaryKeyFields.Count == 1)
		        {
		            //Only a string primary key is auto generated
		            if (PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    if (key.IsEvraToStandardIdentifier(this))
		                    {
		                        string newKey = key.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = newKey;
		                    }
		                }
		            }
		        }

		        #endregion
		    }
		}

		#endregion Custom Entity Methods

		/// <summary>
		/// Names of the members of this entity
		/// </summary>
		public static class MemberNames
		{
		    #region Class Member Declarations
		    /// <summary>Member name InvoiceHeader</summary>
		    public static readonly string InvoiceHeader = "InvoiceHeader";
		    #endregion

		}
	}
}
