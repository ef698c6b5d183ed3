using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmRepairWorkOrderSpecification'.<br/><br/></summary>
	[Serializable]
	public class PpmRepairWorkOrderSpecificationEntity : CommonEntityBase
	{
		private WorkOrderEntity _workOrder;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PpmRepairWorkOrderSpecificationEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static tables are filled
			// before an instance can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The entity starts with no rules, so validation fails only when errors
		/// are recorded from outside.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="PpmRepairWorkOrderSpecificationEntity"/> class.</summary>
		public PpmRepairWorkOrderSpecificationEntity() : base("PpmRepairWorkOrderSpecificationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmRepairWorkOrderSpecificationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmRepairWorkOrderSpecificationEntity(IEntityFields2 fields) : base("PpmRepairWorkOrderSpecificationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmRepairWorkOrderSpecificationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderSpecificationEntity</param>
		public PpmRepairWorkOrderSpecificationEntity(IValidator validator) : base("PpmRepairWorkOrderSpecificationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmRepairWorkOrderSpecificationEntity"/> class.</summary>
		/// <param name="rwjId">PK value for PpmRepairWorkOrderSpecification which data should be fetched into this PpmRepairWorkOrderSpecification object</param>
		public PpmRepairWorkOrderSpecificationEntity(System.String rwjId) : this(rwjId, null)
		{
		}

		/// <summary> Initializes a new instance of the <see cref="PpmRepairWorkOrderSpecificationEntity"/> class.</summary>
		/// <param name="rwjId">PK value for PpmRepairWorkOrderSpecification which data should be fetched into this PpmRepairWorkOrderSpecification object</param>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderSpecificationEntity</param>
		public PpmRepairWorkOrderSpecificationEntity(System.String rwjId, IValidator validator) : base("PpmRepairWorkOrderSpecificationEntity")
		{
			InitClassEmpty(validator, null);
			// The key is only assigned here; no data is fetched. Loading still needs an adapter
			// fetch using this entity.
			this.RwjId = rwjId;
		}

		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmRepairWorkOrderSpecificationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly field initializers do not run for the serialization constructor path used
			// here, so the dictionary is created again to keep ValidateThis from hitting a null
			// collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related work order is not written by GetObjectData, so it
			// is not read back here either; the two checks must stay matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(this._workOrder!=null)
				{
					// The AfterSave handler is wired again by hand because event subscriptions are
					// not restored by deserialization.
					this._workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationBeforeFixup1
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START CustomDeserializationAfterFixup1
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		/// <summary>Performs the desync setup when a FK field is changed. The entity referenced can then be updated with the new value</summary>
		/// <param name="fieldIndex">Index of the field which is different than its RelatedEntity's field. PwoId</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PpmRepairWorkOrderSpecificationFieldIndex)fieldIndex)
			{
				// Changing PwoId by hand detaches the loaded work order, so the navigator never
				// points at a row other than the one the key names. The FK field itself is not
				// reset, because it holds the new value.
				case PpmRepairWorkOrderSpecificationFieldIndex.PwoId:
					this.DesetupSyncWorkOrder(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity referenced by the entity with the relation for the property name specified.</summary>
		/// <param name="propertyName">Name of the property of the entity to set the related entity of</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by the entity for the relationship type specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation list implementation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations objects for the field specified. Used by GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IEntityRelation list implementation</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkOrder":
					toReturn.Add(PpmRepairWorkOrderSpecificationEntity.Relations.WorkOrderEntityUsingPwoId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Determines whether the specified relation has one-way relations defined with the relation class mentioned, and hence if the property name mentioned is the one used by the one-way relation/s (so is not to be derived)</summary>
		/// <param name="propertyName">Name of the property, which is to be checked</param>
		/// <returns><b>true</b> if properties with propertyName don't exist for this relation and the relation object is derived of RelatedEntityBase, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeLimit = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so typeLimit stays 0 and the answer always
			// comes from the base class.
			return (typeLimit > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkOrder":
					// The FK fields are reset when the relation is unset, so removing the work
					// order also clears PwoId.
					DesetupSyncWorkOrder(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on a specification line, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with becoming references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a loaded work order is listed, so a save in a unit of work orders the parent
			// first when it is present.
			if(_workOrder!=null)
			{
				toReturn.Add(_workOrder);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with adhering references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A work order attached to an entity marked for deletion is serialized as null, so
				// the relation is not carried across with a row that is about to be removed.
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
			}


			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all IEntityRelation objects related to this Entity.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmRepairWorkOrderSpecificationRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'WorkOrder'</summary>
		/// <returns>A predicate bucket to filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PwoId value; when PwoId is null the predicate compares
			// against null, and how that is turned into SQL is left to the framework.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			
			return bucket;
		}




		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing entity objects of this type.</summary>
		/// <returns>A new IEntityFactory2 instance of the right type for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderSpecificationEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether this entity object has any populated MemberEntityCollections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collection queue for the member collections and puts them on the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>	Returns a list of related data objects</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkOrder", _workOrder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}




		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field tables are created empty. Their keys must match the field names,
			// because lookups by a field name that is not listed here fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjCanceled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjJob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwjUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _workOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmRepairWorkOrderSpecificationRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "PpmRepairWorkOrderSpecifications", resetFKFields, new int[] { (int)PpmRepairWorkOrderSpecificationFieldIndex.PwoId } );
			// The field is cleared after the framework call, because that call still needs the old
			// reference to unhook its handlers.
			this._workOrder = null;
		}

		/// <summary>setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and then
			// reattaching the same work order.
			if(_workOrder!=relatedEntity)
			{		
				// The previous work order is released first, which signals it and resets PwoId
				// before the new one is attached.
				DesetupSyncWorkOrder(true, true);
				_workOrder = (WorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmRepairWorkOrderSpecificationRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which we might want to propagate to relations.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property change on the work order is forwarded; the handler exists only so that
			// the framework has a delegate to hook and unhook.
			string propertyName = e.PropertyName;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmRepairWorkOrderSpecificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only a null argument causes a fresh, empty
			// set of fields to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets the relations of type 'PpmRepairWorkOrderSpecificationEntity'</summary>
		public static PpmRepairWorkOrderSpecificationRelations Relations
		{
			// A new relations object is built on every access; callers should keep the instance if
			// they use it repeatedly.
			get	{ return new PpmRepairWorkOrderSpecificationRelations(); }
		}



		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Prefetch path element, based on the relation (m:1/1:1) 'WorkOrderEntityUsingPwoId'. Should be used for prefetch paths and/or for sorting. </summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get
			{
				// The zero index is safe because GetRelationsForField always adds exactly one
				// relation for "WorkOrder".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderSpecificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#region LLBLGen Pro custom code
		
		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties for the type of this entity instance
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		/// <summary>The PwoId property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.PwoId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.Rowguid, value); }
		}

		/// <summary>The RwjCanceled property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.Boolean RwjCanceled
		{
			get { return (System.Boolean)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjCanceled, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjCanceled, value); }
		}

		/// <summary>The RwjCreatedBy property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String RwjCreatedBy
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjCreatedBy, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjCreatedBy, value); }
		}

		/// <summary>The RwjDate property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.DateTime RwjDate
		{
			get { return (System.DateTime)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjDate, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjDate, value); }
		}

		/// <summary>The RwjId property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String RwjId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjId, value); }
		}

		/// <summary>The RwjJob property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String RwjJob
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjJob, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjJob, value); }
		}

		/// <summary>The RwjNo property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String RwjNo
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjNo, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjNo, value); }
		}

		/// <summary>The RwjTitle property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String RwjTitle
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjTitle, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjTitle, value); }
		}

		/// <summary>The RwjUpdatedBy property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.String RwjUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedBy, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedBy, value); }
		}

		/// <summary>The RwjUpdatedOn property of the Entity PpmRepairWorkOrderSpecification</summary>
		public virtual System.DateTime RwjUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedOn, true); }
			set	{ SetValue((int)PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmRepairWorkOrderSpecification.PwoId - WorkOrder.PwoId (m:1)'</summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set
			{
				// During deserialization the relation is wired directly, skipping the navigator
				// logic that would also change the PwoId foreign key or notify the other side.
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrder(value);
				}
				else
				{
					// Outside deserialization the framework keeps both sides in step: the work
					// order's "PpmRepairWorkOrderSpecifications" collection and this entity's
					// PwoId follow the assignment.
					SetSingleRelatedEntityNavigator(value, "PpmRepairWorkOrderSpecifications", "WorkOrder", _workOrder, true);
				}
			}
		}

		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a sub-type of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderSpecificationEntity; }
		}

		/// <summary>Called whenever the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Gets or sets a value indicating whether this entity's data is valid or not (valid does not imply the entity is in a saveable state).
		/// Is set after each ValidateThis().
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event is raised only on a real change, so subscribers are not notified when
				// repeated validations give the same result.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Event notifying subscribers if the validity of the whole entity has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Runs the validation rules of this entity and records an error for each field that violates a rule.
		/// </summary>
		/// <returns>True if all the fields in the entity are valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns null or an empty string to mean "valid". Any other string is
			// recorded as the error text for the field named by the rule's key.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				// A rule that passes does not clear an error recorded earlier for the same field,
				// so a field stays in error until something else removes that entry.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged by the whole error collection, not only by the rules that ran
			// now, so errors set elsewhere also make the entity invalid.
			IsValidEntity =
				this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Use service locator to get instance to minimize client code changes and allow override first
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. A new entity gets both the created and the
			// updated values in the same pass.
			foreach(var fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert; for an existing row their stored
				// values are left untouched.
				if(IsNew)
				{
					if(fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value instead of clearing
						// it, so an earlier creator or updater is kept.
						if(userService.GetCurrentUser().UserId !=null) { this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;}
					}
					if(fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored times depend on
						// the time zone of the machine doing the save.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if(fieldname.EndsWith("UpdatedBy"))
				{
					// exclude at times when user was logged in but an api token was used
					if(userService.GetCurrentUser().UserId !=null) {this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;}
				}
				if(fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		#region
		/// <summary>
		/// When true, audit fields are left exactly as the caller set them; validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
		/// <summary>
		/// Sets the audit fields (unless bypassed), validates the entity and, for a new entity with an empty string primary key,
		/// generates a standard primary key before the entity is saved.
		/// </summary>
		/// <exception cref="ORMEntityValidationException">Thrown if one of the fields in the entity has an invalid
		/// value or if the entity state itself is invalid</exception>
		protected override void OnBeforeEntitySave()
		{
		
			// The base hook runs first, then auditing, then validation, then key generation.
			// Because validation runs before the key is generated, a rule that requires RwjId
			// would fail on every new entity whose key is left for the generator.
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				// Auditing runs before validation so that rules checking the CreatedBy or
				// UpdatedBy fields see the values that will actually be stored.
				this.SetAuditFields();
			}
			// A failed validation throws before key generation, so a rejected new entity keeps a
			// null primary key and can be corrected and saved again.
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// Every field error is listed, not just those found in this pass; errors recorded
				// earlier by SetRelatedEntityFieldError or by an earlier validation also appear in
				// the exception text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						sb.AppendLine();
						sb.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			if (this.IsNew)
			{
				// Generation is limited to entities with exactly one primary key field of type
				// string, so a composite or numeric key is left for the caller or the database to
				// fill.
				if(this.PrimaryKeyFields.Count == 1)
				{
					var primaryKey = PrimaryKeyFields[0];
					if(primaryKey.DataType == typeof(string))
					{
						// Only a null key triggers generation; a caller that assigns its own key
						// before saving keeps it, and the generator is never consulted for it.
						if(primaryKey.CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it follows the standard
							// identifier scheme; when it says no, the key stays null and the save
							// goes ahead with whatever the database does with it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = primaryKeyGenerator.GeneratePrimaryKey(this);
								primaryKey.CurrentValue = id;
							}
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>
		/// Sets the specified fieldname as containing a problem
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors recorded here stay in the error collection and make the next ValidateThis,
			// and so the next save, fail.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Member names of the members within this class
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Property name: WorkOrder
			/// </summary>
			public static readonly string WorkOrder = "WorkOrder";
		}
	}
}
