using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ms = System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderServiceComponentMapping'.<br/><br/></summary>
	[Serializable]
	public class OrderServiceComponentMappingEntity : CommonEntityBase
	{
		private VesInventoryEntity _vesInventory;
		private VesparticularEntity _vesparticular;
		private VesparticularEntity _vesparticular1;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;




		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static OrderServiceComponentMappingEntity()
		{
			// The static property tables are filled once per AppDomain, before the first instance
			// is built, so every instance shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		#region Validation Rules and Errors
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value is acceptable. With no rules added, ValidateThis judges validity only from errors
		/// already stored on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> CTor</summary>
		public OrderServiceComponentMappingEntity():base("OrderServiceComponentMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderServiceComponentMappingEntity(IEntityFields2 fields):base("OrderServiceComponentMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderServiceComponentMappingEntity</param>
		public OrderServiceComponentMappingEntity(IValidator validator):base("OrderServiceComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="oscId">PK value for OrderServiceComponentMapping which data should be fetched into this OrderServiceComponentMapping object</param>
		public OrderServiceComponentMappingEntity(System.String oscId):base("OrderServiceComponentMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here, so the other fields stay empty
			// until an adapter fills them.
			this.OscId = oscId;

		}

		/// <summary> CTor</summary>
		/// <param name="oscId">PK value for OrderServiceComponentMapping which data should be fetched into this OrderServiceComponentMapping object</param>
		/// <param name="validator">The custom validator object for this OrderServiceComponentMappingEntity</param>
		public OrderServiceComponentMappingEntity(System.String oscId, IValidator validator):base("OrderServiceComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.OscId = oscId;

		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		/// <param name="info">Serialization Helper Info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderServiceComponentMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Recreates the rule dictionary so a deserialized instance has an empty, non-null rule
			// set, the same as a newly constructed one.
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler has to be
					// attached again to each restored related entity. Without it, saving a related
					// entity would no longer notify this one.
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular1 = (VesparticularEntity)info.GetValue("_vesparticular1", typeof(VesparticularEntity));
				if(_vesparticular1!=null)
				{
					_vesparticular1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Runs after all related members are restored, so the base class can rebuild its
				// field state against a complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_FIXUP_DEBUG
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((OrderServiceComponentMappingFieldIndex)fieldIndex)
			{
				// Changing a foreign key field detaches the matching related entity, so the object
				// reference can never point to a different record than the key value.
				case OrderServiceComponentMappingFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				// PtrIdPurchOrder belongs to Vesparticular1, not Vesparticular. Both relations
				// point at the same table, so the field-to-navigator pairing has to stay exact.
				case OrderServiceComponentMappingFieldIndex.PtrIdPurchOrder:
					DesetupSyncVesparticular1(true, false);
					break;
				case OrderServiceComponentMappingFieldIndex.VivIdService:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vesparticular1":
					this.Vesparticular1 = (VesparticularEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of relations pertaining to the current entity type and the field which has been passed</summary>
		/// <param name="fieldName">The name of the field for which the specific relations collection should be returned.</param>
		/// <remarks>Using this method to retrieve PersistenceInfo objects on demand allow for a smaller footprint for every instantiated entity.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns a new collection on every call. An unknown field name returns an empty
		/// collection, not null.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "VesInventory":
					relations.Add(OrderServiceComponentMappingEntity.Relations.VesInventoryEntityUsingVivIdService);
					break;
				case "Vesparticular":
					relations.Add(OrderServiceComponentMappingEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vesparticular1":
					relations.Add(OrderServiceComponentMappingEntity.Relations.VesparticularEntityUsingPtrIdPurchOrder);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Checks whether relations are defined for this entity using a relation where this entity is on the one-side or the n-side.</summary>
		/// <param name="propertyName">Name of the related entity</param>
		/// <returns>true if there are relations where this entity is on the one-side. false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no relation where it is on the one side, so the count stays zero and
			// the answer comes from the base class.
			int fkToPkRelationCount = 0;
			switch(propertyName)
			{
				case null:
					return (fkToPkRelationCount > 0) || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Name of the field which represents the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vesparticular1":
					SetupSyncVesparticular1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property off</param>
		/// <param name="fieldName">Name of the field which represents the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the related entity through a ManyToOne relation, otherwise the relation will be unset on the related entity assuming a OneToOne relation is present.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vesparticular1":
					DesetupSyncVesparticular1(false, true);
					break;
				default:
					break;
			}
		}
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity instance depends on. I.e.: all entities which have to be saved first in order to be able to save this entity instance</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesparticular1!=null)
			{
				toReturn.Add(_vesparticular1);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities.</summary>
		/// <param name="info">Serialization Helper Info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this entity is marked for deletion, so
				// a deleted mapping does not carry its vessel or inventory records with it.
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vesparticular1", (!this.MarkedForDeletion?_vesparticular1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the relations that this entity has defined to be used for prefetch path generation purposes.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderServiceComponentMappingRelations().GetAllRelations();
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesInventoryEntity' by using relation 'VesInventoryEntityUsingVivIdService'.</summary>
		/// <returns>a new IRelationPredicateBucket which filters on the related entity of type 'VesInventoryEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the current VivIdService value. When that value is null, the predicate
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivIdService));
 
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesInventory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesparticularEntity' by using relation 'VesparticularEntityUsingPtrId'.</summary>
		/// <returns>a new IRelationPredicateBucket which filters on the related entity of type 'VesparticularEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
 
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesparticular
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesparticularEntity' by using relation 'VesparticularEntityUsingPtrIdPurchOrder'.</summary>
		/// <returns>a new IRelationPredicateBucket which filters on the related entity of type 'VesparticularEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Fetches the same table as GetRelationInfoVesparticular, but matches on
			// PtrIdPurchOrder instead of PtrId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrIdPurchOrder));
 
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesparticular1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary> Initializes the IEntityFactory instance which is used by the LLBLGenProEntityFactoryFactory</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory            
			// __LLBLGENPRO_USER_CODE_REGION_END
            return EntityFactoryCache2.GetEntityFactory(typeof(OrderServiceComponentMappingEntityFactory));
		}

		/// <summary> Adds the member collections queue with items which have to be cascaded to.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Copies over the entities in the collections queue which are populated.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>True if at least one collection has been populated and contains data. When false, calling GetFromMemberEntityCollectionsQueue() isn't usefull</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Calculates the required member entity collections queue, both for save and fetch, and both for recursive and non-recursive graphs</summary>
		/// <param name="collectionsQueue">queue with entity collections to add to</param>
		/// <param name="requiredQueue">A queue of booleans which control for each NavigatorData.HasValue if it's required to save its values. Is not used for fetching.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary of all related data objects (one-to-many and many-to-many related entities). The keys in the dictionary are the member variable names and the
		/// values contain the related entities or entity collections.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys are the navigator names used in SetRelatedEntityProperty, so the two lists
			// must stay in step. Null members are still added.
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vesparticular1", _vesparticular1);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers            
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The keys must match the property names
			// exactly, because lookups go by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OscDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OscId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OscUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OscUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdPurchOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivIdService", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _vesInventory</summary>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderServiceComponentMappingRelations.VesInventoryEntityUsingVivIdServiceStatic, true, signalRelatedEntity, "OrderServiceComponentMappings", resetFKFields, new int[] { (int)OrderServiceComponentMappingFieldIndex.VivIdService } );
			_vesInventory = null;
		}

		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			// Compares references, so assigning the entity that is already set does nothing and
			// does not reset the foreign key.
			if(_vesInventory!=relatedEntity)
			{
				// The old related entity is detached, and its foreign key reset, before the new
				// one is attached, so this entity is never subscribed to two related entities at
				// once.
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderServiceComponentMappingRelations.VesInventoryEntityUsingVivIdServiceStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are coming from the related entity _vesInventory</summary>
		private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnVesInventoryPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderServiceComponentMappingRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "OrderServiceComponentMappings", resetFKFields, new int[] { (int)OrderServiceComponentMappingFieldIndex.PtrId } );
			_vesparticular = null;
		}

		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderServiceComponentMappingRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are coming from the related entity _vesparticular</summary>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnVesparticularPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _vesparticular1</summary>
		private void DesetupSyncVesparticular1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name, OrderServiceComponentMappings1, differs from the one
			// Vesparticular uses. It must match the collection name on VesparticularEntity, or the
			// wrong collection is updated.
			this.PerformDesetupSyncRelatedEntity( _vesparticular1, new PropertyChangedEventHandler( OnVesparticular1PropertyChanged ), "Vesparticular1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderServiceComponentMappingRelations.VesparticularEntityUsingPtrIdPurchOrderStatic, true, signalRelatedEntity, "OrderServiceComponentMappings1", resetFKFields, new int[] { (int)OrderServiceComponentMappingFieldIndex.PtrIdPurchOrder } );
			_vesparticular1 = null;
		}

		/// <summary>setups the sync logic for member _vesparticular1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesparticular1(IEntityCore relatedEntity)
		{
			if(_vesparticular1!=relatedEntity)
			{
				DesetupSyncVesparticular1(true, true);
				_vesparticular1 = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular1, new PropertyChangedEventHandler( OnVesparticular1PropertyChanged ), "Vesparticular1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderServiceComponentMappingRelations.VesparticularEntityUsingPtrIdPurchOrderStatic, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are coming from the related entity _vesparticular1</summary>
		private void OnVesparticular1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnVesparticular1PropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderServiceComponentMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator is assigned and members are initialized,
			// since those steps may read field values. OnInitialized runs last, so overrides see a
			// fully built entity.
			OnInitializing();
			// Passing fields reuses them as they are. Passing null creates a fresh, empty field
			// set for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static OrderServiceComponentMappingRelations Relations
		{
			// A new relations object is built on every access, so callers can change the result
			// without affecting other callers.
			get	{ return new OrderServiceComponentMappingRelations(); }
		}

		/// <summary> Gets the custom properties defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}


		/// <summary> Retrieves the related entity of type 'VesInventoryEntity', using a relation of type n:1</summary>
		/// <returns>A new IPrefetchPathElement2 object containing all necessary information to prefetch the related entities of type 'VesInventoryEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for
			// "VesInventory". A name with no case there returns an empty collection, and indexing
			// it would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderServiceComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Retrieves the related entity of type 'VesparticularEntity', using a relation of type n:1</summary>
		/// <returns>A new IPrefetchPathElement2 object containing all necessary information to prefetch the related entities of type 'VesparticularEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderServiceComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Retrieves the related entity of type 'VesparticularEntity', using a relation of type n:1</summary>
		/// <returns>A new IPrefetchPathElement2 object containing all necessary information to prefetch the related entities of type 'VesparticularEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderServiceComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets/sets custom properties of type from the CustomProperties collection for this Entity instance.</summary>
		/// <remarks>This hashtable is used for storing custom property extensions for this type of entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderServiceComponentMappingEntity.CustomProperties;}
		}

		/// <summary>Returns all field related custom properties for all fields for this entity. Used by GeneralEntityFieldCustomProperties Property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties{get { return _fieldsCustomProperties; }}
		/// <summary>Gets/sets custom properties of type from the FieldsCustomProperties collection for this Entity instance.</summary>
		/// <remarks>This hashtable is used for storing all field related custom property extensions for this type of entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary>The OrdOrderNo property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)OrderServiceComponentMappingFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>The OscDeleted property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> OscDeleted
		{
			// Reads with the second argument false, unlike the other getters, so this nullable
			// field can return null when it has no value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)OrderServiceComponentMappingFieldIndex.OscDeleted, false); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.OscDeleted, value); }
		}

		/// <summary>The OscId property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.String OscId
		{
			get { return (System.String)GetValue((int)OrderServiceComponentMappingFieldIndex.OscId, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.OscId, value); }
		}

		/// <summary>The OscUpdatedBy property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.String OscUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderServiceComponentMappingFieldIndex.OscUpdatedBy, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.OscUpdatedBy, value); }
		}

		/// <summary>The OscUpdatedOn property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.DateTime OscUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderServiceComponentMappingFieldIndex.OscUpdatedOn, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.OscUpdatedOn, value); }
		}

		/// <summary>The PtrId property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)OrderServiceComponentMappingFieldIndex.PtrId, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.PtrId, value); }
		}

		/// <summary>The PtrIdPurchOrder property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.String PtrIdPurchOrder
		{
			get { return (System.String)GetValue((int)OrderServiceComponentMappingFieldIndex.PtrIdPurchOrder, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.PtrIdPurchOrder, value); }
		}

		/// <summary>The Rowguid property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderServiceComponentMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VivIdService property of the Entity OrderServiceComponentMapping<br/><br/></summary>
		public virtual System.String VivIdService
		{
			get { return (System.String)GetValue((int)OrderServiceComponentMappingFieldIndex.VivIdService, true); }
			set	{ SetValue((int)OrderServiceComponentMappingFieldIndex.VivIdService, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesInventoryEntity' which has an n:1 relation to this entity. (many-to-one related entity)<br/><br/></summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get	{ return _vesInventory; }
			set { if(IsDeserializing) { SetupSyncVesInventory(value);} else {
				// Outside deserialization, the navigator also updates the reverse collection on
				// the related entity. During deserialization only the local link is rebuilt,
				// because the reverse side is restored from the stream.
				SetSingleRelatedEntityNavigator(value, "OrderServiceComponentMappings", "VesInventory", _vesInventory, true); }
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has an n:1 relation to this entity. (many-to-one related entity)<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get	{ return _vesparticular; }
			set { if(IsDeserializing) { SetupSyncVesparticular(value);} else {
				SetSingleRelatedEntityNavigator(value, "OrderServiceComponentMappings", "Vesparticular", _vesparticular, true); }
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has an n:1 relation to this entity. (many-to-one related entity)<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular1
		{
			get	{ return _vesparticular1; }
			set { if(IsDeserializing) { SetupSyncVesparticular1(value);} else {
				// Uses the reverse name OrderServiceComponentMappings1, the same name as in
				// DesetupSyncVesparticular1.
				SetSingleRelatedEntityNavigator(value, "OrderServiceComponentMappings1", "Vesparticular1", _vesparticular1, true); }
			}
		}


		/// <summary>Gets a value indicating the inheritance hierarchy type this element type is in. Is of enum type InheritanceHierarchyType</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating if this entity type is a subtype. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, as a number.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderServiceComponentMappingEntity; } }


		/// <summary>Called when the entity is initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


        public event EventHandler ValidationChanged;
        /// <summary>
        /// ValidationChanged fires only when the value actually flips, so setting the same value
        /// twice raises no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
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
        /// Runs every registered rule. A rule that returns null or an empty string passes. Any
        /// other text becomes that field's error and raises a property change so bound views
        /// refresh.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var validationError = rule.Value();
                if (!string.IsNullOrEmpty(validationError))
                {
                    SetEntityFieldError(rule.Key, validationError, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity counts every error stored on the entity, not only the ones found in this
            // run. An error set earlier, including one from SetRelatedEntityFieldError, still
            // makes the entity invalid until it is cleared.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null
                || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Fills audit fields by name suffix, not by field index, so any field whose name ends in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity OscUpdatedBy and
        /// OscUpdatedOn match the Updated suffixes. Renaming a field so it loses its suffix stops
        /// it from being stamped.
        /// </summary>
        void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation
                .ServiceLocator.Current.GetInstance<EvraTo
                .DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Creation fields are stamped only on the first save of a new entity, so later
                // updates never overwrite who created the record or when.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its previous value
                        // instead of being set to null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stored times depend on
                        // the time zone of the machine that saves.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // Update fields are stamped on every save that is not bypassed, new or existing,
                // so after an insert the UpdatedBy and CreatedBy values are the same.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

                    // Setting ByPassAutoAuditing keeps whatever values the caller put in the audit
                    // fields, for example when copying records that must keep their original
                    // author and time.
                    if (!ByPassAutoAuditing)
                    {
                        SetAuditFields();
                    }
                // Validation runs after the audit fields are filled, so rules see the final values
                // that would be written. If it fails, the primary key step below never runs.
                if (!ValidateThis())
                {
                StringBuilder fullString = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                foreach (var error in this.DataErrorInfoErrorsPerField)   
                {
                    fullString.Append(Environment.NewLine);
                    fullString.Append(error.Value);
                }
                // All collected field errors are joined, one per line, into the exception text, so
                // the caller sees every failing field at once. Throwing here stops the save before
                // any SQL runs.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fullString.ToString(), this);
                }

            // PK of type char, varchar,string

            if (IsNew)
            {
                // A key is generated only when all four conditions hold: the entity is new, it has
                // exactly one primary key field, that field is a string, and it has no value yet.
                // A composite key, a non-string key or a key the caller already set is left as it
                // is.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Both the generator and the user service are resolved through the
                            // ServiceLocator at save time, so ServiceLocator.Current must be
                            // configured before any save, or this call throws.
                            var primaryGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // only add a primary generator is the model has been
                            // set up to reference it
                            if (primaryGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value is written into the key field before the
                                // insert, so it is the value stored in the row and the value the
                                // caller reads back after the save.
                                string result = primaryGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }
                    }
                }
            }
         }

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region Custom Entity code
        #endregion
        
        #region Included code

        #endregion

        /// <summary>
        /// Class which is used to obtain string representations of the names of the fields of this entity.
        /// </summary>
        public static class MemberNames
        {
            /// <summary> The member name of the member representing the related entity with name: VesInventory </summary>
			public static readonly string VesInventory = "VesInventory";

            /// <summary> The member name of the member representing the related entity with name: Vesparticular </summary>
			public static readonly string Vesparticular = "Vesparticular";

            /// <summary> The member name of the member representing the related entity with name: Vesparticular1 </summary>
			public static readonly string Vesparticular1 = "Vesparticular1";

        }

    }
}
