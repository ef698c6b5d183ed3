using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmRepairWorkOrder'.<br/><br/></summary>
	[Serializable]
	public class PpmRepairWorkOrderEntity : CommonEntityBase
	{
		private WorkOrderEntity _workOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PpmRepairWorkOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PpmRepairWorkOrderEntity():base("PpmRepairWorkOrderEntity")
		{
			InitClassEmpty(null, null);
		}
				/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmRepairWorkOrderEntity(IEntityFields2 fields):base("PpmRepairWorkOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderEntity</param>
		public PpmRepairWorkOrderEntity(IValidator validator):base("PpmRepairWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="rwoId">PK value for PpmRepairWorkOrder which data should be fetched into this PpmRepairWorkOrder object</param>
		public PpmRepairWorkOrderEntity(System.String rwoId):base("PpmRepairWorkOrderEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; fetching the row is left to the caller.
			this.RwoId = rwoId;
		}

		/// <summary>CTor</summary>
		/// <param name="rwoId">PK value for PpmRepairWorkOrder which data should be fetched into this PpmRepairWorkOrder object</param>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderEntity</param>
		public PpmRepairWorkOrderEntity(System.String rwoId, IValidator validator):base("PpmRepairWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.RwoId = rwoId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmRepairWorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rule
			// dictionary is created here. Without this line, ValidateThis would fail on a
			// deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the work order is not written by GetObjectData, so it is not
			// read back here either. Reading and writing must keep this same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(_workOrder!=null)
				{
					// The AfterSave handler is not serialized and has to be reattached to the
					// restored work order.
					_workOrder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
		

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the FK field which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmRepairWorkOrderFieldIndex)fieldIndex)
			{
				case PpmRepairWorkOrderFieldIndex.PwoId:
					// Changing PwoId by hand detaches the loaded WorkOrder without resetting the
					// FK. The new PwoId value is kept, and the stale object is dropped.
					DesetupSyncWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
				/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations which based on a given fieldname of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations matching the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmRepairWorkOrderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "WorkOrder":
					relations.Add(PpmRepairWorkOrderEntity.Relations.WorkOrderEntityUsingPwoId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		
		/// <summary>
		/// This method checks if the current propertyName is mapped on a relation which is a one way relation, pointing
		/// to a singular entity, which indicates the current entity is the 'pk' side and the one way related entity the 'fk' side.
		/// Pk side, so the entity containing the PK of the relation, is the determining factor for deep fetches/prefetches.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property of this entity is a one-way relation, so this always falls through to
			// the base.
			return (numberOfOneWayRelations> 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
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
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkOrder":
					// When the framework unsets the relation, the FK field is reset as well, so
					// PwoId no longer points at the removed work order.
					DesetupSyncWorkOrder(false, true);
					break;
				default:
					break;	
			}
		}

		/// <summary> Gets a list of all entities this entity depends on. This set of entities should be saved first. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity, the dependent entities of this entity. This set of entities should be saved after this entity has been saved.</summary>
		/// <returns>List with entities this entity has a dependency on. These entities should be saved after this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The work order is returned as a dependent, to be saved after this entity.
			// GetDependingRelatedEntities stays empty even though this entity holds the PwoId FK.
			if (_workOrder!=null)
			{
				toReturn.Add(_workOrder);
			}
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive search or delete algorithms</summary>
		/// <returns>A list with all entity collections this entity has stored in member variables. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A work order is not written for an entity marked for deletion, so the
				// deserialized copy comes back without its parent reference.
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: PwoId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCPwoId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This filter uses the current PwoId value, which may not be saved yet. The unique
			// constraint means at most one row should match each PwoId.
			filter.Add(PpmRepairWorkOrderFields.PwoId == this.Fields.GetCurrentValue((int)PpmRepairWorkOrderFieldIndex.PwoId));
			return filter;
		}
		
		/// <summary>Gets the relations of this entity which are of the type m:n (so many to many relation)</summary>
		/// <returns>a List with the relations as RelationInfo items</returns>
		/// <remarks>Used by Linq to LLBL.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmRepairWorkOrderRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the relation with the name specified so it can be used in a prefetch path.</summary>
		/// <param name="relationName">Name of the relation to get the bucket for.</param>
		/// <returns>IRelationPredicateBucket with the relation specified</returns>
		/// <remarks>In contrary to the naming, it returns a IRelationPredicateBucket not a RelationPredicateBucket</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches WorkOrder rows on this entity's PwoId, so a null PwoId produces a
			// comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}


		/// <summary>Creates the entity factory instance, responsible to produce new entity objects for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderEntityFactory));
		}


		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collections queue and the required queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>A hashtable with the 1:1 related entities, directly related to this entity in the database and a list of entitycollections, which are all related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn=new Dictionary<string, object>();
			toReturn.Add("WorkOrder", _workOrder);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The key set has to match the field names,
			// since lookups by field name expect an entry for each one.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoActCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoAddJobNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoApproved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoCommCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoEstCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoEstEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoRevCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwpId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _workOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmRepairWorkOrderRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "PpmRepairWorkOrder", resetFKFields, new int[] { (int)PpmRepairWorkOrderFieldIndex.PwoId } );		
			_workOrder = null;
		}
		
		/// <summary>setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching it and
			// resetting PwoId to nothing.
			if(_workOrder!=relatedEntity)
			{
				// The old work order is detached first, with signalling and an FK reset, so it
				// does not keep a back-reference to this entity. The new one's PwoId is then
				// synced by the framework setup that follows.
				DesetupSyncWorkOrder(true, true);
				_workOrder = (WorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmRepairWorkOrderRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the property changed events of related entity WorkOrder</summary>
		private void OnWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmRepairWorkOrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as given. Otherwise a fresh field set is
			// created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

				/// <summary> Gets the relations this entity has, which represent a physical foreign key/primary key relation in the database</summary>
		/// <returns>List with enum values, which represent the relations this entity has</returns>
		/// <remarks>Sends all relations, including redundant relations.</remarks>
		public static PpmRepairWorkOrderRelations Relations
		{
			// Each access builds a new relations object.
			get { return new PpmRepairWorkOrderRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get
			{
				// The prefetch uses the single relation from GetRelationsForField. The index [0]
				// relies on "WorkOrder" always yielding exactly one relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The AccId property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Acc_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.AccId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.AccId, value); }
		}
		/// <summary>The CmpId property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Cmp_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.CmpId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.CmpId, value); }
		}
		/// <summary>The CurId property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Cur_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.CurId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.CurId, value); }
		}
		/// <summary>The PwoId property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Pwo_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.PwoId, value); }
		}
		/// <summary>The Rowguid property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmRepairWorkOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.Rowguid, value); }
		}
		/// <summary>The RwoActCost property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_ActCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> RwoActCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoActCost, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoActCost, value); }
		}
		/// <summary>The RwoAddJobNo property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_AddJobNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RwoAddJobNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoAddJobNo, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoAddJobNo, value); }
		}
		/// <summary>The RwoApproved property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_Approved".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RwoApproved
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoApproved, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoApproved, value); }
		}
		/// <summary>The RwoApprovedBy property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_ApprovedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RwoApprovedBy
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoApprovedBy, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoApprovedBy, value); }
		}
		/// <summary>The RwoApprovedOn property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_ApprovedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> RwoApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoApprovedOn, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoApprovedOn, value); }
		}
		/// <summary>The RwoCommCost property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_CommCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> RwoCommCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoCommCost, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoCommCost, value); }
		}
		/// <summary>The RwoEstCost property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_EstCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> RwoEstCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoEstCost, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoEstCost, value); }
		}
		/// <summary>The RwoEstEndDate property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_EstEndDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> RwoEstEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoEstEndDate, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoEstEndDate, value); }
		}
		/// <summary>The RwoId property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RwoId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoId, value); }
		}
		/// <summary>The RwoNo property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_No".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RwoNo
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoNo, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoNo, value); }
		}
		/// <summary>The RwoRevCost property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_RevCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> RwoRevCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoRevCost, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoRevCost, value); }
		}
		/// <summary>The RwoUpdatedBy property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RwoUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoUpdatedBy, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoUpdatedBy, value); }
		}
		/// <summary>The RwoUpdatedOn property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwo_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> RwoUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmRepairWorkOrderFieldIndex.RwoUpdatedOn, false); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwoUpdatedOn, value); }
		}
		/// <summary>The RwpId property of the Entity PpmRepairWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmRepairWorkOrder"."Rwp_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RwpId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderFieldIndex.RwpId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderFieldIndex.RwpId, value); }
		}

		/// <summary>Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set
			{
				// While deserializing, the back-link on the work order side is set through the
				// framework helper instead of the normal SetRelatedEntity call.
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrder(value);
					CallSetRelatedEntityDuringDeserialization(value, "PpmRepairWorkOrder");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when there was a work order to clear.
						// Setting null twice raises it once.
						bool raisePropertyChanged = (_workOrder !=null);
						DesetupSyncWorkOrder(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("WorkOrder");
						}
					}
					else
					{
						if(_workOrder!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "PpmRepairWorkOrder");
							SetupSyncWorkOrder(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This type value must match the one used in the prefetch path element for this
			// entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties hashtable, which is a set of BaseCustomProperty instances per custom property key, for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the custom properties hashtable, which is a set of BaseCustomProperty instances per custom property key, for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		#endregion


		#region Included code

		#endregion
		
		/// <summary>Occurs when the evaluation of validation rules changed the <see cref="IsValidEntity"/> property.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Indicates if the entity is valid as per supported validation rules.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Repeated calls to
				// ValidateThis that give the same result raise nothing.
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
		
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Evaluates the validation rules.</summary>
		/// <returns>Returns a boolean indicating whether the entity is valid according to validation or not.</returns>
		public bool ValidateThis()
		{
			// A rule counts as failed when it returns a non-empty string. Its key must be a field
			// or property name, because it is used both to record the error and to raise
			// PropertyChanged.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided from every recorded field error, not only from the ones this
			// pass found. An error set earlier through SetRelatedEntityFieldError or the framework
			// keeps the entity invalid until it is cleared.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The context service is resolved on every save, so a ServiceLocator must be
			// configured before any save of this entity, even when no audit field matches.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
			// Fields are matched by name suffix, not by index. In this entity only RwoUpdatedBy
			// and RwoUpdatedOn match; it has no CreatedBy or CreatedOn field, so the IsNew branch
			// sets nothing here.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
	
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						 this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// A null user id leaves the field at its earlier value rather than clearing
					// it. The UpdatedOn stamp is still set, so the two can end up describing
					// different saves.
					if (contextService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					 // DateTime.Now is local server time. The column is SmallDateTime, so the
					 // stored value is rounded to the minute.
					 this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}

		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the audit fields exactly as the caller set them.
			// Validation and key generation still run.
			if(!this.ByPassAutoAuditing)
			    this.SetAuditFields();

			// Validation runs after the audit stamp, so rules that look at UpdatedBy or UpdatedOn
			// see the values about to be saved. A failed validation throws before a primary key is
			// generated, which leaves a new entity's key unset and lets a later save try again.
			if (!this.ValidateThis())
			{
				// The message lists each field error on its own line after a fixed prefix. The
				// exception also carries this entity, so callers can read the per-field errors
				// directly.
				var message = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in this.DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(keyValuePair.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}

			// A key is generated only for a new entity with a single string key that is still
			// null. An empty string counts as set and is left alone, as is any entity with a
			// composite or non-string key.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pk = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null, and the
							// insert goes ahead without a key value.
							if (pk.IsEvraToStandardIdentifier(this))
							{
								string xkey = pk.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = xkey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error under any field name and notifies bindings. It counts toward
		/// IsValidEntity at the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class for property-name safe referrals, for metadata or databinding. Used for expression based databinding as well.</summary>
		public static class MemberNames
		{
		
			/// <summary>Member name WorkOrder</summary>
			public static readonly string WorkOrder = "WorkOrder";
		}
	}
}
