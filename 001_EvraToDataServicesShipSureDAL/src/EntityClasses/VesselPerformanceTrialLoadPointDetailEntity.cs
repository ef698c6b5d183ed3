using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselPerformanceTrialLoadPointDetail'.
	/// </summary>
	[Serializable]
	public class VesselPerformanceTrialLoadPointDetailEntity : CommonEntityBase
			
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity> _vesPerformanceTrialCylinders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity> _vesselPerformanceTrialEngineParameterDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity> _vesselPerformanceTrialSeaConditionDetails;
		private VesselPerformanceTrialEntity _vesselPerformanceTrial;

			
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static VesselPerformanceTrialLoadPointDetailEntity()
		{
			// The custom property tables are static and shared by all instances. They are built
			// once per type.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselPerformanceTrialLoadPointDetailEntity() : base("VesselPerformanceTrialLoadPointDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselPerformanceTrialLoadPointDetailEntity(IEntityFields2 fields) : base("VesselPerformanceTrialLoadPointDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialLoadPointDetailEntity</param>
		public VesselPerformanceTrialLoadPointDetailEntity(IValidator validator) : base("VesselPerformanceTrialLoadPointDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="lpdId">PK value for VesselPerformanceTrialLoadPointDetail which data should be fetched into this VesselPerformanceTrialLoadPointDetail object</param>
		public VesselPerformanceTrialLoadPointDetailEntity(System.String lpdId) : base("VesselPerformanceTrialLoadPointDetailEntity")
		{
			InitClassEmpty(null, null);
    		// The key is set after initialization, because InitClassEmpty replaces the field set.
    		this.LpdId = lpdId;

		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="lpdId">PK value for VesselPerformanceTrialLoadPointDetail which data should be fetched into this VesselPerformanceTrialLoadPointDetail object</param>
		/// <param name="validator">The custom validator object for this VesselPerformanceTrialLoadPointDetailEntity</param>
		public VesselPerformanceTrialLoadPointDetailEntity(System.String lpdId, IValidator validator) : base("VesselPerformanceTrialLoadPointDetailEntity")
		{
			InitClassEmpty(validator, null);
    		this.LpdId = lpdId;

		}
				


		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPerformanceTrialLoadPointDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// every entity needs the validation rules dictionary!
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities travel only when serialization is not in Fast mode. The keys read
			// here must match the ones written in GetObjectData, or the collections come back
			// null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesPerformanceTrialCylinders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity>)info.GetValue("_vesPerformanceTrialCylinders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity>));
				_vesselPerformanceTrialEngineParameterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)info.GetValue("_vesselPerformanceTrialEngineParameterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>));
				_vesselPerformanceTrialSeaConditionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>)info.GetValue("_vesselPerformanceTrialSeaConditionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>));
				_vesselPerformanceTrial = (VesselPerformanceTrialEntity)info.GetValue("_vesselPerformanceTrial", typeof(VesselPerformanceTrialEntity));
				if(_vesselPerformanceTrial!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored trial has to be wired up again by hand.
					_vesselPerformanceTrial.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The related fields are assigned first, so the base fixup runs against a fully
				// restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync action when a FK field has been changed. 
		/// This function is called when the referenced relation object is re-assigned to another object or to null.
		/// For many-to-1 relations, this can be set for the following relations: VesselPerformanceTrialLoadPointDetail.VptId - VesselPerformanceTrial.VptId (the relation has not been implemented in the referenced entity)</summary>
		/// <param name="fieldIndex">Fieldindex of the field which has been changed by replacing a referenced entity or setting it to null.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// in case the entity contains FK fields (is the PK part of a 1:1 or 1:n related entity), desync is required when the field referenced changes.
			// For example, CustomerOrder.CustomerId, when CustomerRelatedToOrder is set to null
			switch((VesselPerformanceTrialLoadPointDetailFieldIndex)fieldIndex)
			{
				case VesselPerformanceTrialLoadPointDetailFieldIndex.VptId:
					// A direct change to VptId unhooks the trial and signals it, but leaves the
					// foreign key field alone, since the caller has just set it.
					DesetupSyncVesselPerformanceTrial(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselPerformanceTrial":
					// The prefetch logic assigns the parent through the navigator, so the sync
					// handlers get wired.
					this.VesselPerformanceTrial = (VesselPerformanceTrialEntity)entity;
					break;
				case "VesPerformanceTrialCylinders":
					// For the 1:n collections, a prefetched child is appended, not assigned.
					this.VesPerformanceTrialCylinders.Add((VesPerformanceTrialCylinderEntity)entity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)entity);
					break;
				case "VesselPerformanceTrialSeaConditionDetails":
					this.VesselPerformanceTrialSeaConditionDetails.Add((VesselPerformanceTrialSeaConditionDetailEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
	
		/// <summary> Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Static version of <see cref="GetRelationsForFieldOfType"/>. Used by data binding functions in the constructor.</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselPerformanceTrial":
					toReturn.Add(VesselPerformanceTrialLoadPointDetailEntity.Relations.VesselPerformanceTrialEntityUsingVptId);
					break;
				case "VesPerformanceTrialCylinders":
					toReturn.Add(VesselPerformanceTrialLoadPointDetailEntity.Relations.VesPerformanceTrialCylinderEntityUsingLpdId);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					toReturn.Add(VesselPerformanceTrialLoadPointDetailEntity.Relations.VesselPerformanceTrialEngineParameterDetailEntityUsingLpdId);
					break;
				case "VesselPerformanceTrialSeaConditionDetails":
					toReturn.Add(VesselPerformanceTrialLoadPointDetailEntity.Relations.VesselPerformanceTrialSeaConditionDetailEntityUsingLpdId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets a value indicating if this entity has a one to one relationship with the related entity with the name specified (which it is an aggregator for).</summary>
		/// <returns>true if there is a 1:1 relation with the entity specified, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the count stays 0 and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
					break;
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelationsCustom
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the management data required to delete related entities. </summary>
		/// <param name="relatedEntity">Related entity, at the end of the relation the delete rule requested will be performed.</param>
		/// <param name="fieldName">Field which identifies the foreign key field in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselPerformanceTrial":
					SetupSyncVesselPerformanceTrial(relatedEntity);
					break;
				case "VesPerformanceTrialCylinders":
					this.VesPerformanceTrialCylinders.Add((VesPerformanceTrialCylinderEntity)relatedEntity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)relatedEntity);
					break;
				case "VesselPerformanceTrialSeaConditionDetails":
					this.VesselPerformanceTrialSeaConditionDetails.Add((VesselPerformanceTrialSeaConditionDetailEntity)relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the management data required to delete related entities, with the name specified. </summary>
		/// <param name="relatedEntity">Related entity, to remove from the list.</param>
		/// <param name="fieldName">Field which identifies the foreign key field in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "VesselPerformanceTrial":
					// Here the foreign key is reset because the relation itself is being removed.
					// The trial is not signalled back, as it started the removal.
					DesetupSyncVesselPerformanceTrial(false, true);
					break;
				case "VesPerformanceTrialCylinders":
					this.PerformRelatedEntityRemoval(this.VesPerformanceTrialCylinders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.PerformRelatedEntityRemoval(this.VesselPerformanceTrialEngineParameterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrialSeaConditionDetails":
					this.PerformRelatedEntityRemoval(this.VesselPerformanceTrialSeaConditionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which have to be persisted before this entity. </summary>
		/// <returns>A list of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which have to be persisted after this entity </summary>
		/// <returns>A list of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent trial, when set, is returned as a dependent. Entities that must be saved
			// first are always returned as an empty list.
			if(_vesselPerformanceTrial!=null)
			{
				toReturn.Add(_vesselPerformanceTrial);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which aren't depended on or dependent on this entity, via an m:n relation.</summary>
		/// <returns>A list of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesPerformanceTrialCylinders);
			toReturn.Add(this.VesselPerformanceTrialEngineParameterDetails);
			toReturn.Add(this.VesselPerformanceTrialSeaConditionDetails);

			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, is non-empty and this entity is not
				// marked for deletion. Otherwise null is stored, which the deserialization
				// constructor reads back as no collection.
				info.AddValue("_vesPerformanceTrialCylinders", ((_vesPerformanceTrialCylinders!=null) && (_vesPerformanceTrialCylinders.Count>0) && !this.MarkedForDeletion)?_vesPerformanceTrialCylinders:null);
				info.AddValue("_vesselPerformanceTrialEngineParameterDetails", ((_vesselPerformanceTrialEngineParameterDetails!=null) && (_vesselPerformanceTrialEngineParameterDetails.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialEngineParameterDetails:null);
				info.AddValue("_vesselPerformanceTrialSeaConditionDetails", ((_vesselPerformanceTrialSeaConditionDetails!=null) && (_vesselPerformanceTrialSeaConditionDetails.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialSeaConditionDetails:null);
				// The parent trial is dropped from the stream when this entity is marked for
				// deletion, so a deleted detail does not drag its trial along.
				info.AddValue("_vesselPerformanceTrial", (!this.MarkedForDeletion?_vesselPerformanceTrial:null));
			}
			base.GetObjectData(info, context);
		}
	
		/// <summary>Creates a new instance of the DaoClass related to this entity class.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialLoadPointDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the collectionQueue passed. </summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue. The queue carries no names, only positions.
			collectionsQueue.Enqueue(_vesPerformanceTrialCylinders);
			collectionsQueue.Enqueue(_vesselPerformanceTrialEngineParameterDetails);
			collectionsQueue.Enqueue(_vesselPerformanceTrialSeaConditionDetails);
		}

		/// <summary>Gets the member entity collections from the collectionQueue passed. </summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order is cylinders, then engine parameters, then sea conditions. This is
			// the same order as AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue.
			_vesPerformanceTrialCylinders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrialEngineParameterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrialSeaConditionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>)collectionsQueue.Dequeue();

		}
		
		/// <summary>Determines whether this entity has populated member collections or not</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _vesPerformanceTrialCylinders != null;
			toReturn |= _vesselPerformanceTrialEngineParameterDetails != null;
			toReturn |= _vesselPerformanceTrialSeaConditionDetails != null;
			// A collection counts as populated as soon as it has been created, even when it is
			// empty.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections(); 
		}
		
		/// <summary>Creates the member entity collections queues and enqueues it into the collectionsQueue passed</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue with booleans which are true if a collection in the collectionsQueue has to be populated, otherwise false.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue flag is consumed in the same fixed order. A false flag enqueues
			// null, so the position is kept and no collection is allocated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceTrialCylinderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialSeaConditionDetailEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary which contains the related entities of the type specified for this entity</summary>
		/// <remarks>Does not include m:n related entities </remarks>
		/// <returns>A dictionary with the type of the related entity collection as the key and a list of the actual related entities as the value.</returns> 
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselPerformanceTrial", _vesselPerformanceTrial);
			toReturn.Add("VesPerformanceTrialCylinders", _vesPerformanceTrialCylinders);
			toReturn.Add("VesselPerformanceTrialEngineParameterDetails", _vesselPerformanceTrialEngineParameterDetails);
			toReturn.Add("VesselPerformanceTrialSeaConditionDetails", _vesselPerformanceTrialSeaConditionDetails);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		/// <remarks> No attempt to perform dependency injection is made here. We have no constructor injection and property injection happens early in the constructors</remarks>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Method which sets up the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary, so a lookup by field name finds an entry
			// instead of failing.
			_fieldsCustomProperties.Add("LpdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdLoadNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdLoadPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdRunNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LpdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VptId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _vesselPerformanceTrial</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrial(bool signalRelatedEntity, bool resetFKFields)
		{
			// The trailing field index tells the base class which foreign key to reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrial, new PropertyChangedEventHandler( OnVesselPerformanceTrialPropertyChanged ), "VesselPerformanceTrial", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialLoadPointDetailRelations.VesselPerformanceTrialEntityUsingVptIdStatic, true, signalRelatedEntity, "VesselPerformanceTrialLoadPointDetails", resetFKFields, new int[] { (int)VesselPerformanceTrialLoadPointDetailFieldIndex.VptId } );
			// The reference is cleared only after the base call has unhooked the handler, because
			// that call needs the old instance.
			_vesselPerformanceTrial = null;
		}
		
		/// <summary> setups the sync logic for member _vesselPerformanceTrial</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrial(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not detached and
			// reattached needlessly.
			if(_vesselPerformanceTrial!=relatedEntity)
			{		
				// The old trial is unhooked and the VptId foreign key reset before the new one is
				// stored. Otherwise the old trial would keep forwarding change events to this
				// entity.
				DesetupSyncVesselPerformanceTrial(true, true);
				_vesselPerformanceTrial = (VesselPerformanceTrialEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrial, new PropertyChangedEventHandler( OnVesselPerformanceTrialPropertyChanged ), "VesselPerformanceTrial", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPerformanceTrialLoadPointDetailRelations.VesselPerformanceTrialEntityUsingVptIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by sync'ed entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which hold the property name</param>
		private void OnVesselPerformanceTrialPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No trial property changes are acted on. The handler exists so the sync can subscribe
			// and unsubscribe.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPerformanceTrialLoadPointDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, which makes the entity new
			// and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs only after Fields and Validator are set, so injected
			// members can rely on them.
			InitClassMembers();
	

			OnInitialized();
		}




		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection to fetch this entity instance field values.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceTrialCylinders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's LpdId. On a new entity without a key, it compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceTrialCylinderFields.LpdId, null, ComparisonOperator.Equal, this.LpdId));

			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection to fetch this entity instance field values.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialEngineParameterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialEngineParameterDetailFields.LpdId, null, ComparisonOperator.Equal, this.LpdId));

			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection to fetch this entity instance field values.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialSeaConditionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialSeaConditionDetailFields.LpdId, null, ComparisonOperator.Equal, this.LpdId));

			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection to fetch this entity instance field values.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrial()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter uses the VptId foreign key held on this entity, not a key on the trial.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialFields.VptId, null, ComparisonOperator.Equal, this.VptId));

			return bucket;
		}
		

		/// <summary>Gets the relations this entity has, which aren't m:n relations</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPerformanceTrialLoadPointDetailRelations().GetAllRelations();
		}
		
			
		/// <summary> Gets / sets the value of the Deleted field<br/><br/></summary>		
		public virtual System.Nullable<System.Boolean> LpdDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdDeleted, false); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdDeleted, value);	}
		}
		/// <summary> Gets / sets the value of the Id field<br/><br/></summary>		
		public virtual System.String LpdId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdId, true); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdId, value);	}
		}
		/// <summary> Gets / sets the value of the LoadNumber field<br/><br/></summary>		
		public virtual System.Nullable<System.Int32> LpdLoadNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadNumber, false); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadNumber, value);	}
		}
		/// <summary> Gets / sets the value of the LoadPercentage field<br/><br/></summary>		
		public virtual System.Nullable<System.Int32> LpdLoadPercentage
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadPercentage, false); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadPercentage, value);	}
		}
		/// <summary> Gets / sets the value of the RunNo field<br/><br/></summary>		
		public virtual System.Nullable<System.Int32> LpdRunNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdRunNo, false); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdRunNo, value);	}
		}
		/// <summary> Gets / sets the value of the UpdatedBy field<br/><br/></summary>		
		public virtual System.String LpdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedBy, true); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedBy, value);	}
		}
		/// <summary> Gets / sets the value of the UpdatedOn field<br/><br/></summary>		
		public virtual System.Nullable<System.DateTime> LpdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedOn, false); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedOn, value);	}
		}
		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>		
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.Rowguid, value);	}
		}
		/// <summary> Gets / sets the value of the VptId field<br/><br/></summary>		
		public virtual System.String VptId
		{
			get { return (System.String)GetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.VptId, true); }
			set	{ SetValue((int)VesselPerformanceTrialLoadPointDetailFieldIndex.VptId, value);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesPerformanceTrialCylinderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesPerformanceTrialCylinderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity> VesPerformanceTrialCylinders
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<VesPerformanceTrialCylinderEntity, VesPerformanceTrialCylinderEntityFactory>("VesselPerformanceTrialLoadPointDetail", true, false, ref _vesPerformanceTrialCylinders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselPerformanceTrialEngineParameterDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialEngineParameterDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity> VesselPerformanceTrialEngineParameterDetails
		{
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialEngineParameterDetailEntity, VesselPerformanceTrialEngineParameterDetailEntityFactory>("VesselPerformanceTrialLoadPointDetail", true, false, ref _vesselPerformanceTrialEngineParameterDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselPerformanceTrialSeaConditionDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialSeaConditionDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity> VesselPerformanceTrialSeaConditionDetails
		{
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialSeaConditionDetailEntity, VesselPerformanceTrialSeaConditionDetailEntityFactory>("VesselPerformanceTrialLoadPointDetail", true, false, ref _vesselPerformanceTrialSeaConditionDetails); }
		}

		/// <summary> Gets / sets related entity of type 'VesselPerformanceTrialEntity' which has to be persisted before the save of this entity and after the save of this entity.</summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialEntity VesselPerformanceTrial
		{
			get	{ return _vesselPerformanceTrial; }
			set
			{
				// While deserializing, the sync is set up directly, so the navigator logic does
				// not touch foreign keys or fire change notifications on a half-built graph.
				if(IsDeserializing)
				{
					SetupSyncVesselPerformanceTrial(value);
				}
				else
				{
					// Outside deserialization, the shared navigator keeps both sides of the
					// many-to-one relation in step.
					SetSingleRelatedEntityNavigator(value, "VesselPerformanceTrialLoadPointDetails", "VesselPerformanceTrial", _vesselPerformanceTrial, true);
				}
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselPerformanceTrialLoadPointDetailRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on reference
			// equality between calls.
			get	{ return new VesselPerformanceTrialLoadPointDetailRelations(); }
		}
		
		/// <summary>Returns a new, empty prefetch path element which can be used to add 1:n or m:n related entities for prefetching.</summary>
		/// <returns>Prefetch path element usable with the DataAccessAdapter to prefetch entities. When this prefetch path is applied to the fetch of this type of this
		/// entity, the entities related with the relation the path is created for, are eagerly fetched, otherwise prefetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceTrialCylinders
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// Renaming a case there would break this path.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceTrialCylinderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceTrialCylinderEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceTrialCylinders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTrialCylinderEntity, 0, null, null, null, null, "VesPerformanceTrialCylinders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new, empty prefetch path element which can be used to add 1:n or m:n related entities for prefetching.</summary>
		/// <returns>Prefetch path element usable with the DataAccessAdapter to prefetch entities. When this prefetch path is applied to the fetch of this type of this
		/// entity, the entities related with the relation the path is created for, are eagerly fetched, otherwise prefetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialEngineParameterDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEngineParameterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEngineParameterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialEngineParameterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEngineParameterDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialEngineParameterDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new, empty prefetch path element which can be used to add 1:n or m:n related entities for prefetching.</summary>
		/// <returns>Prefetch path element usable with the DataAccessAdapter to prefetch entities. When this prefetch path is applied to the fetch of this type of this
		/// entity, the entities related with the relation the path is created for, are eagerly fetched, otherwise prefetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialSeaConditionDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialSeaConditionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialSeaConditionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialSeaConditionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialSeaConditionDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialSeaConditionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a new, empty prefetch path element which can be used to add 1:1 or m:1 related entities for prefetching</summary>
		/// <returns>Prefetch path element usable with the DataAccessAdapter to prefetch entities. When this prefetch path is applied to the fetch of this type of this
		/// entity, the entities related with the relation the path is created for, are eagerly fetched, otherwise prefetched.</returns>
		/// <remarks>When this path is used for 1:1 or m:1, it will take ~25% longer to materialize this path, compared to a LEFT JOIN fetch.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrial
		{
			// This is a many-to-one path, so the target collection holds trial entities for the
			// parents of the fetched details.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrial")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrial", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselPerformanceTrialLoadPointDetailEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselPerformanceTrialLoadPointDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The custom properties for the this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity; }
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		#endregion

		#region Custom Entity code

			//__LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#region IDataErrorInfoSupport

		/// <summary>Fires event IDataErrorInfoSupport.ValidationChanged when needed.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary> Gets if the current state of the entity is valid</summary>
		/// <remarks>Intended to be used by the UI</remarks>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validations with the same outcome stay quiet.
				if(_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary> Validates The current instance of entity and returns the result True if all items are good</summary>
		/// <remarks>Intended to be used by the UI to validate the current state.</remarks>
		public bool ValidateThis()
		{

			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule reports success with a null or empty string. Only non-empty messages are
				// recorded, and existing field errors are not cleared by this loop.
				if(string.IsNullOrEmpty(result)) continue;

				SetEntityFieldError(rule.Key, result, false);
				// The property-changed notification lets bound UI pick up the new field error.
				OnPropertyChanged(rule.Key);
			}

			// Validity is judged from the whole per-field error store, not only from the rules run
			// here. An error set earlier, for example through SetRelatedEntityFieldError, keeps
			// the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion
		#endregion

		#region Custom Entity audit stamp Logic

		public bool ByPassAutoAuditing { get; set; }

		private void SetAuditFields()
		{
			// The service is resolved from the global locator, so a locator must be configured
			// before any save that is not bypassed.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach(var fieldName in Fields.GetFieldNames())
			{
				// The Created stamps apply only to new records. The fields on this entity that
				// match the suffixes are LpdUpdatedBy and LpdUpdatedOn.
				if(IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is left in place
						// rather than overwritten with null.
						if(contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Fields are matched by name suffix, so any field whose name ends in UpdatedBy,
				// such as LpdUpdatedBy, is stamped on every save.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion


		#region Custom Entity save Logic

		protected override void OnBeforeEntitySave()
		{
			// The order is audit stamps, then validation, then key generation. The stamps are
			// therefore in place before the rules run, and no key is generated for a record that
			// fails.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller owns the UpdatedBy/UpdatedOn values.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			if(!ValidateThis())
			{

				var validationResult = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						validationResult.Append(Environment.NewLine);
						validationResult.Append(error.Value);
					}
				// Throwing here aborts the save, and the message lists every field error, one per
				// line.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + validationResult, this);
			}

			if(IsNew)
			{
				// A key is generated only for a new entity with a single string primary key that
				// is still null. A key the caller has already set is kept.
				if(PrimaryKeyFields.Count == 1)
					if(PrimaryKeyFields[0].DataType == typeof(string))
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If not, the key stays null.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var uniqueIdentifier = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = uniqueIdentifier;
							}
						}
			}
		}

		#endregion

		#region Custom VaidionRules

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error coming from a related entity against a field of this one.
			// ValidateThis will then report the entity invalid until the error is cleared.
			SetEntityFieldError(fieldname, result, false); 
			OnPropertyChanged(fieldname);
		}

		#endregion

        /// <summary>Member names class, which is a list of all navigator properties, regardless of their multiplicity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselPerformanceTrial</summary>
			public static readonly string VesselPerformanceTrial = "VesselPerformanceTrial";
			/// <summary>Member name VesPerformanceTrialCylinders</summary>
			public static readonly string VesPerformanceTrialCylinders = "VesPerformanceTrialCylinders";
			/// <summary>Member name VesselPerformanceTrialEngineParameterDetails</summary>
			public static readonly string VesselPerformanceTrialEngineParameterDetails = "VesselPerformanceTrialEngineParameterDetails";
			/// <summary>Member name VesselPerformanceTrialSeaConditionDetails</summary>
			public static readonly string VesselPerformanceTrialSeaConditionDetails = "VesselPerformanceTrialSeaConditionDetails";
		}
	}
}
