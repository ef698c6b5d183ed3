using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderRequisition'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class DefectWorkOrderRequisitionEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private DefectWorkOrderEntity _defectWorkOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		#region Statics
		static DefectWorkOrderRequisitionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Events

		#endregion
		#region Validation Rules

		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		#endregion
		/// <summary> CTor</summary>
		public DefectWorkOrderRequisitionEntity():base("DefectWorkOrderRequisitionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectWorkOrderRequisitionEntity(IEntityFields2 fields):base("DefectWorkOrderRequisitionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderRequisitionEntity</param>
		public DefectWorkOrderRequisitionEntity(IValidator validator):base("DefectWorkOrderRequisitionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="drqId">PK value for DefectWorkOrderRequisition which data should be fetched into this DefectWorkOrderRequisition object</param>
		public DefectWorkOrderRequisitionEntity(System.String drqId):base("DefectWorkOrderRequisitionEntity")
		{
			InitClassEmpty(null, null);
			this.DrqId = drqId;
		}

		/// <summary> CTor</summary>
		/// <param name="drqId">PK value for DefectWorkOrderRequisition which data should be fetched into this DefectWorkOrderRequisition object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderRequisitionEntity</param>
		public DefectWorkOrderRequisitionEntity(System.String drqId, IValidator validator):base("DefectWorkOrderRequisitionEntity")
		{
			InitClassEmpty(validator, null);
			this.DrqId = drqId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectWorkOrderRequisitionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			#region Class Property Declarations
			// Field initializers do not run on this constructor path, so the rules dictionary is
			// created here; without it ValidateThis would throw on a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// Under fast serialization optimization the related work order is never written, so it
			// is read back only when the optimization is off; this check must match the one in
			// GetObjectData or GetValue will look for a missing entry.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					// The deserialized work order is a separate object graph, so this entity
					// resubscribes to its AfterSave event to keep reacting when the parent is
					// saved.
					_defectWorkOrder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after the related entity is restored so field info can be reattached
				// against the complete state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			#endregion

		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrqDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Entity Relation specific
		/// <summary>Will perform a desync setup for the FK fields in the passed array</summary>
		/// <param name="fieldIndex">The fieldID.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			switch((DefectWorkOrderRequisitionFieldIndex)fieldIndex)
			{
				// Changing the DwoId foreign key directly makes the loaded work order stale, so
				// the navigator is dropped and the work order is told to unlink this entity, while
				// the key value just set is kept.
				case DefectWorkOrderRequisitionFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;

				// Any other field index goes to the base class, which handles keys this entity
				// does not map.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity to this entity, which is stored in the property with the name specified in propertyName. If propertyName specifies a collection,
		/// the entity will be add to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entityt</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the passed field</summary>
		/// <param name="fieldName">name of the field to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the passed field name, for this entity type. This methods is a Type level equivalent of the instance level GetRelationsForField</summary>
		/// <param name="fieldName">name of the field to get the relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectWorkOrder":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations and replays them to set the FK fields (1:1 relations only). </summary>
		/// <param name="propertyName">If feasible, only the relation for which the related entity property has the name specified in this parameter is processed, otherwise all the relations are re-applied</param>
		/// <remarks>Must be called when an instance of this entity is fetched from the database</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsProcessed = 0;
			switch(propertyName)
			{
				case null:
					// With no property name every relation should be replayed; this entity has no
					// one-way relations of its own, so the counter stays zero and the base result
					// decides.
					return (numberOfRelationsProcessed > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For a property name of "DefectWorkOrder", it will set it with the entity specified. For a property name of "" or null, it will call the setter of the single field it represents.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which maps to the passed in fieldName. If signalRelatedEntityManyToOne is set, the related entity property's ManyToOne collection will be synced.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">NameOfTheProperty under which the children of this instancce are grouped in relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will tell the related entity to execute its ManyToOne collection sync logic.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					// Unsetting from the work order side resets the DwoId foreign key but does not
					// signal back, which would otherwise loop between the two entities.
					DesetupSyncDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the related entities which depend on this entity</summary>
		/// <returns>List of depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary> Gets the related entities this entity depends on</summary>
		/// <returns>List of dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The work order must be saved before this record because DwoId points to it, so it is
			// reported as a dependency only when loaded.
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			return toReturn;
		}

		/// <summary>Gets all entity collections stored in member variables. </summary>
		/// <returns>List of the member entity collections</returns>
		/// <remarks>Used by prefetch path logic. </remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables. </summary>
		/// <returns>Dictionary with per object type (key) the related data objects (value)</returns>
		/// <remarks>Used by prefetch path logic. </remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is added even when the work order is null, so prefetch logic always sees the
			// "DefectWorkOrder" slot.
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			return toReturn;
		}

		#region Custom Entity logic

		#endregion
		#endregion

		#region Serialization logic
		/// <summary>ISerializable member. Adds the related entity to the serialization info before the base data is serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its work order, so the
				// receiving side gets no navigator to a parent it is about to lose the link to.
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			}
			// The related entity is added before the base data, matching the order the
			// deserialization constructor reads them back.
			base.GetObjectData(info, context);
		}
		#endregion


		#region Included code

		#endregion

		#region Included Constraint Code

		protected override List<IEntityRelation> GetAllRelations() { return new RelationClasses.DefectWorkOrderRequisitionRelations().GetAllRelations(); }

		#endregion

		#region Custom Entity logic
		#region Prefetch/GetRelationInfo 
	
		/// <summary> Gets the relation info for the relation with name 'DefectWorkOrder'. The name is used to find the relation to the inheritance tree top, so it shouldn't be called directly.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		    // The bucket selects the work order whose DwoId equals this record's DwoId; with a
		    // null DwoId the predicate compares against null.
		    bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			
			return bucket;
		}
		#endregion
		#endregion

		#region Class Member Methods
		/// <summary>Gets the entity factory of the entity type this entity is, so <b>not</b> the entity type of the instance. This method is also used for deserialization support</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRequisitionEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queues to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has child-entity objects which aren't save yet, so have populated member collections</summary>
		/// <returns>true if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the member entity collections queues.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
				
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup

		#endregion
		#region Entity Relation specific
		/// <summary>Desetups the sync logic for member _defectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRequisitionRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderRequisitions", resetFKFields, new int[] { (int)DefectWorkOrderRequisitionFieldIndex.DwoId } );
			// The field is cleared after the base call because that call still needs the old
			// reference to unhook its PropertyChanged handler.
			_defectWorkOrder = null;
		}
		
		/// <summary>setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and reattaching
			// event handlers on the same object.
			if(_defectWorkOrder!=relatedEntity)
			{
				// The old work order is detached first, with its FK fields reset, so it no longer
				// lists this record before the new one is linked.
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRequisitionRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnDefectWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		#region Custom Persistence Code

		#endregion
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectWorkOrderRequisitionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed a fresh set is created, so every constructor leaves
			// the entity with fields before members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Entity logic

		#endregion
		#endregion

		#region Custom Entity logic
		#region Shared Code
		/// <summary>Gets the relations object which represent the graph between the parent (inheritance) and subtypes. If this entity type is a parent
		/// (inheritance) type, it will return the graph betweem this entity and its subtypes, otherwise it will return the graph between this type and the top-level
		/// parent in the inheritance tree. For the definition of the graph(s), see the inheritance info.</summary>
		protected override RelationCollection GetInheritanceRelationGraph()
		{
			return new RelationCollection();
		}
		#endregion

		#endregion

		#region Class Property Declarations
		/// <summary> Returns an instance of an auto-generated class which contains the relations between this entity and its related entities. </summary>
		/// <value>Related entity information, with full details.</value>
		/// <remarks>Relations are for example 'Orders' for the entity 'Customer'. The <b>Relations</b> class contains access methods to all relations this
		/// entity has.</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectWorkOrderRequisitionRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectWorkOrderRequisitionRelations(); } }

		/// <summary> Returns a hashtable of custom properties mapped onto their field name. Low-level db field entity fields are not included</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns a prefetch path element which can be used for eager loading of 'DefectWorkOrder'. This path will only perform the fetch of the
		/// entities which are directly related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRequisitionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns custom properties mapped onto their field name. Low-level db field entity fields are not included</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Returns a hashtable of custom properties for entity fields mapped onto their fieldname. Low-level db field entity fields are not included</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Returns fields and their custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary> Represents the Entity field 'DrqDeleted'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."DRQ_Deleted".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> DrqDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqDeleted, false); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqDeleted, value);	}
		}

		/// <summary> Represents the Entity field 'DrqId'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."DRQ_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String DrqId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqId, true); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqId, value);	}
		}

		/// <summary> Represents the Entity field 'DrqUpdatedBy'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."DRQ_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String DrqUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqUpdatedBy, value);	}
		}

		/// <summary> Represents the Entity field 'DrqUpdatedOn'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."DRQ_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime DrqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqUpdatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.DrqUpdatedOn, value);	}
		}

		/// <summary> Represents the Entity field 'DwoId'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."DWO_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRequisitionFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.DwoId, value);	}
		}

		/// <summary> Represents the Entity field 'OrdId'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."ORD_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String OrdId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRequisitionFieldIndex.OrdId, true); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.OrdId, value);	}
		}

		/// <summary> Represents the Entity field 'Rowguid'<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectWorkOrderRequisition"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectWorkOrderRequisitionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderRequisitionFieldIndex.Rowguid, value);	}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DefectWorkOrderRequisition.DefectWorkOrder - DefectWorkOrder.DefectWorkOrderRequisitions (m:1)'</summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			set
			{
				// While deserializing the sync is wired directly, bypassing the navigator logic
				// that would signal the other side or mark fields changed during reconstruction.
				if(this.IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
				}
				else
				{
					// Outside deserialization the base navigator logic keeps both sides in step,
					// including the work order's DefectWorkOrderRequisitions collection.
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRequisitions", "DefectWorkOrder", _defectWorkOrder, true); 
				}
			}
		}
		
		/// <summary>Gets a value indicating whether the entity inherits from another entity (so is a subtype)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if the current object is a subType of another type. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the hierarchy. This property should be used together with the InheritanceHierarchyType property, to get
		/// the value of the enum which drives the mapping and subtyping in Linq</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRequisitionEntity; } }
		#endregion
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field passes; only
			// failing rules record an error.
			foreach(var kvp in _validationRules)
			{
				string result = kvp.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// Errors from earlier runs are not cleared here, so validity below also counts
					// any field error still recorded on the entity.
					this.SetEntityFieldError(kvp.Key, result,false);
					// Notify.
					OnPropertyChanged(kvp.Key);
				}
			}
			
			// The entity is valid only when no field errors remain at all, whether set by these
			// rules or through SetRelatedEntityFieldError.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null ||  this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid;
			}
			set
			{
				// Changes only if the new value is different to the old value
				if(_isValid != value)
				{
					_isValid = value;

					// Check if _valid has a listener. If it has raise the _valid changed event
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		private void SetAuditFields()
		{

			// The current user is resolved through the service locator on each save, so a
			// registration for IContextUserService must exist or this call throws.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach(var f in this.Fields.GetFieldNames())
			{

				// Created fields are stamped only for new records, so an existing record keeps its
				// original creator and creation time.
				if(this.IsNew)
				{
					if(f.EndsWith("CreatedBy"))
					{
						// When the current user has no id the "By" field keeps its previous value
						// instead of being cleared, while the "On" time is still set.
						if(contextUserService.GetCurrentUser().UserId!=null)
						{
							this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(f.EndsWith("CreatedOn"))
					{
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}
				// Fields are matched by name suffix, so for this entity DrqUpdatedBy and
				// DrqUpdatedOn are stamped and no created fields match.
				if(f.EndsWith("UpdatedBy"))
				{					
					if(contextUserService.GetCurrentUser().UserId!=null)
					{
						this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(f.EndsWith("UpdatedOn"))
				{
					// DateTime.Now stores local server time, not UTC.
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}

		}

		public bool ByPassAutoAuditing {get;set;}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Callers set ByPassAutoAuditing to keep the audit values already on the entity, for
			// example when copying records.
			if(!this.ByPassAutoAuditing)
	    	{
				SetAuditFields();
			}

			// Validations
			if(!ValidateThis())
			{
			 	StringBuilder errors = new StringBuilder();
			    if (this.DataErrorInfoErrorsPerField != null) 
				{
			        foreach (KeyValuePair<string, string> e in this.DataErrorInfoErrorsPerField) 
					{
						// Each field error goes on its own line after the fixed message, so a
						// record with two invalid fields yields two listed lines.
						errors.Append(Environment.NewLine);
			            errors.Append(e.Value);
			        }
			    }
			    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new record with a single string primary key that is
			// still null; an empty string is kept as given.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if(this.PrimaryKeyFields[0].CurrentValue==null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator itself decides whether this entity uses the standard
							// identifier format; if not, DrqId must be supplied by the caller or
							// the save continues with a null key.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors found on a related entity are recorded against this entity's field without
			// appending, and the change notice lets bound views show it.
			this.SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		/// <summary>Type-safe member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectWorkOrder</summary>
			public static readonly string DefectWorkOrder = "DefectWorkOrder";

		}

	}
}
