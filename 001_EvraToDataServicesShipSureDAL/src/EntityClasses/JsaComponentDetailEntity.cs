using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using Microsoft.Practices.ServiceLocation;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'JsaComponentDetail'.<br/><br/></summary>
	[Serializable]
	public class JsaComponentDetailEntity : CommonEntityBase
	{
		public static class MemberNames
		{
			public static readonly string JsaJobDetail = @"JsaJobDetail";
			public static readonly string WorkOrder = @"WorkOrder";
			public static readonly string WorkOrderHistory = @"WorkOrderHistory";
			public static readonly string Vesparticular = @"Vesparticular";


		}

		private JsaJobDetailEntity _jsaJobDetail;
		private WorkOrderEntity _workOrder;
		private WorkOrderHistoryEntity _workOrderHistory;
		private VesparticularEntity _vesparticular;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static JsaComponentDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

	    readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public JsaComponentDetailEntity() : base("JsaComponentDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaComponentDetailEntity(IEntityFields2 fields) : base("JsaComponentDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsaComponentDetailEntity</param>
		public JsaComponentDetailEntity(IValidator validator) : base("JsaComponentDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="jcdId">PK value for JsaComponentDetail which data should be fetched into this JsaComponentDetail object</param>
		public JsaComponentDetailEntity(System.String jcdId) : base("JsaComponentDetailEntity")
		{
			InitClassEmpty(null, null);
			this.JcdId = jcdId;
		}

		/// <summary> CTor</summary>
		/// <param name="jcdId">PK value for JsaComponentDetail which data should be fetched into this JsaComponentDetail object</param>
		/// <param name="validator">The custom validator object for this JsaComponentDetailEntity</param>
		public JsaComponentDetailEntity(System.String jcdId, IValidator validator) : base("JsaComponentDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.JcdId = jcdId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected JsaComponentDetailEntity(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		    _validationRules = new Dictionary<string, Func<string>>();
            
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(this._jsaJobDetail!=null)
				{
					this._jsaJobDetail.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(this._workOrder!=null)
				{
					this._workOrder.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(this._workOrderHistory!=null)
				{
					this._workOrderHistory.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed, but replacement fields aren't set yet. For example, a E1 entity with a single PK field 'E1Id', which is also an FK field to an E2 entity
		/// will perform a desync action on that E2 instance when E1Id is set to a new value, as the new E1Id value can result in a new related entity being set. This method will
		/// perform that action.</summary>
		/// <param name="fieldIndex">Index of the field which is to be synched.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((JsaComponentDetailFieldIndex)fieldIndex)
			{
				case JsaComponentDetailFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JsaComponentDetailFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case JsaComponentDetailFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case JsaComponentDetailFieldIndex.PwoId:
					DesetupSyncWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
        }
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets the relations collection for a field which points to another entity</summary>
		/// <param name="fieldName">Name of the private member that holds the value for the field</param>
		/// <returns>The Relations collection with the relations to the related entity's definitions</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return JsaComponentDetailEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "JsaJobDetail":
					relations.Add(JsaComponentDetailEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "WorkOrder":
					relations.Add(JsaComponentDetailEntity.Relations.WorkOrderEntityUsingPwoId);
					break;
				case "WorkOrderHistory":
					relations.Add(JsaComponentDetailEntity.Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "Vesparticular":
					relations.Add(JsaComponentDetailEntity.Relations.VesparticularEntityUsingPtrId);
					break;
			}

			return relations;
		}

		/// <summary>Check for one-way relations when a lazy loaded relation has no PK value specified yet. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the related entity has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation for which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
			default:
					break;
			}
		}
		
		/// <summary> Collects all the lists of entities this entity has a relation with where this entity is on the 'One' side. This also includes
		/// partitioned relations. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Collects all the entities this entity has a relation with where this entity is on the 'Many' side. This also includes
		/// partitioned relations. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._jsaJobDetail!=null)
			{
				toReturn.Add(this._jsaJobDetail);
			}
			if(this._workOrder!=null)
			{
				toReturn.Add(this._workOrder);
			}
			if(this._workOrderHistory!=null)
			{
				toReturn.Add(this._workOrderHistory);
			}
			if(this._vesparticular!=null)
			{
				toReturn.Add(this._vesparticular);
			}
			return toReturn;
		}

		/// <summary> Returns the list of EntityCollections present in this entity, to provide with a method to loop over the collections.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Adds the related entities to the serialization info for non-optimized (slow) serialization.</summary>
		/// <returns></returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Implementation of the routine which returns all relations of this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaComponentDetailRelations().GetAllRelations();
		}

		#region Custom Relation Properties
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'JsaJobDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'WorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'WorkOrderHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.PwhId, null, ComparisonOperator.Equal, this.PwhId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}
		#endregion


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaComponentDetailEntityFactory));
		}
		
		
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false
				|| base.HasPopulatedMemberEntityCollections()
			);
		}

		/// <summary>The the queue which is filled with the member entity collections to load in parallel in a prefetch path.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, by name. This is used by the DataAccessAdapter to store all related data which is already fetched, so it won't be refetched.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("WorkOrder", _workOrder);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("Vesparticular", _vesparticular);
			return toReturn;
		}




		#region Class Member Methods
			/// <summary>
			/// Initializes the class members
			/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion

		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JcdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JcdUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Custom Methods
		/// <summary> Desynchronizes the related entity of type 'JsaJobDetail' which is related to this entity with a 1:1 relation, using the information in the FK field(s) of the related entity.</summary>
		/// <param name="signalRelatedEntity">if true it will notify the other end of this 1:1 relation by marking the relation property as dirty</param>
		/// <param name="resetFKFields">if true it will set the FK fields related to this entity to their defaults</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticJsaComponentDetailRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaComponentDetails", resetFKFields, new int[] { (int)JsaComponentDetailFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
		
		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			if(_jsaJobDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncJsaJobDetail(true, true);
			_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticJsaComponentDetailRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] { } );
		}
		
		/// <summary> Event handler for PropertyChangedEvent. Is used to synchronize related entities, when a property is changed which is the PK in this entity, but is an FK in a related entity</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		
		/// <summary> Desynchronizes the related entity of type 'WorkOrder' which is related to this entity with a 1:1 relation, using the information in the FK field(s) of the related entity.</summary>
		/// <param name="signalRelatedEntity">if true it will notify the other end of this 1:1 relation by marking the relation property as dirty</param>
		/// <param name="resetFKFields">if true it will set the FK fields related to this entity to their defaults</param>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", StaticJsaComponentDetailRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "JsaComponentDetails", resetFKFields, new int[] { (int)JsaComponentDetailFieldIndex.PwoId } );
			_workOrder = null;
		}
		
		/// <summary> setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			if(_workOrder==relatedEntity)
			{
				return;
			}		
			DesetupSyncWorkOrder(true, true);
			_workOrder = (WorkOrderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", StaticJsaComponentDetailRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] { } );
		}
		
		/// <summary> Event handler for PropertyChangedEvent. Is used to synchronize related entities, when a property is changed which is the PK in this entity, but is an FK in a related entity</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		
		/// <summary> Desynchronizes the related entity of type 'WorkOrderHistory' which is related to this entity with a 1:1 relation, using the information in the FK field(s) of the related entity.</summary>
		/// <param name="signalRelatedEntity">if true it will notify the other end of this 1:1 relation by marking the relation property as dirty</param>
		/// <param name="resetFKFields">if true it will set the FK fields related to this entity to their defaults</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticJsaComponentDetailRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "JsaComponentDetails", resetFKFields, new int[] { (int)JsaComponentDetailFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory==relatedEntity)
			{
				return;
			}		
			DesetupSyncWorkOrderHistory(true, true);
			_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", StaticJsaComponentDetailRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] { } );
		}
		
		/// <summary> Event handler for PropertyChangedEvent. Is used to synchronize related entities, when a property is changed which is the PK in this entity, but is an FK in a related entity</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}
		
		/// <summary> Desynchronizes the related entity of type 'Vesparticular' which is related to this entity with a 1:1 relation, using the information in the FK field(s) of the related entity.</summary>
		/// <param name="signalRelatedEntity">if true it will notify the other end of this 1:1 relation by marking the relation property as dirty</param>
		/// <param name="resetFKFields">if true it will set the FK fields related to this entity to their defaults</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticJsaComponentDetailRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "JsaComponentDetails", resetFKFields, new int[] { (int)JsaComponentDetailFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular==relatedEntity)
			{
				return;
			}		
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticJsaComponentDetailRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
		}
		
		/// <summary> Event handler for PropertyChangedEvent. Is used to synchronize related entities, when a property is changed which is the PK in this entity, but is an FK in a related entity</summary>
		/// <param name="sender">the object sending the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaComponentDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

		
			OnInitialized();
		}






		#endregion
		
		/// <summary> Returns an instance of the class which contains the relation definitions</summary>
		public static JsaComponentDetailRelations Relations
		{
			get { return new JsaComponentDetailRelations(); }
		}


		/// <summary> Gets a dictionary, containing the custom properties for the entity itself, stored with the name of the custom property as the key</summary>
		public static Dictionary<String, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary> Retrieves the related entity of type 'JsaJobDetail', using a relation of type '1:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary> Retrieves the related entity of type 'WorkOrder', using a relation of type '1:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary> Retrieves the related entity of type 'WorkOrderHistory', using a relation of type '1:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary> Retrieves the related entity of type 'Vesparticular', using a relation of type '1:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Gets a dictionary, containing the custom properties for this class, stored with the name of the custom property as the key</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtable
        [Browsable(false), XmlIgnore]
		protected override Dictionary<String, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets a dictionary, containing a dictionary for every field of this entity. In that dictionary is then the key-value combination of the custom property name and the custom property value</summary>
		public static Dictionary<String, Dictionary<String, String>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets a dictionary, containing a dictionary for every field of this entity. In that dictionary is then the key-value combination of the custom property name and the custom property value</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START FieldsCustomPropertyHashtable
        [Browsable(false), XmlIgnore]
		protected override Dictionary<String, Dictionary<String, String>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary> The JcdDeleted property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual Nullable<System.Boolean> JcdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaComponentDetailFieldIndex.JcdDeleted, false); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.JcdDeleted, value); }
		}

		/// <summary> The JcdId property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String JcdId
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.JcdId, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.JcdId, value); }
		}

		/// <summary> The JcdUpdatedBy property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String JcdUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.JcdUpdatedBy, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.JcdUpdatedBy, value); }
		}

		/// <summary> The JcdUpdatedOn property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.DateTime JcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaComponentDetailFieldIndex.JcdUpdatedOn, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.JcdUpdatedOn, value); }
		}

		/// <summary> The JcdUpdatedSite property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String JcdUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.JcdUpdatedSite, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.JcdUpdatedSite, value); }
		}

		/// <summary> The JjdId property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.JjdId, value); }
		}

		/// <summary> The PtrId property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.PtrId, value); }
		}

		/// <summary> The PwhId property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.PwhId, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.PwhId, value); }
		}

		/// <summary> The PwoId property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)JsaComponentDetailFieldIndex.PwoId, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.PwoId, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaComponentDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaComponentDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaComponentDetailFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set { if(base.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaComponentDetails", "JsaJobDetail", _jsaJobDetail, true); 
				}
			} 
		}
		
		/// <summary> Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaComponentDetails", "WorkOrder", _workOrder, true); 
				}
			} 
		}
		
		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaComponentDetails", "WorkOrderHistory", _workOrderHistory, true); 
				}
			} 
		}
		
		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaComponentDetails", "Vesparticular", _vesparticular, true); 
				}
			} 
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {	return false;}
		}
		
		/// <summary>Returns the entity type value of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaComponentDetailEntity;}
		}

	#region AD-HOC CODE
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMetaData

	    protected override void OnInitialized()
	    {
	        base.OnInitialized();
	    }
    #region Validation
        /// <summary>
        /// State of the object's validation
        /// </summary>
        public event EventHandler ValidationChanged;

        bool _isValid = false;
        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if(_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                        ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validates the state of the current object
        /// </summary>
        /// <returns>
        /// Boolean value indicating whether the object is in a valid
        /// state or no
        /// </returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }


        #region Set Common Fields
        void SetAuditFields()
        {
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }
        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        /// <value>
        /// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Performs some tasks on each business entity before the persistence mechanism is triggered
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //Do not inject values when saving from an import process
            if (!ByPassAutoAuditing)
                SetAuditFields();


            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in base.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue == null)
                        {
                            IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var nextValue = pkGenerator.GeneratePrimaryKey(this);
                                ((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue = nextValue;
                            }
                        }
                    }
                }
            }



        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

    #endregion

	// __LLBLGENPRO_USER_CODE_REGION_END
	#endregion
	}
}
