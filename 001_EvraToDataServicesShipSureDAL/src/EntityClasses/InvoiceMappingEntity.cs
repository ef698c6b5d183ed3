using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceMapping'.<br/><br/></summary>
	[Serializable]
	public partial class InvoiceMappingEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary1;
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceMappingEntity"/> class.</summary>
		/// <remarks>Uses LLBLGenProEntityName from derived Entity class (if avail)</remarks>
		public InvoiceMappingEntity()
			: base("InvoiceMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Uses LLBLGenProEntityName from derived Entity class (if avail)</remarks>
		public InvoiceMappingEntity(IEntityFields2 fields)
			: base("InvoiceMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvoiceMappingEntity</param>
		/// <remarks>Uses LLBLGenProEntityName from derived Entity class (if avail)</remarks>
		public InvoiceMappingEntity(IValidator validator)
			: base("InvoiceMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoiceMappingEntity"/> class.</summary>
		/// <remarks>Uses LLBLGenProEntityName from derived Entity class (if avail)</remarks>
		/// <param name="invId">PK value for InvoiceMapping which data should be fetched into this InvoiceMapping object</param>
		/// <param name="toInvId">PK value for InvoiceMapping which data should be fetched into this InvoiceMapping object</param>
		public InvoiceMappingEntity(System.String invId, System.String toInvId):base("InvoiceMappingEntity")
		{
			InitClassEmpty(null, null);
			this.InvId = invId;
			this.ToInvId = toInvId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="InvoiceMappingEntity"/> class.</summary>
		/// <remarks>Uses LLBLGenProEntityName from derived Entity class (if avail)</remarks>
		/// <param name="invId">PK value for InvoiceMapping which data should be fetched into this InvoiceMapping object</param>
		/// <param name="toInvId">PK value for InvoiceMapping which data should be fetched into this InvoiceMapping object</param>
		/// <param name="validator">The custom validator object for this InvoiceMappingEntity</param>
		public InvoiceMappingEntity(System.String invId, System.String toInvId, IValidator validator):base("InvoiceMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.InvId = invId;
			this.ToInvId = toInvId;
		}

		/// <summary> Private constructor, for internal use only. Used when deserializing.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initializer does not run on this path, so the rule dictionary is created
			// here or ValidateThis would hit a null dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entities are not written by GetObjectData, so
			// nothing is read back here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if (_invoiceHeaderTemporary!= null)
				{
					// Re-subscribe to AfterSave because event handlers are not restored by
					// deserialization; without this a save of the related header would no longer
					// reach this entity.
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary1", typeof(InvoiceHeaderTemporaryEntity));
				if (_invoiceHeaderTemporary1!= null)
				{
					_invoiceHeaderTemporary1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after both navigators are restored, so the base fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}


		/// <summary>Performs the desync setup when a FK field value is set on this entity, which is a PK field as well. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// InvId and ToInvId are both part of the primary key and a foreign key, so changing
			// either value must detach the navigator it no longer matches.
			switch((InvoiceMappingFieldIndex)fieldIndex)
			{
				case InvoiceMappingFieldIndex.InvId:
					// Signals the related header so it drops this mapping, but leaves the FK field
					// alone because the caller is setting it.
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				case InvoiceMappingFieldIndex.ToInvId:
					DesetupSyncInvoiceHeaderTemporary1(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related property for the property 'relatedEntity' mentioned by the string parameter.
		/// If you change this method, please change the related methods: <see cref="GetRelationsForField"/>
		/// and <see cref="GetRelationsForFieldOfType"/>.</summary>
		/// <param name="propertyName">Name of the property where the entity is contained in</param>
		/// <param name="entity">Entity which has to be set on the property mentioned by string.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match those used in GetRelationsForField and MemberNames; an
			// unknown name is handed to the partial hook instead.
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "InvoiceHeaderTemporary1":
					this.InvoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for field of type. If you change this method, please change the related methods: <see cref="GetRelationsForFieldOfType"/>
		/// and <see cref="GetRelationsForFieldOfType"/>.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version, so instance and static lookups always return the
			// same relations.
			return InvoiceMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing, so callers
			// indexing [0] must pass a valid name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(InvoiceMappingEntity.Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "InvoiceHeaderTemporary1":
					toReturn.Add(InvoiceMappingEntity.Relations.InvoiceHeaderTemporaryEntityUsingToInvId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>
		/// Checks if properties have been set which are setup as OneWay relations and sync the required FKs. Used for FKSetup optimization.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns>true if one of the navigators pointing over this entities' have been set with 'this' entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are mapped for this entity, so the result depends only on the
			// base class.
			int numberOfOneWayRelationsSynced = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return numberOfOneWayRelationsSynced>0 || (base.CheckOneWayRelations(propertyName));
		}	

		/// <summary> Sets the related entity property to entity without parent (clone). Internal, used by prefetch.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// Prefetch path: wires the navigator directly without going back through the
					// property setter.
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				case "InvoiceHeaderTemporary1":
					SetupSyncInvoiceHeaderTemporary1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which has entity of type relatedEntity. Internal, used by prefetch.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// Prefetch unset: keeps the related side untouched and resets the FK field
					// instead, the opposite flags of the FK-change path.
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				case "InvoiceHeaderTemporary1":
					DesetupSyncInvoiceHeaderTemporary1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities which want to set a FK for this entity, so the related entity is the PK side and this entity is the FK side, or is 1:1.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity never acts as the PK side of a 1:1 relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities which get a FK set to this entity because this entity is the PK side (normal 1:n relation).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both headers are returned so they are saved before this row and their keys can flow
			// into InvId and ToInvId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			if(_invoiceHeaderTemporary1!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary1);
			}
			return toReturn;
		}




		/// <summary>Collects the related collections which should be saved with this entity (because this entity is the PK side of 1:n relations)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Serializes the related entities of this entity and uses the base class' implementation to serialize the rest.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A mapping marked for deletion serializes null navigators so the deleted link
				// does not drag the headers along.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
				info.AddValue("_invoiceHeaderTemporary1", (!this.MarkedForDeletion?_invoiceHeaderTemporary1:null));

			}
			// The base call comes last so the related entities are written before the field data,
			// in the order the deserializing constructor reads them back.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the set of relations the type of this entity has to any other type of entity.</summary>
		/// <returns>Set of EntityRelation objects. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceMappingRelations().GetAllRelations();
		}
		/// <summary>Returns the IRelationPredicateBucket object with all relation information to related entities in their need to save states, for this entity</summary>
		/// <returns>IRelationPredicateBucket object with the relation information to other entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters headers on their InvId matching this row's InvId, the source side of the
			// mapping.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}
		/// <summary>Returns the IRelationPredicateBucket object with all relation information to related entities in their need to save states, for this entity</summary>
		/// <returns>IRelationPredicateBucket object with the relation information to other entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The target side: the header's InvId is compared with this row's ToInvId, not with
			// InvId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.ToInvId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing entity objects of the same type as the entity this factory is for.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so one instance serves every call for this
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMappingEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether [has populated member entity collections].</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// No member collections exist here, so the base alone decides.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for initial fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets all related data objects of this entity, stored by the name of the member they are contained in.</summary>
		/// <returns>Dictionary with the related data objects.</returns>
		protected override Dictionary<String, Object> GetRelatedData()
		{
			Dictionary<String, Object> toReturn = new Dictionary<String, Object>();
			// Keys are the navigator names; null entries are included when a navigator is unset.
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			toReturn.Add("InvoiceHeaderTemporary1", _invoiceHeaderTemporary1);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before the completion hook so partial-class code sees injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor; each field gets an empty property map so
			// lookups by field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToInvId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related side lists this entity under "InvoiceMappings"; resetting the FK clears
			// only the InvId field.
			this.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", StaticInvoiceMappingRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceMappings", resetFKFields, new int[] { (int)InvoiceMappingFieldIndex.InvId } );
			// Cleared after the base call, which still needs the old reference to unhook its event
			// handler.
			_invoiceHeaderTemporary = null;
		}

		/// <summary> setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Reference equality check: assigning the same header again is a no-op, avoiding a
			// pointless detach and reattach.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				// The old header is detached first, with its FK reset, so it never keeps this
				// mapping in its collection.
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", StaticInvoiceMappingRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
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

		/// <summary> Removes the sync logic for member _invoiceHeaderTemporary1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Target-side counterpart of the InvId method; it uses the "InvoiceMappings1"
			// collection and the ToInvId field.
			this.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary1, new PropertyChangedEventHandler( OnInvoiceHeaderTemporary1PropertyChanged ), "InvoiceHeaderTemporary1", StaticInvoiceMappingRelations.InvoiceHeaderTemporaryEntityUsingToInvIdStatic, true, signalRelatedEntity, "InvoiceMappings1", resetFKFields, new int[] { (int)InvoiceMappingFieldIndex.ToInvId } );
			_invoiceHeaderTemporary1 = null;
		}

		/// <summary> setups the sync logic for member _invoiceHeaderTemporary1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary1(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary1!=relatedEntity)
			{
				// Same detach-before-attach order as the source navigator.
				DesetupSyncInvoiceHeaderTemporary1(true, true);
				_invoiceHeaderTemporary1 = (InvoiceHeaderTemporaryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary1, new PropertyChangedEventHandler( OnInvoiceHeaderTemporary1PropertyChanged ), "InvoiceHeaderTemporary1", StaticInvoiceMappingRelations.InvoiceHeaderTemporaryEntityUsingToInvIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInvoiceHeaderTemporary1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a brand-new entity, so a default field set is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves the entity without custom validation.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates the relations collection filled with the relations of this entity to navigate through to the other entities in the model. </summary>
		/// <returns></returns>
		/// <remarks>The requested EntityRelation object will be created every time a call to this method is made. To use the relation as a 
		/// ManyToOne relation, make sure the reversed flag is set to true on the relation object</remarks>
		public static InvoiceMappingRelations Relations
		{
			// A new relations object is built on every access, so cached results are never shared
			// between callers.
			get	{ return new InvoiceMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a PrefetchPathElement2 object which contains all the relations to related entities of type 'InvoiceHeaderTemporary' for this entity so related entities can also be fetched in the same query execution (and optionally filtered).</summary>
		/// <remarks>The requested PrefetchPathElement2 object will be created every time a call to this method is made. </remarks>
		/// <returns>PrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name; a misspelled name would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a PrefetchPathElement2 object which contains all the relations to related entities of type 'InvoiceHeaderTemporary' for this entity so related entities can also be fetched in the same query execution (and optionally filtered).</summary>
		/// <remarks>The requested PrefetchPathElement2 object will be created every time a call to this method is made. </remarks>
		/// <returns>PrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary1
		{
			// Same as the source path but over the ToInvId relation, still ManyToOne from this
			// entity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The InvId property of the Entity InvoiceMapping<br/><br/></summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceMappingFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceMappingFieldIndex.InvId, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The ToInvId property of the Entity InvoiceMapping<br/><br/></summary>
		public virtual System.String ToInvId
		{
			get { return (System.String)GetValue((int)InvoiceMappingFieldIndex.ToInvId, true); }
			set	{ SetValue((int)InvoiceMappingFieldIndex.ToInvId, value); }
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If not set, null is returned. <br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set
			{
				// While deserializing, the sync is set up directly because the related side is
				// restored on its own and must not be signalled again.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
				}
				else
				{
					// At runtime the helper updates both ends, adding this mapping to the header's
					// "InvoiceMappings" collection.
					SetSingleRelatedEntityNavigator(value, "InvoiceMappings", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If not set, null is returned. <br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary1
		{
			get { return _invoiceHeaderTemporary1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary1(value);
				}
				else
				{
					// The target navigator pairs with the header's "InvoiceMappings1" collection,
					// not "InvoiceMappings".
					SetSingleRelatedEntityNavigator(value, "InvoiceMappings1", "InvoiceHeaderTemporary1", _invoiceHeaderTemporary1, true); 
				}
			}
		}

	

		/// <summary>Gets a value indicating whether this instance's hierarchy was obtained through the TypeDefiningFieldname.</summary>
		/// <value>
		///   <c>true</c> if this instance is in hierarchy of type; otherwise, <c>false</c>.
		/// </value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. This property is used for PLC Mapping/DataBinding</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMappingEntity;}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary> Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{

			/// <summary>Member name InvoiceHeaderTemporary</summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";

			/// <summary>Member name InvoiceHeaderTemporary1</summary>
			public static readonly string InvoiceHeaderTemporary1 = "InvoiceHeaderTemporary1";

		}
	}
}
