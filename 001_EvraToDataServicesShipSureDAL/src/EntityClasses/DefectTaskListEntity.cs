using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'dt_DefectTaskList'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class DefectTaskListEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Created lazily by the DefectTaskWorkOrders getter, so it stays null until that property
		/// or deserialization touches it; code that reads the field directly must allow for null.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskWorkOrderEntity>	_defectTaskWorkOrders;
		private VesselEntity _vessel;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the public getters
		/// return these same dictionaries, so a change through them affects all instances.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity; it starts false and only ValidateThis changes it, so a
		/// new entity reads as invalid until validated.
		/// </summary>
		private bool _isValid;
		#endregion
		
		#region Statics
		static DefectTaskListEntity()
		{
			// Runs once per type before first use, so CustomProperties and FieldsCustomProperties
			// are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion


        /// <summary>
        /// Maps a field name to a rule that returns an error message, or null or empty when the
        /// field passes. Nothing shown adds rules, so ValidateThis checks only errors already
        /// recorded for the fields.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();



		/// <summary> CTor</summary>
		public DefectTaskListEntity()
			: base("DefectTaskListEntity")
		{
			// A null fields argument makes InitClassEmpty create the default field set.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity, instead of using the default created fields object. Only use in framework code!</param>
		public DefectTaskListEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("DefectTaskListEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectTaskListEntity</param>
		public DefectTaskListEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("DefectTaskListEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="dtlId">PK value for DefectTaskList which data should be fetched into this DefectTaskList object</param>
		public DefectTaskListEntity(System.String dtlId) : base("DefectTaskListEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is loaded here, so the other fields stay empty
			// until a fetch fills them.
			this.DtlId = dtlId;
		}
		/// <summary> CTor</summary>
		/// <param name="dtlId">PK value for DefectTaskList which data should be fetched into this DefectTaskList object</param>
		/// <param name="validator">The custom validator object for this DefectTaskListEntity</param>
		public DefectTaskListEntity(System.String dtlId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("DefectTaskListEntity")
		{
			InitClassEmpty(validator, null);
			this.DtlId = dtlId;
		}
		
		/// <summary> Private CTor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification="The security methods called are application tier anyway. Further, there are limited ways an external developer can call this .ctor")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected DefectTaskListEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            // Field initializers do not run for this constructor, so the rule dictionary is
            // created again here; without it ValidateThis would throw on a deserialized entity.
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// In fast mode the related data is not written by GetObjectData, so it must not be
			// read back here either; both sides have to make the same check.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_defectTaskWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskWorkOrderEntity>)info.GetValue("_defectTaskWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskWorkOrderEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Hooks the vessel's save event again, because event subscriptions are not
					// carried across serialization.
					_vessel.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				// Runs after the related members are restored, so the fix-up can use them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the hashtables with custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlEstimatedCompletionDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlTaskName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DtlUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		/// <summary>Will perform a desync action for the property which represents the related entity mapped on the field fieldIndex. The opposite property is also updated.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to the VesId foreign key makes the loaded Vessel stale, so it is detached;
			// the other foreign key fields are left to the base class.
			switch((DefectTaskListFieldIndex)fieldIndex)
			{
				case DefectTaskListFieldIndex.VesId:
					// FIELD: VesId -> EntityProperty : Vessel.DefectTaskLists / Many2One
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a strongly typed related entity</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set - can be null</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "DefectTaskWorkOrders":
					// Adds to the collection rather than replacing it, so calling this repeatedly
					// accumulates work orders.
					this.DefectTaskWorkOrders.Add((DefectTaskWorkOrderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets relations allowed for the field with the fieldName specified. </summary>
		/// <param name="fieldName">Name of the field for which the valid relations have to be returned.</param>
		/// <returns>RelationCollection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Each call returns a new collection, so callers may change it without affecting other
			// calls.
			return DefectTaskListEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets relations allowed for the field with the fieldName specified. Static version.</summary>
		/// <param name="fieldName">Name of the field for which the valid relations have to be returned.</param>
		/// <returns>relationcollection with valid relations for this field</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(DefectTaskListEntity.Relations.VesselEntityUsingVesId);
					break;
				case "DefectTaskWorkOrders":
					toReturn.Add(DefectTaskListEntity.Relations.DefectTaskWorkOrderEntityUsingDtlId);
					break;
				// An unknown name gives an empty collection, not an exception; callers that index
				// [0] would fail on it.
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if all relations of this entity are mapped on real FK mappings. Is used to check if for a relation a PK  /FK switch has to be made.</summary>
		/// <param name="propertyName">Name of the OneToOne / OneToMany / ManyToOne / ManyToMany relation for this entity.</param>
		/// <returns>true if we have to switch PK/FK fields for this particular entity type when this entity is used in a new related entity, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the count stays 0 and the result
					// comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which looks up to the entity to set. May not be null or empty.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "DefectTaskWorkOrders":
					this.DefectTaskWorkOrders.Add((DefectTaskWorkOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which looks up to the entity to unset. May not be null or empty.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Removing the vessel also resets VesId, unlike the desync after a foreign key
					// change.
					DesetupSyncVessel(false, true);
					break;
				case "DefectTaskWorkOrders":
					this.PerformRelatedEntityRemoval(this.DefectTaskWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of all entities this entity has a relationship with, which have to be persisted to be able to save this entity.</summary>
		/// <returns>A collection of all entities this entity has a relationship with, which have to be persisted to be able to save this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Empty because nothing this entity points at must be saved after it; the vessel is
			// returned by GetDependentRelatedEntities instead.
			return toReturn;
		}
		/// <summary>Gets a collection of all entities this entity has a relationship with, which depend on this entity.</summary>
		/// <returns>A collection of all entities this entity has a relationship with, which depend on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_vessel!=null)
			{
				// The vessel is saved before this entity so that VesId can be filled from it.
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		/// <summary>Gets an ArrayList with all the member EntityCollections in this Entity, usefull for iterations. Internal use only.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.DefectTaskWorkOrders);
			return toReturn;
		}
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		/// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception> 
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification="The security methods called are application tier anyway. Further, there are limited ways an external developer can call this method")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, is written as null to
				// keep the serialized data small; the deserializing constructor accepts null for
				// it.
				info.AddValue("_defectTaskWorkOrders", ((_defectTaskWorkOrders!=null) && (_defectTaskWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectTaskWorkOrders:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// Base data is written in every mode, including fast mode, where the related members
			// are skipped.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns an ordered list of all relations the Entity of Type 'DefectTaskList' has, including any possible inherited relations.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectTaskListRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves the related entity of type 'DefectTaskWorkOrderEntity' using a relation of type '1:n'</summary>
		/// <returns>A bucket with relation informations which can be used in a predicateexpression in a query.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectTaskWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on the current DtlId; if DtlId is still null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.DefectTaskWorkOrderFields.DtlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DtlId));
			return bucket;
		}
		/// <summary> Retrieves the related entity of type 'VesselEntity' using a relation of type 'm:1'</summary>
		/// <returns>A bucket with relation informations which can be used in a predicateexpression in a query.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for the entity this collection works for.</summary>
		/// <returns>The created EntityFactory</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectTaskListEntityFactory));
		}
		/// <summary>Adds the member entity collections queue with all EntityCollections of this entity, recursively, and in the right order: child entity collection first, then parent.</summary>
		/// <param name="collectionsQueue">Queue to put collections onto. </param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: base collections first, then this one.
			collectionsQueue.Enqueue(this._defectTaskWorkOrders);
		}
		/// <summary>Gets the datacontainers with member entity collections of this entity and puts it onto the collectionsqueue specified.</summary>
		/// <param name="collectionsQueue">the queue to remove the next container from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued, so both
			// methods must change together.
			this._defectTaskWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskWorkOrderEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has the EntityCollections populated with data, called from
		/// the Framework</summary>
		/// <returns>true if has populated EntityCollections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection object exists, even if it holds no items.
			toReturn |= this._defectTaskWorkOrders != null;
			return toReturn || base.HasPopulatedMemberEntityCollections(); 
		}
		/// <summary>Creates the member entity collections queue, which contains all entity collections which are member of this entity or any of its sub-entity collections, recursively</summary>
		/// <param name="collectionsQueue">Queue to put collections onto</param>
		/// <param name="requiredQueue">The queue containing the bools which indicate whether a collection must be created instead of reused.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection from requiredQueue; a false flag queues null so that
			// positions in the queue still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectTaskWorkOrderEntityFactory))) : null);
		}
		/// <summary>Gets all related data objects which are directly related from this entity</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("DefectTaskWorkOrders", _defectTaskWorkOrders);
			return toReturn;
		}

		/// <summary> Initializes all class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code regions so that injected members are
			// available there.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new System.ComponentModel.PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectTaskListRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DefectTaskLists", resetFKFields, new int[] { (int)DefectTaskListFieldIndex.VesId });
			// Cleared after the framework call, which still needs the old instance to unhook its
			// handler.
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same vessel again does nothing, which avoids hooking the
			// property-changed handler twice.
			if(_vessel!=relatedEntity)
			{
				// The previous vessel is released and VesId reset before the new one is linked.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new System.ComponentModel.PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectTaskListRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectTaskListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before the validator and the class members, because both work on
			// the field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Methods

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
