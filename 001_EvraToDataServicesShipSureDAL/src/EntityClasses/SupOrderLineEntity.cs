using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SupOrderLine'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SupOrderLineEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity>	_generalAmounts;
		private	MeasurementunitEntity _measurementunit;
		private	OrderLineEntity _orderLine;
		private	SupplierOrderEntity _supOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static SupOrderLineEntity()
		{
			// Runs once per type before any instance exists, so the static dictionaries are never
			// null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty custom-property dictionary, so lookups by field name
			// succeed even though none hold entries. The keys must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaPartDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McaPartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolCannotSupply", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolDangerousGoods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolExWorks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolHarmonizedNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolMinSpend", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolPackSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SolUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="SupOrderLineEntity"/> class.</summary>
		public SupOrderLineEntity():base("SupOrderLineEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SupOrderLineEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupOrderLineEntity(IEntityFields2 fields):base("SupOrderLineEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="SupOrderLineEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SupOrderLineEntity</param>
		public SupOrderLineEntity(IValidator validator):base("SupOrderLineEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="SupOrderLineEntity"/> class.</summary>
		/// <param name="solId">PK value for SupOrderLine which data should be fetched into this SupOrderLine object</param>
		public SupOrderLineEntity(System.String solId):base("SupOrderLineEntity")
		{
			InitClassEmpty(null, null);
			// Setting SolId only assigns the key value; no data is fetched by this constructor.
			this.SolId = solId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="SupOrderLineEntity"/> class.</summary>
		/// <param name="solId">PK value for SupOrderLine which data should be fetched into this SupOrderLine object</param>
		/// <param name="validator">The custom validator object for this SupOrderLineEntity</param>
		public SupOrderLineEntity(System.String solId, IValidator validator):base("SupOrderLineEntity")
		{
			InitClassEmpty(validator, null);
			this.SolId = solId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupOrderLineEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are not written by GetObjectData, so
			// this block reads them back only in the other modes; the two checks must stay the
			// same.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalAmounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity>)info.GetValue("_generalAmounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity>));
				_measurementunit = (MeasurementunitEntity)info.GetValue("_measurementunit", typeof(MeasurementunitEntity));
				if(_measurementunit!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related entities are reattached here after deserialization.
					_measurementunit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderLine = (OrderLineEntity)info.GetValue("_orderLine", typeof(OrderLineEntity));
				if(_orderLine!=null)
				{
					_orderLine.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_supOrder = (SupplierOrderEntity)info.GetValue("_supOrder", typeof(SupplierOrderEntity));
				if(_supOrder!=null)
				{
					_supOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored so that field info can be rebound to the
				// restored fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field value changes, the cached related entity no longer matches it, so
			// it is dropped and the related side is signalled. The FK field is not reset, because
			// it already holds the new value.
			switch((SupOrderLineFieldIndex)fieldIndex)
			{
				case SupOrderLineFieldIndex.MunId:
					// MunId is the FK to Measurementunit, RodId to OrderLine and RspId to
					// SupOrder; a new FK field needs its own case here.
					DesetupSyncMeasurementunit(true, false);
					break;
				case SupOrderLineFieldIndex.RodId:
					DesetupSyncOrderLine(true, false);
					break;
				case SupOrderLineFieldIndex.RspId:
					DesetupSyncSupOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Measurementunit":
					this.Measurementunit = (MeasurementunitEntity)entity;
					break;
				case "OrderLine":
					this.OrderLine = (OrderLineEntity)entity;
					break;
				case "SupOrder":
					this.SupOrder = (SupplierOrderEntity)entity;
					break;
				case "GeneralAmounts":
					// For the one-to-many side, setting a related entity means adding it to the
					// collection, never replacing the collection.
					this.GeneralAmounts.Add((GeneralAmountEntity)entity);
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
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Measurementunit":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunId);
					break;
				case "OrderLine":
					toReturn.Add(Relations.OrderLineEntityUsingRodId);
					break;
				case "SupOrder":
					toReturn.Add(Relations.SupplierOrderEntityUsingRspId);
					break;
				case "GeneralAmounts":
					toReturn.Add(Relations.GeneralAmountEntityUsingSolId);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the answer for null comes from
					// the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Measurementunit":
					SetupSyncMeasurementunit(relatedEntity);
					break;
				case "OrderLine":
					SetupSyncOrderLine(relatedEntity);
					break;
				case "SupOrder":
					SetupSyncSupOrder(relatedEntity);
					break;
				case "GeneralAmounts":
					this.GeneralAmounts.Add((GeneralAmountEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Measurementunit":
					DesetupSyncMeasurementunit(false, true);
					break;
				case "OrderLine":
					DesetupSyncOrderLine(false, true);
					break;
				case "SupOrder":
					DesetupSyncSupOrder(false, true);
					break;
				case "GeneralAmounts":
					// Removal goes through the base class so the GeneralAmount side is also
					// unlinked when signalRelatedEntityManyToOne is true.
					this.PerformRelatedEntityRemoval(this.GeneralAmounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is listed here; GeneralAmounts, though dependent on SolId, are not returned
			// as depending entities by this override.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The referenced unit, order line and supplier order are saved before this line during
			// a recursive save, so their keys exist when MunId, RodId and RspId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_measurementunit!=null)
			{
				toReturn.Add(_measurementunit);
			}
			if(_orderLine!=null)
			{
				toReturn.Add(_orderLine);
			}
			if(_supOrder!=null)
			{
				toReturn.Add(_supOrder);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.GeneralAmounts);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Related data is left out when the entity is marked for deletion, and an empty or
				// never-created GeneralAmounts collection is written as null to keep the payload
				// small. The names written here must match the names read in the deserialization
				// constructor.
				info.AddValue("_generalAmounts", ((_generalAmounts!=null) && (_generalAmounts.Count>0) && !this.MarkedForDeletion)?_generalAmounts:null);
				info.AddValue("_measurementunit", (!this.MarkedForDeletion?_measurementunit:null));
				info.AddValue("_orderLine", (!this.MarkedForDeletion?_orderLine:null));
				info.AddValue("_supOrder", (!this.MarkedForDeletion?_supOrder:null));
			}
			// The base class is called last and in every optimization mode; it serializes the
			// fields themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SupOrderLineRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GeneralAmount' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralAmounts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current SolId. For a new entity with no key yet, the
			// value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralAmountFields.SolId, null, ComparisonOperator.Equal, this.SolId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Measurementunit' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMeasurementunit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// With MunId null the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OrderLine' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.RodId, null, ComparisonOperator.Equal, this.RodId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SupplierOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupOrderLineEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base collections go first. AddToMemberEntityCollectionsQueue,
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// enqueue and dequeue in the same order, or collections get assigned to the wrong
			// members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._generalAmounts);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._generalAmounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but is empty still counts as populated here.
			toReturn |=(this._generalAmounts != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection. When it is false, null is queued so
			// the positions still line up with the reading side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralAmountEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys are the navigator names also used in SetRelatedEntityProperty and
			// GetRelationsForField; an unloaded relation is stored as null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Measurementunit", _measurementunit);
			toReturn.Add("OrderLine", _orderLine);
			toReturn.Add("SupOrder", _supOrder);
			toReturn.Add("GeneralAmounts", _generalAmounts);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _measurementunit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMeasurementunit(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base call because that call still needs the current
			// instance to unsubscribe and to signal the "SupOrderLines" side.
			this.PerformDesetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", StaticSupOrderLineRelations.MeasurementunitEntityUsingMunIdStatic, true, signalRelatedEntity, "SupOrderLines", resetFKFields, new int[] { (int)SupOrderLineFieldIndex.MunId } );
			_measurementunit = null;
		}

		/// <summary> setups the sync logic for member _measurementunit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMeasurementunit(IEntityCore relatedEntity)
		{
			if(_measurementunit!=relatedEntity)
			{
				// The old entity is detached first, with the related side notified and MunId
				// reset, before the new one is attached. The reference check above avoids
				// detaching and reattaching the same instance.
				DesetupSyncMeasurementunit(true, true);
				_measurementunit = (MeasurementunitEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", StaticSupOrderLineRelations.MeasurementunitEntityUsingMunIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMeasurementunitPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _orderLine</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderLine(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _orderLine, new PropertyChangedEventHandler( OnOrderLinePropertyChanged ), "OrderLine", StaticSupOrderLineRelations.OrderLineEntityUsingRodIdStatic, true, signalRelatedEntity, "SupOrderLines", resetFKFields, new int[] { (int)SupOrderLineFieldIndex.RodId } );
			_orderLine = null;
		}

		/// <summary> setups the sync logic for member _orderLine</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderLine(IEntityCore relatedEntity)
		{
			if(_orderLine!=relatedEntity)
			{
				// Same detach-then-attach order as for Measurementunit, with RodId as the FK
				// reset.
				DesetupSyncOrderLine(true, true);
				_orderLine = (OrderLineEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _orderLine, new PropertyChangedEventHandler( OnOrderLinePropertyChanged ), "OrderLine", StaticSupOrderLineRelations.OrderLineEntityUsingRodIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOrderLinePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _supOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _supOrder, new PropertyChangedEventHandler( OnSupOrderPropertyChanged ), "SupOrder", StaticSupOrderLineRelations.SupplierOrderEntityUsingRspIdStatic, true, signalRelatedEntity, "SupOrderLines", resetFKFields, new int[] { (int)SupOrderLineFieldIndex.RspId } );
			_supOrder = null;
		}

		/// <summary> setups the sync logic for member _supOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupOrder(IEntityCore relatedEntity)
		{
			if(_supOrder!=relatedEntity)
			{
				// Same detach-then-attach order, with RspId as the FK reset.
				DesetupSyncSupOrder(true, true);
				_supOrder = (SupplierOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _supOrder, new PropertyChangedEventHandler( OnSupOrderPropertyChanged ), "SupOrder", StaticSupOrderLineRelations.SupplierOrderEntityUsingRspIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSupOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SupOrderLineEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created. Fields must
			// exist before InitClassMembers runs injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static SupOrderLineRelations Relations
		{
			// A new relations object is created on every access, so repeated use allocates each
			// time.
			get	{ return new SupOrderLineRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralAmount' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralAmounts
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "GeneralAmounts"; a misspelled name would throw here.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralAmountEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralAmounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAmountEntity, 0, null, null, null, null, "GeneralAmounts", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Measurementunit' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunit
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MeasurementunitEntityFactory))),	(IEntityRelation)GetRelationsForField("Measurementunit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "Measurementunit", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderLine' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderLine
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))),	(IEntityRelation)GetRelationsForField("OrderLine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLine", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SupplierOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupOrder
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))),	(IEntityRelation)GetRelationsForField("SupOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupOrder", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> To navigate folders, use the character '\\'. </remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>			
		/// <remarks> The data returned will be schema bound, ie if the entity inherits from another entity, it will return the properties of both this
		/// entity and the entity it inherits from. To navigate folders, use the character '\\'. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}		
		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of custom properties (value).</summary>
		/// <remarks> To navigate folders, use the character '\\'.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a dictionary of custom properties (value).</summary>			
		/// <remarks> The data returned will be schema bound, ie if the entity inherits from another entity, it will return the properties of both this
		/// entity and the entity it inherits from. To navigate folders, use the character '\\'.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}		

		/// <summary> The CmpId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."CMP_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3 the corresponding .NET type is System.String which has a fixed length of true.<br/></remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.CmpId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.CmpId, value); }
		}
		/// <summary> The CurId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."CUR_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3 the corresponding .NET type is System.String which has a fixed length of true.<br/></remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.CurId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.CurId, value); }
		}
		/// <summary> The DglId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."DGL_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2 the corresponding .NET type is System.String which has a fixed length of true.<br/></remarks>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.DglId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.DglId, value); }
		}
		/// <summary> The McaOrder property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."MCA_ORDER"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int32> McaOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupOrderLineFieldIndex.McaOrder, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.McaOrder, value); }
		}
		/// <summary> The McaPartDesc property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."MCA_PART_DESC"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50 the corresponding .NET type is System.String which has a fixed length of false.<br/></remarks>
		public virtual System.String McaPartDesc
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.McaPartDesc, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.McaPartDesc, value); }
		}
		/// <summary> The McaPartId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."MCA_PART_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20 the corresponding .NET type is System.String which has a fixed length of false.<br/></remarks>
		public virtual System.String McaPartId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.McaPartId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.McaPartId, value); }
		}
		/// <summary> The MunId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."MUN_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3 the corresponding .NET type is System.String which has a fixed length of true.<br/></remarks>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.MunId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.MunId, value); }
		}
		/// <summary> The RodDiscount property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."ROD_DISCOUNT"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 7, 0, 0<br/></remarks>
		public virtual Nullable<System.Decimal> RodDiscount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SupOrderLineFieldIndex.RodDiscount, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.RodDiscount, value); }
		}
		/// <summary> The RodId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."ROD_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20 the corresponding .NET type is System.String which has a fixed length of false.<br/></remarks>
		public virtual System.String RodId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.RodId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.RodId, value); }
		}
		/// <summary> The Rowguid property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SupOrderLineFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.Rowguid, value); }
		}
		/// <summary> The RspId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."RSP_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20 the corresponding .NET type is System.String which has a fixed length of false.<br/></remarks>
		public virtual System.String RspId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.RspId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.RspId, value); }
		}
		/// <summary> The SolCannotSupply property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_CANNOTSUPPLY"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int32> SolCannotSupply
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupOrderLineFieldIndex.SolCannotSupply, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolCannotSupply, value); }
		}
		/// <summary> The SolDangerousGoods property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_DANGEROUSGOODS"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/></remarks>
		public virtual Nullable<System.Boolean> SolDangerousGoods
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SupOrderLineFieldIndex.SolDangerousGoods, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolDangerousGoods, value); }
		}
		/// <summary> The SolExWorks property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_EXWORKS"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int32> SolExWorks
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupOrderLineFieldIndex.SolExWorks, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolExWorks, value); }
		}
		/// <summary> The SolHarmonizedNumber property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_HARMONIZEDNUMBER"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30 the corresponding .NET type is System.String which has a fixed length of true.<br/></remarks>
		public virtual System.String SolHarmonizedNumber
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.SolHarmonizedNumber, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolHarmonizedNumber, value); }
		}
		/// <summary> The SolId property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20 the corresponding .NET type is System.String which has a fixed length of false.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, field is read-only</remarks>
		public virtual System.String SolId
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.SolId, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolId, value); }
		}
		/// <summary> The SolMinSpend property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_MINSPEND"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int32> SolMinSpend
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupOrderLineFieldIndex.SolMinSpend, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolMinSpend, value); }
		}
		/// <summary> The SolNotes property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_NOTES"<br/>Table field type characteristics (type, precision, scale, length): NText, 1073741823, 0, 0 the corresponding .NET type is System.String which has a fixed length of false.<br/></remarks>
		public virtual System.String SolNotes
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.SolNotes, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolNotes, value); }
		}
		/// <summary> The SolPackSize property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_PACKSIZE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20 the corresponding .NET type is System.String which has a fixed length of false.<br/></remarks>
		public virtual System.String SolPackSize
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.SolPackSize, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolPackSize, value); }
		}
		/// <summary> The SolUnitPrice property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_UNITPRICE"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0<br/></remarks>
		public virtual Nullable<System.Decimal> SolUnitPrice
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SupOrderLineFieldIndex.SolUnitPrice, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolUnitPrice, value); }
		}
		/// <summary> The SolUnits property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_UNITS"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int32> SolUnits
		{
			get { return (Nullable<System.Int32>)GetValue((int)SupOrderLineFieldIndex.SolUnits, false); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolUnits, value); }
		}
		/// <summary> The SolUpdatedBy property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_UPDATEDBY"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3 the corresponding .NET type is System.String which has a fixed length of true.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, field is read-only</remarks>
		public virtual System.String SolUpdatedBy
		{
			get { return (System.String)GetValue((int)SupOrderLineFieldIndex.SolUpdatedBy, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolUpdatedBy, value); }
		}
		/// <summary> The SolUpdatedOn property of the Entity SupOrderLine<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupOrderLine"."SOL_UPDATEDON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, field is read-only</remarks>
		public virtual System.DateTime SolUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SupOrderLineFieldIndex.SolUpdatedOn, true); }
			set	{ SetValue((int)SupOrderLineFieldIndex.SolUpdatedOn, value); }
		}
		/// <summary> The BaseUnitPrice property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal BaseUnitPrice { get; set; }
		/// <summary> The SubTotal property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal SubTotal { get; set; }
		/// <summary> The SubTotalWithDiscount property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal SubTotalWithDiscount { get; set; }
		/// <summary> The ConvertedSubTotal property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal ConvertedSubTotal { get; set; }
		/// <summary> The ConvertedSubTotalWithDiscount property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal ConvertedSubTotalWithDiscount { get; set; }
		/// <summary> The UnitPrice property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal UnitPrice { get; set; }
		/// <summary> The UnitPriceWithDiscount property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal UnitPriceWithDiscount { get; set; }
		/// <summary> The ConvertedUnitPrice property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal ConvertedUnitPrice { get; set; }
		/// <summary> The ConvertedUnitPriceWithDiscount property of the Entity SupOrderLine<br/><br/></summary>	
		public decimal ConvertedUnitPriceWithDiscount { get; set; }

		/// <summary> Represents the navigator which is mapped onto the association 'GeneralAmountEntity.SupOrderLine - SupOrderLine.SolId (1:n)'</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralAmountEntity))] 
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralAmountEntity> GeneralAmounts { get { return GetOrCreateEntityCollection<GeneralAmountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralAmountEntityFactory>("SupOrderLine", true, false, ref _generalAmounts); } }

		/// <summary> Represents the navigator which is mapped onto the association 'SupOrderLine.Measurementunit - Measurementunit.MunId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity Measurementunit { get { return _measurementunit; }
			// During deserialization only the local sync is set up. Going through the navigator
			// there would signal related entities that are still half restored.
			set { if(base.IsDeserializing) { SetupSyncMeasurementunit(value); } else { SetSingleRelatedEntityNavigator(value, "SupOrderLines", "Measurementunit", _measurementunit, true); } } }
		/// <summary> Represents the navigator which is mapped onto the association 'SupOrderLine.OrderLine - OrderLine.RodId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual OrderLineEntity OrderLine { get { return _orderLine; }
			set { if(base.IsDeserializing) { SetupSyncOrderLine(value); } else { SetSingleRelatedEntityNavigator(value, "SupOrderLines", "OrderLine", _orderLine, true); } } }
		/// <summary> Represents the navigator which is mapped onto the association 'SupOrderLine.SupOrder - SupplierOrder.RspId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SupplierOrderEntity SupOrder { get { return _supOrder; }
			set { if(base.IsDeserializing) { SetupSyncSupOrder(value); } else { SetSingleRelatedEntityNavigator(value, "SupOrderLines", "SupOrder", _supOrder, true); } } }
		#endregion


		/// <summary> Gets the inheritance hierarchy type of the entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the type of the entity, as a number. When the returned value is negative, this entity is a subtype. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity; } }

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is raised when validation changes on this entity.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Sets the IsValid flag of this entity according to the current state of the validation rules
		/// </summary>
		public Boolean IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of the flag, so repeated
				// validation with the same outcome raises no event.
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
		/// Executes the validation rules for the fields in this entity.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. Rules run
			// in dictionary order, and a later failing rule for the same key overwrites the
			// earlier message.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{

				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is registered without replacing other field errors, and the
					// property change notification lets bound UI show it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided by the full error set, not just by the rules run above, so an
			// entity with a leftover error stays invalid even when every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields when an entity is about to be saved.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so a locator
			// with no IContextUserService registration makes every automatically audited save
			// fail.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// "UpdatedBy" or "UpdatedOn" is stamped; on this entity those are SolUpdatedBy and
			// SolUpdatedOn. No field in this entity ends in "CreatedBy" or "CreatedOn", so the
			// create branch stamps nothing here.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					#region " create "

					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched instead of writing
						// null into a not-nullable column.
						if (user.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}

					// DateTime.Now is local server time, not UTC, and each field reads the clock
					// separately, so two stamped fields can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
				}
					#endregion

					#region " modified "

				// This block sits outside the IsNew check, so inserts and updates are both
				// stamped.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
			}
			#endregion
		}

		/// <summary>
		/// This will indicate whether to set default audit fields or not. If set to true you should set the audit manually
        /// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline. Audit fields are filled first so that validation sees the stamped
		/// SolUpdatedBy/SolUpdatedOn values, then validation runs, and only a valid new entity gets
		/// a generated key. Moving key generation above validation would consume identifiers for
		/// saves that are then rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, nothing stamps the audit fields, so the caller must
            // set SolUpdatedBy and SolUpdatedOn itself; both are mapped as not nullable.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // ValidateThis only adds errors and never clears them, so errors set earlier through
            // SetEntityFieldError or SetRelatedEntityFieldError also block the save here.
            if (!ValidateThis())
            {
                var failedValidationResult = new StringBuilder();
                // All per-field error texts are joined, each on its own line, so the exception
                // message lists every failing field rather than only the first.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        failedValidationResult.Append(System.Environment.NewLine);
                        failedValidationResult.Append(error.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + failedValidationResult, this);

            }

			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. A key that was assigned, even an empty string, is kept as it is, and
			// composite or non-string keys are never filled here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its identifier
                            // scheme; when it does not, the key stays null and the save goes ahead
                            // with that value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = identifier;
                            }
                        }
                    }
				}
			}
		}

		/// <summary>
		/// Set Field name in the Field Collection as invalid
		/// </summary>
		/// <param name="fieldname">The name of the field in the Field Collection</param>
		/// <param name="result">Description of the error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets related entities or callers attach an error to a field of this entity. Until it
			// is cleared, the error makes ValidateThis return false and blocks OnBeforeEntitySave.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #region Member names
        /// <summary>
        /// String values which denote the names of the members of this entity.
        /// </summary>
        public static class MemberNames
		{
			/// <summary>
			/// The name of the Measurementunit member
			/// </summary>
			public static readonly string Measurementunit = "Measurementunit";

			/// <summary>
			/// The name of the OrderLine member
			/// </summary>
			public static readonly string OrderLine = "OrderLine";

			/// <summary>
			/// The name of the SupOrder member
			/// </summary>
			public static readonly string SupOrder = "SupOrder";

			/// <summary>
			/// The name of the GeneralAmounts member
			/// </summary>
			public static readonly string GeneralAmounts = "GeneralAmounts";
        }
		#endregion
	}
}
