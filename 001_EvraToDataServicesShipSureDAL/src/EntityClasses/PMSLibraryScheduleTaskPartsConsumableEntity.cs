using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PMSLibraryScheduleTaskPartsConsumable'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class PMSLibraryScheduleTaskPartsConsumableEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.PmslibraryPartsConsumableEntity _pmslibraryPartsConsumable;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity _pMSLibraryScheduleTask;
		
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules =
			new System.Collections.Generic.Dictionary<string, Func<string>>();

		#region Static Constructor
		static PMSLibraryScheduleTaskPartsConsumableEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion



		/// <summary> CTor</summary>
		public PMSLibraryScheduleTaskPartsConsumableEntity():base("PMSLibraryScheduleTaskPartsConsumableEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryScheduleTaskPartsConsumableEntity(IEntityFields2 fields):base("PMSLibraryScheduleTaskPartsConsumableEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskPartsConsumableEntity</param>
		public PMSLibraryScheduleTaskPartsConsumableEntity(IValidator validator):base("PMSLibraryScheduleTaskPartsConsumableEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ptsId">PK value for PMSLibraryScheduleTaskPartsConsumable which data should be fetched into this PMSLibraryScheduleTaskPartsConsumable object</param>
		public PMSLibraryScheduleTaskPartsConsumableEntity(System.String ptsId):base("PMSLibraryScheduleTaskPartsConsumableEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched here.
			this.PtsId = ptsId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptsId">PK value for PMSLibraryScheduleTaskPartsConsumable which data should be fetched into this PMSLibraryScheduleTaskPartsConsumable object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryScheduleTaskPartsConsumableEntity</param>
		public PMSLibraryScheduleTaskPartsConsumableEntity(System.String ptsId, IValidator validator):base("PMSLibraryScheduleTaskPartsConsumableEntity")
		{
			InitClassEmpty(validator, null);
			this.PtsId = ptsId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PMSLibraryScheduleTaskPartsConsumableEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// ValidationRules is empty after deserialization regardless, so it's not (de)serialized.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read back only when the fast optimization is off, matching
			// GetObjectData, which writes them only in that mode; the two checks must stay in step
			// or the stored data will not match what is read.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_pmslibraryPartsConsumable = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.PmslibraryPartsConsumableEntity)info.GetValue("_pmslibraryPartsConsumable", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PmslibraryPartsConsumableEntity));
				if(_pmslibraryPartsConsumable!=null)
				{
					// Re-attaches the AfterSave handler, because event subscriptions are not
					// carried through serialization.
					_pmslibraryPartsConsumable.AfterSave += OnEntityAfterSave;
				}
				_pMSLibraryScheduleTask = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity)info.GetValue("_pMSLibraryScheduleTask", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity));
				if(_pMSLibraryScheduleTask!=null)
				{
					_pMSLibraryScheduleTask.AfterSave += OnEntityAfterSave;
				}

				// Fixup runs after both related entities are restored so it sees the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}








		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The FK field index which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to, so the
			// navigator never disagrees with the new key value. PstId belongs to the schedule task
			// and VivId to the parts consumable.
			switch((PMSLibraryScheduleTaskPartsConsumableFieldIndex)fieldIndex)
			{
				case PMSLibraryScheduleTaskPartsConsumableFieldIndex.PstId:
					DesetupSyncPMSLibraryScheduleTask(true, false);
					break;
				case PMSLibraryScheduleTaskPartsConsumableFieldIndex.VivId:
					DesetupSyncPmslibraryPartsConsumable(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PmslibraryPartsConsumable":
					this.PmslibraryPartsConsumable = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.PmslibraryPartsConsumableEntity)entity;
					break;
				case "PMSLibraryScheduleTask":
					this.PMSLibraryScheduleTask = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified relation field.</summary>
		/// <param name="fieldName">Name of the relation field for which the relations are requested.</param>
		/// <returns>IRelationCollection instance with the relations for the relation specified with fieldName</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the specified relation field.</summary>
		/// <param name="fieldName">Name of the relation field for which the relations are requested.</param>
		/// <returns>IRelationCollection instance with the relations for the relation specified with fieldName</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PmslibraryPartsConsumable":
					toReturn.Add(PMSLibraryScheduleTaskPartsConsumableEntity.Relations.PmslibraryPartsConsumableEntityUsingVivId);
					break;
				case "PMSLibraryScheduleTask":
					toReturn.Add(PMSLibraryScheduleTaskPartsConsumableEntity.Relations.PMSLibraryScheduleTaskEntityUsingPstId);
					break;
			}
			return toReturn;
		}


		/// <summary>Check if all two way relations are up to date (recursively), for this entity, meaning: short circuited navigators which aren't set but should be set due to already set FK fields will be set during the check.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count never rises above zero, so the null case always defers to the base result.
			int numberOfCorrectelySetRelations = 0;
			switch(propertyName)
			{
				case null:
					return((numberOfCorrectelySetRelations > 0)||base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity to the IEntity passed as parameter.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the related entity to set. Has to be a single related entity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PmslibraryPartsConsumable":
					SetupSyncPmslibraryPartsConsumable(relatedEntity);
					break;
				case "PMSLibraryScheduleTask":
					SetupSyncPMSLibraryScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity to the IEntity passed as parameter.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the related entity to unset. Has to be a single related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PmslibraryPartsConsumable":
					DesetupSyncPmslibraryPartsConsumable(false, true);
					break;
				case "PMSLibraryScheduleTask":
					DesetupSyncPMSLibraryScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, meaning, entities which should be persisted before this entity, because this entity depends on them.</summary>
		/// <returns>List with entity objects this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependency on, meaning, entities which should be persisted after this entity.</summary>
		/// <returns>List with entity objects this entity has a dependency on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pmslibraryPartsConsumable !=null)
			{
				toReturn.Add(_pmslibraryPartsConsumable);
			}
			if(_pMSLibraryScheduleTask !=null)
			{
				toReturn.Add(_pMSLibraryScheduleTask);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">Streaming context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{

				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted record does not carry its relations into the serialized form.
				info.AddValue("_pmslibraryPartsConsumable", (!this.MarkedForDeletion?_pmslibraryPartsConsumable:null));
				info.AddValue("_pMSLibraryScheduleTask", (!this.MarkedForDeletion?_pMSLibraryScheduleTask:null));
			}

			base.GetObjectData(info, context);
		}



		/// <summary>Gets all relations of this entityy</summary>
		/// <returns>all relations of this entity</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryScheduleTaskPartsConsumableRelations().GetAllRelations();		}
		
		/// <summary> Retrieves the related entity of type 'PmslibraryPartsConsumableEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumable()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Filters on VivId of this entity, so a null VivId builds a predicate that compares
			// with null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PmslibraryPartsConsumableFields.VivId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VivId));

			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'PMSLibraryScheduleTaskEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTask()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.PstId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));

			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the typed factory for this entity</summary>
		/// <returns>instance of the entityfactory for this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskPartsConsumableEntityFactory));
		}


		#region Custom Entity code

		/// <summary>Adds all direct fields of this entity to the member entity collections queue, so they can be serialized/stored in a projection.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Retrieves all direct fields of this entity from the member entity collections queue, so they can be deserialized/retrieved from a storage in a projection.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Returns true if one of the member entity collections has initial contents.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
			    (base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates and puts all member entity collections of this entity in the passed in queue</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates and returns a dictionary of all navigators which can be prefetched, the key contains the name of the navigator property on the entity.</summary>
		/// <returns>Dictionary of prefetch path elements which can be prefetched, for this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PmslibraryPartsConsumable", this.PmslibraryPartsConsumable);
			toReturn.Add("PMSLibraryScheduleTask", this.PMSLibraryScheduleTask);
			return toReturn;
		}
		



		#endregion

		#region Included Code

		#endregion

		#region Class Initialize/Setup/Sync logic
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty custom property table per field, built once for the type in the static
			// constructor and shared by every instance.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsQuantityNeeded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsRenewSpares", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}







		private void DesetupSyncPmslibraryPartsConsumable(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskPartsConsumableRelations.PmslibraryPartsConsumableEntityUsingVivIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskPartsConsumables", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.VivId } );		
			_pmslibraryPartsConsumable = null;
		}
		
		/// <summary> setups the sync logic for member _pmslibraryPartsConsumable</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPmslibraryPartsConsumable(IEntityCore relatedEntity)
		{
			// Resetting to the same instance is ignored; otherwise the old entity is detached,
			// with its foreign key reset, before the new one is attached and synced.
			if(_pmslibraryPartsConsumable!=relatedEntity)
			{
				DesetupSyncPmslibraryPartsConsumable(true, true);
				_pmslibraryPartsConsumable = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.PmslibraryPartsConsumableEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pmslibraryPartsConsumable, new PropertyChangedEventHandler( OnPmslibraryPartsConsumablePropertyChanged ), "PmslibraryPartsConsumable", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskPartsConsumableRelations.PmslibraryPartsConsumableEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">the entity which sends the notification</param>
		/// <param name="e">the argument object containing the event data.</param>
		private void OnPmslibraryPartsConsumablePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncPMSLibraryScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pMSLibraryScheduleTask, new PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskPartsConsumableRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PMSLibraryScheduleTaskPartsConsumables", resetFKFields, new int[] { (int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PstId } );		
			_pMSLibraryScheduleTask = null;
		}
		
		/// <summary> setups the sync logic for member _pMSLibraryScheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryScheduleTask(IEntityCore relatedEntity)
		{
			if(_pMSLibraryScheduleTask!=relatedEntity)
			{
				DesetupSyncPMSLibraryScheduleTask(true, true);
				_pMSLibraryScheduleTask = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pMSLibraryScheduleTask, new PropertyChangedEventHandler( OnPMSLibraryScheduleTaskPropertyChanged ), "PMSLibraryScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryScheduleTaskPartsConsumableRelations.PMSLibraryScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on related entities</summary>
		/// <param name="sender">the entity which sends the notification</param>
		/// <param name="e">the argument object containing the event data.</param>
		private void OnPMSLibraryScheduleTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}







		/// <summary>Initializes the class with empty data, as if it is a new PMSLibraryScheduleTaskPartsConsumableEntity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryScheduleTaskPartsConsumableEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given; otherwise a new empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Custom Entity code
		/// <summary>Gets an instance to the static class holding the Relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryScheduleTaskPartsConsumableRelations Relations
		{
			// Each read creates a fresh relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PMSLibraryScheduleTaskPartsConsumableRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PmslibraryPartsConsumable' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumable { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PmslibraryPartsConsumableEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PmslibraryPartsConsumable")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumable", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTask { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskPartsConsumableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTask", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PMSLibraryScheduleTaskPartsConsumableEntity.CustomProperties;}
		}	

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains Hashtables per fieldname. These sub Hashtables contain the CustomProperties per fieldname.
		/// Use this property only for (,de)serialization from and to XML, and for Reflection.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains Hashtables per fieldname. These sub Hashtables contain the CustomProperties per fieldname.
		/// Use this property only for (,de)serialization from and to XML, and for Reflection</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PMSLibraryScheduleTaskPartsConsumableEntity.FieldsCustomProperties;}
		}
		
		/// <summary>
		/// Gets or sets the PstId field.
		/// </summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PstId, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PstId, value); }		}

		/// <summary>
		/// Gets or sets the PtsCreatedBy field. Nullability of this field : No, 
		/// </summary>
		public virtual System.String PtsCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedBy, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedBy, value); }		}

		/// <summary>
		/// Gets or sets the PtsCreatedOn field. Nullability of this field : No, 
		/// </summary>
		public virtual System.DateTime PtsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedOn, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedOn, value); }		}

		/// <summary>
		/// Gets or sets the PtsDeleted field.
		/// </summary>
		public virtual System.Nullable<System.Boolean> PtsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsDeleted, false); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsDeleted, value); }		}

		/// <summary>
		/// Gets or sets the PtsId field. Nullability of this field : No, 
		/// </summary>
		public virtual System.String PtsId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsId, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsId, value); }		}

		/// <summary>
		/// Gets or sets the PtsQuantityNeeded field.
		/// </summary>
		public virtual System.Nullable<System.Int32> PtsQuantityNeeded
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsQuantityNeeded, false); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsQuantityNeeded, value); }		}

		/// <summary>
		/// Gets or sets the PtsRenewSpares field.
		/// </summary>
		public virtual System.Nullable<System.Boolean> PtsRenewSpares
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsRenewSpares, false); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsRenewSpares, value); }		}

		/// <summary>
		/// Gets or sets the PtsUpdatedBy field. Nullability of this field : No, 
		/// </summary>
		public virtual System.String PtsUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedBy, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedBy, value); }		}

		/// <summary>
		/// Gets or sets the PtsUpdatedOn field. Nullability of this field : No, 
		/// </summary>
		public virtual System.DateTime PtsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedOn, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedOn, value); }		}

		/// <summary>
		/// Gets or sets the Rowguid field. Nullability of this field : No, 
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.Rowguid, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.Rowguid, value); }		}

		/// <summary>
		/// Gets or sets the VivId field.
		/// </summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.VivId, true); }
			set { SetValue((int)PMSLibraryScheduleTaskPartsConsumableFieldIndex.VivId, value); }		}
		/// <summary>Gets / sets related entity of type 'PmslibraryPartsConsumableEntity' which has a to-one relation to the current entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PmslibraryPartsConsumableEntity PmslibraryPartsConsumable
		{
			get { return _pmslibraryPartsConsumable; }
			set
			{
				// During deserialization the field is wired directly, skipping the navigator logic
				// that would otherwise signal the related entity while the graph is still
				// incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncPmslibraryPartsConsumable(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskPartsConsumables", "PmslibraryPartsConsumable", _pmslibraryPartsConsumable, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PMSLibraryScheduleTaskEntity' which has a to-one relation to the current entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity PMSLibraryScheduleTask
		{
			get { return _pMSLibraryScheduleTask; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPMSLibraryScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryScheduleTaskPartsConsumables", "PMSLibraryScheduleTask", _pMSLibraryScheduleTask, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}	}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}	}

		/// <summary>Gets the type of this entity in integer form.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskPartsConsumableEntity; } }

		#endregion

		#region Custom Entity code

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Implemenation of IDataErrorInfo

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged fires only when the validity flag actually flips, not on every
				// assignment, so repeated saves with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule; a rule returning null or empty passes, any other string
		/// becomes the error text for the field named by its key. Errors are only added here, never
		/// cleared, so an error from an earlier run stays until removed elsewhere, and validity is
		/// decided by whether any field error remains at all.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{					
					this.SetEntityFieldError(kvp.Key, result, false);
					// Raising the change notification for the field lets bound UI pick up the new
					// error through IDataErrorInfo.
					OnPropertyChanged(kvp.Key);
				}				
			}

			// A null or empty error collection counts as valid.
			IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Fills audit columns by name suffix rather than by explicit field, so any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field
		/// so it loses or gains one of these suffixes changes whether it is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var userContextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				                         .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the record is new, so an update never
				// alters who created the record or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than overwritten with null; for a new record that means CreatedBy keeps
						// whatever the caller set, possibly nothing.
						if (userContextService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used via DateTime.Now, not UTC, so stored
						// timestamps depend on the machine's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are written on every save, new or not, so a new record gets
				// matching created and updated values from the same pass.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContextService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save in a fixed order: audit stamping first, then validation, then key
		/// generation. Stamping must precede validation so rules that check the audit fields see
		/// filled values, and the key is only generated once the data has passed validation, so a
		/// rejected save never consumes a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();
		    // ByPassAutoAuditing lets a caller keep audit values it set itself, for example when
		    // copying records whose original creator and timestamps must survive. When it is true,
		    // the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields are written exactly as the
		    // caller left them.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();

		    }
		    
			// ValidateThis both runs the registered rules and recomputes IsValidEntity, so a
			// failure here reflects errors from the rules plus any field errors already recorded
			// on the entity, including those set through SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				// Each recorded field error is placed on its own line so the exception message
				// lists every problem at once rather than only the first.
				var errorMessages = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				// Throwing here aborts the save before anything is written; the entity itself is
				// passed along so a handler can inspect its field errors.
				throw new ORMEntityValidationException(
					string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}",
						Environment.NewLine + errorMessages), this);
			}

			// A key is only generated for new records with exactly one primary key field of type
			// string that is still null. Composite keys, non-string keys and keys already assigned
			// by the caller are left untouched, so an explicit PtsId given to the constructor is
			// never overwritten.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							
                                EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator =
                                    Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						    // The generator decides whether this entity uses the standard
						    // identifier scheme; when it does not, the key stays null and is left
						    // for the save itself to handle.
						    if (keyGenerator.IsEvraToStandardIdentifier(this))
						    {
						        var key = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
						    }

						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code record an error against a field of this entity, such as a problem found
		/// on a related entity, and notifies listeners the same way a failing rule does. The error
		/// also makes the next ValidateThis report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        #endregion
		#region Included Code

		#endregion
		
		/// <summary>Models the enumeration with member names of the related entities</summary>
		public static class MemberNames
		{
			public static readonly string PmslibraryPartsConsumable = "PmslibraryPartsConsumable";
			public static readonly string PMSLibraryScheduleTask = "PMSLibraryScheduleTask";
		}
	}
}
