#pragma warning disable 1591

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
	/// Entity class which represents the entity 'Voyage'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VoyageEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> _poslist;
		private PortEntity _port;
		private PortEntity _port1;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;


		static VoyageEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Default constructor.
		/// </summary>
		public VoyageEntity()
			: base("VoyageEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Constructor which takes the fields object to use for the entity.
		/// </summary>
		/// <param name="fields">Fields object to use</param>
		public VoyageEntity(IEntityFields2 fields) 
			: base("VoyageEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Constructor which takes a validator implementation to use.
		/// </summary>
		/// <param name="validator">Validator to use.</param>
		public VoyageEntity(IValidator validator) 
			: base("VoyageEntity")
		{
			InitClassEmpty(validator, null);
		}

		
		/// <summary>
		/// Constructor
		/// </summary>
		public VoyageEntity(System.String vesId, System.String voyId)
			: base("VoyageEntity")
		{
			InitClassEmpty(null, null);
			VesId = vesId;
			VoyId = voyId;
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public VoyageEntity(System.String vesId, System.String voyId, IValidator validator)
			: base("VoyageEntity")
		{
			InitClassEmpty(validator, null);
			VesId = vesId;
			VoyId = voyId;
		}


		/// <summary>
		/// Protected constructor for deserialization purposes.
		/// </summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Context object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VoyageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary is created here, and its rules too, as OnInitialized does not run here.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// With Fast serialization optimization the related entities travel through the
			// collections queue methods instead of named values, so these reads are skipped and
			// must mirror the writes in GetObjectData exactly.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_poslist = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>)info.GetValue("_poslist", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>));
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on related
					// entities are attached again after they are restored.
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
				if(_port1!=null)
				{
					_port1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which is in a FK constraint and which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key value detaches the stale related entity so that the navigator
			// does not point at a port or vessel that no longer matches the key. Passing false for
			// resetFKFields keeps the newly assigned key value.
			switch((VoyageFieldIndex)fieldIndex)
			{
				case VoyageFieldIndex.VesId:
					// VesId is part of the primary key and also the foreign key to Vessel, so
					// changing it drops the Vessel reference. Poslist is not detached by this.
					DesetupSyncVessel(true, false);
					break;
				case VoyageFieldIndex.VoyPortBeg:
					DesetupSyncPort(true, false);
					break;
				case VoyageFieldIndex.VoyPortEnd:
					DesetupSyncPort1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity is added to that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Port":
					Port = (PortEntity)entity;
					break;
				case "Port1":
					Port1 = (PortEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "Poslist":
					// For a collection navigator, prefetch adds each fetched entity one at a time
					// instead of replacing the collection.
					this.Poslist.Add((PoslistEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maps on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations this entity has for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maps on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Port":
					toReturn.Add(Relations.PortEntityUsingVoyPortBeg);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingVoyPortEnd);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "Poslist":
					toReturn.Add(Relations.PoslistEntityUsingVesIdVoyId);
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if entity is supporting the relation with name propertyName, and if so, will swap the PK/FK components of the relations around.</summary>
		/// <param name="propertyName">Name of the entity property to check.</param>
	    /// <returns>True if swap is required, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsToTest = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so the answer always comes from the base
			// class.
			return numberOfRelationsToTest > 0 || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the specified entity as a related entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Poslist":
					this.Poslist.Add((PoslistEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Removes the specified entity as a related entity.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">indicator that the relation is many to one</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Port":
					// When the related side removes the link, resetFKFields is true, so VoyPortBeg
					// is cleared along with the reference.
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Poslist":
					base.PerformRelatedEntityRemoval(this.Poslist, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relationship with, where those entities are depending on this entity</summary>
		/// <returns>List with 0 or more IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Voyage has no related entities that must be saved after it through this list;
			// Poslist is handled as a member collection instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities this entity has a relationship with, where those entities are depended on by this entity</summary>
		/// <returns>List with 0 or more IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Start port, end port and vessel are returned so they are saved before the voyage,
			// and their keys are available for its foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_port1!=null)
			{
				toReturn.Add(_port1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity. </summary>
		/// <returns>List with 0 or more IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Poslist);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Context object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty position list and the relations of an entity marked for deletion are
				// written as null, keeping the payload small and avoiding sending a graph that is
				// about to be removed. The key names must match the ones read in the
				// deserialization constructor.
				info.AddValue("_poslist", ((_poslist!=null) && (_poslist.Count>0) && !this.MarkedForDeletion)?_poslist:null);
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is written after the related members, in either optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the entity with its related entities.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VoyageRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is set to filter using a relation between the entity represented by this instance and the related entity designated by the name relatedEntityName</summary>
		/// <returns>A bucket with the predicates to filter on the relation with the entity specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslist()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Position reports are linked by the two-part key VesId plus VoyId; Rowguid, although
			// also a key field, is not part of this link.
			bucket.PredicateExpression.Add(PoslistFields.VesId == this.VesId);
			bucket.PredicateExpression.Add(PoslistFields.VoyId == this.VoyId);
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is set to filter using a relation between the entity represented by this instance and the related entity designated by the name relatedEntityName</summary>
		/// <returns>A bucket with the predicates to filter on the relation with the entity specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PortFields.PrtId == this.VoyPortBeg);
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is set to filter using a relation between the entity represented by this instance and the related entity designated by the name relatedEntityName</summary>
		/// <returns>A bucket with the predicates to filter on the relation with the entity specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(PortFields.PrtId == this.VoyPortEnd);
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is set to filter using a relation between the entity represented by this instance and the related entity designated by the name relatedEntityName</summary>
		/// <returns>A bucket with the predicates to filter on the relation with the entity specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselFields.VesId == this.VesId);
			return bucket;
		}



	
		/// <summary>Creates a new entity factory for instances of this entity.</summary>
		/// <returns>A newly created factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VoyageEntityFactory));
		}
		/// <summary>	Gets a collection of all the queues used for data handling inside related collections. </summary>
		/// <param name="collectionsQueue">The queue of queues used to store all the collections.</param>
		/// <remarks>Only member Entity Collections are included in this list, referenced Entity Collections are not added.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue; the base class entries come first in all three.
			collectionsQueue.Enqueue(_poslist);
		}
		
		/// <summary>Gets the collections from the collections queue for this entity's collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only member Entity Collections are included in this list, referenced Entity Collections are not added.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue is positional, so adding another member collection means adding it at
			// the same place in all three queue methods.
			_poslist = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has datacontainer objects created in member variables. </summary>
		/// <returns>True if member variables are set, otherwise false</returns>
		/// <remarks>Only member Entity Collections are looked at, referenced Entity Collections are not checked.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A Poslist collection created on first access counts as populated even when it is
			// empty.
			toReturn |= (_poslist != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Only member Entity Collections are included in this list, referenced Entity Collections are not added.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue holds one flag per collection in the same order. When the flag is
			// false null is enqueued, so _poslist may stay null until Poslist is first read.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored in member variables.</summary>
		/// <returns>Dictionary with per member variable the related data, or an empty dictionary if no related data is in memory</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Poslist", _poslist);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, and the type-level dictionary is left
			// empty, so lookups by field name succeed but return no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyBeg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyPortBeg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyPortEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoySupernumeraries", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyUtcDiffForEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyUtcDiffForStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyVoyCode", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// "Voyages" is the navigator name on PortEntity for the start port. Port1 uses
			// "Voyages1", so the two port relations stay separate even though both point to
			// PortEntity.
			this.PerformDesetupSyncRelatedEntity(_port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVoyageRelations.PortEntityUsingVoyPortBegStatic, true, signalRelatedEntity, "Voyages", resetFKFields, new int[] { (int)VoyageFieldIndex.VoyPortBeg } );		
			_port = null;
		}

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			// A reference check prevents an assignment of the same instance from tearing down and
			// rebuilding the sync, which would reset the foreign key field.
			if(_port!=relatedEntity)
			{		
				// The old port is detached first, and its FK field reset, before the new one is
				// wired. Setup then copies the new port's key into VoyPortBeg.
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVoyageRelations.PortEntityUsingVoyPortBegStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of the related entity of type 'PortEntity'. These events are forwarded as PropertyChanged events on this entity instance.</summary>
		/// <param name="sender">The entity which raised the PropertyChanged event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Nothing is forwarded from the related port; the switch only gives a place for
			// field-specific cases.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _port1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Port1 follows the end port through VoyPortEnd and reverse navigator "Voyages1"; it
			// mirrors Port, which follows the start port.
			this.PerformDesetupSyncRelatedEntity(_port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVoyageRelations.PortEntityUsingVoyPortEndStatic, true, signalRelatedEntity, "Voyages1", resetFKFields, new int[] { (int)VoyageFieldIndex.VoyPortEnd } );		
			_port1 = null;
		}

		/// <summary>setups the sync logic for member _port1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			if(_port1!=relatedEntity)
			{		
				DesetupSyncPort1(true, true);
				_port1 = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVoyageRelations.PortEntityUsingVoyPortEndStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of the related entity of type 'PortEntity'. These events are forwarded as PropertyChanged events on this entity instance.</summary>
		/// <param name="sender">The entity which raised the PropertyChanged event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPort1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVoyageRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Voyages", resetFKFields, new int[] { (int)VoyageFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVoyageRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of the related entity of type 'VesselEntity'. These events are forwarded as PropertyChanged events on this entity instance.</summary>
		/// <param name="sender">The entity which raised the PropertyChanged event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the current instance.</summary>
		/// <param name="validator">The validator object for this VoyageEntity</param>
		/// <param name="fields">The fields object to set as the Fields property.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing null fields creates a fresh field set; passed fields are used as given, so
			// the caller owns their state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the init hooks see a fully formed field set. OnInitialized at the end also
			// builds the validation rules.
			InitClassMembers();
					
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VoyageRelations Relations
		{
			// A new relations object is created on each access, so callers should not compare
			// instances or rely on shared state.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VoyageRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Poslist' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPoslist
		{
			// The relation index 0 relies on GetRelationsForField returning exactly one relation
			// for "Poslist"; an unknown name returns an empty collection and the indexer would
			// throw.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort1
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will contain the custom properties defined in the central custom properties file (*.elp) and the ones
		/// defined in the .lpr file. The latter have the .lpr setting overwritten if the .elp file contained a different value</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>The data returned will contain the custom field properties defined in the central custom properties file (*.elp) 
		/// and the ones defined in the .lpr file. The latter have the .lpr setting overwritten if the .elp file contained a different value
		/// </remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary> The Rowguid property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VoyageFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VoyageFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VesId, true); }
			set	{ SetValue((int)VoyageFieldIndex.VesId, value); }
		}

		/// <summary> The VoyBeg property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyBeg".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VoyBeg
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageFieldIndex.VoyBeg, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyBeg, value); }
		}

		/// <summary> The VoyCrew property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyCrew".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> VoyCrew
		{
			get { return (Nullable<decimal>)GetValue((int)VoyageFieldIndex.VoyCrew, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyCrew, value); }
		}

		/// <summary> The VoyDeleted property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> VoyDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VoyageFieldIndex.VoyDeleted, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyDeleted, value); }
		}

		/// <summary> The VoyDesc property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VoyDesc
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VoyDesc, true); }
			set	{ SetValue((int)VoyageFieldIndex.VoyDesc, value); }
		}

		/// <summary> The VoyEnd property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VoyEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageFieldIndex.VoyEnd, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyEnd, value); }
		}

		/// <summary> The VoyId property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VoyId, true); }
			set	{ SetValue((int)VoyageFieldIndex.VoyId, value); }
		}

		/// <summary> The VoyPax property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyPax".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> VoyPax
		{
			get { return (Nullable<decimal>)GetValue((int)VoyageFieldIndex.VoyPax, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyPax, value); }
		}

		/// <summary> The VoyPortBeg property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyPortBeg".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VoyPortBeg
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VoyPortBeg, true); }
			set	{ SetValue((int)VoyageFieldIndex.VoyPortBeg, value); }
		}

		/// <summary> The VoyPortEnd property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyPortEnd".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VoyPortEnd
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VoyPortEnd, true); }
			set	{ SetValue((int)VoyageFieldIndex.VoyPortEnd, value); }
		}

		/// <summary> The VoySupernumeraries property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoySupernumeraries".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> VoySupernumeraries
		{
			get { return (Nullable<decimal>)GetValue((int)VoyageFieldIndex.VoySupernumeraries, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoySupernumeraries, value); }
		}

		/// <summary> The VoyUpdatedBy property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VoyUpdatedBy
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VoyUpdatedBy, true); }
			set	{ SetValue((int)VoyageFieldIndex.VoyUpdatedBy, value); }
		}

		/// <summary> The VoyUpdatedOn property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VoyUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VoyageFieldIndex.VoyUpdatedOn, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyUpdatedOn, value); }
		}

		/// <summary> The VoyUtcDiffForEndDate property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyUtcDiffForEndDate".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> VoyUtcDiffForEndDate
		{
			get { return (Nullable<decimal>)GetValue((int)VoyageFieldIndex.VoyUtcDiffForEndDate, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyUtcDiffForEndDate, value); }
		}

		/// <summary> The VoyUtcDiffForStartDate property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyUtcDiffForStartDate".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> VoyUtcDiffForStartDate
		{
			get { return (Nullable<decimal>)GetValue((int)VoyageFieldIndex.VoyUtcDiffForStartDate, false); }
			set	{ SetValue((int)VoyageFieldIndex.VoyUtcDiffForStartDate, value); }
		}

		/// <summary> The VoyVoyCode property of the Entity Voyage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Voyage"."VoyVoyCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VoyVoyCode
		{
			get { return (System.String)GetValue((int)VoyageFieldIndex.VoyVoyCode, true); }
			set	{ SetValue((int)VoyageFieldIndex.VoyVoyCode, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Voyage.Poslist - Poslist.Voyage (M:1)'</summary>
		[TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> Poslist
		{
			// The collection is created on first read, so this getter never returns null, even
			// when no positions were fetched.
			get { return GetOrCreateEntityCollection<PoslistEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory>("Voyage", true, false, ref _poslist);	}
		}
		
		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			// During deserialization the navigator is wired directly, without signalling the other
			// side, because that entity may still be half-built. Otherwise the framework handles
			// both sides of the association.
			set { if(this.IsDeserializing) { SetupSyncPort(value); } else { SetSingleRelatedEntityNavigator(value, "Voyages", "Port", _port, true);} }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port1
		{
			get { return _port1; }
			set { if(this.IsDeserializing) { SetupSyncPort1(value); } else { SetSingleRelatedEntityNavigator(value, "Voyages1", "Port1", _port1, true);} }
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "Voyages", "Vessel", _vessel, true);} }
		}
		
		/// <summary> Gets the InheritanceHierarchyType for this entity. If the value returned is other than PassThru, it will use the fields "PK_Fieldname","CatalogName", "SchemaName" and "TypeDiscriminatorValue" from the Fields collection contents to construct an instance of the correct type in resultset based materialization / projection.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
			
		/// <summary>Indicates whether the concrete Entity type is a subtype of another type using inheritance.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
			
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VoyageEntity; } }

		private void CreateValidationRules()
		{
			// Each rule keyed by field name returns an error message or null; ValidateThis treats
			// null or empty as a pass. The two IsNullOrEmpty checks on each line test the same
			// value, so either one alone decides the result.
			this._validationRules[VoyageFieldIndex.VesId.ToString()] = () => string.IsNullOrEmpty(this.VesId) || string.IsNullOrEmpty(this.VesId) ? "Vessel cannot be blank." : null;
			this._validationRules[VoyageFieldIndex.VoyPortBeg.ToString()] = () => string.IsNullOrEmpty(this.VoyPortBeg) || string.IsNullOrEmpty(this.VoyPortBeg) ? "Start Port cannot be blank." : null;
		}

		protected override void OnInitialized()
		{
			// The base call comes first so that any base initialization is done before the rules
			// that read field values are created.
			base.OnInitialized();

			//Create Rules for validation 
			CreateValidationRules();
		}


		/// <summary>
		/// Event representing the property changed 
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag to identify the validity of the entity is valid or not 
		/// </summary>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome raises nothing.
				if(_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}	
				}
				
			}
		}

		/// <summary> Validate current record </summary>
		/// <returns>flag to identify the validity of the entity. </returns>
		/// <remarks>Returns true if validation passes, false otherwise</remarks>
		public bool ValidateThis()
		{
			// Failing rules add errors and passing rules clear them, so a field error set on an
			// earlier run is removed once the value is filled in.
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text through the data error info interface.
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from the whole error dictionary, not just from this run's rules, so
			// errors set through SetRelatedEntityFieldError or elsewhere also make the entity
			// invalid. A null dictionary counts as no errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Update audit-fields with default values
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global service locator on every save, so a
			// container must be configured before any Voyage is saved or this throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert; Updated fields are stamped on every
				// save. Matching is by name suffix, so any field ending in these names is
				// overwritten.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// The current user is fetched again for each check. When UserId is null the field
				// keeps its previous value, which can leave VoyUpdatedBy, a non-nullable column,
				// empty on insert.
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

				// DateTime.Now is local server time, not UTC, and each matching field gets its own
				// call, so two stamped fields can differ by a few ticks.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps audit values supplied by the caller, for example
			// when importing records that already carry them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamping, so audit fields are already set when the
			// rules run. Throwing here stops the save; the message joins every field error, one
			// per line.
			if (ValidateThis() == false)
			{
				var error = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var rule in DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(rule.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error.ToString(), this);
			}

			// Key generation happens only for new entities and only after validation, so an
			// invalid entity never consumes a generated key.
			if (IsNew)
			{
				// VoyId is always overwritten for a new entity, even when the caller passed one to
				// the constructor, so a VoyId supplied before the first save does not survive.
				GenerateCustomPrimaryKey();

				// This fallback fills a single string key that is still null. Voyage has a
				// composite key (Rowguid, VesId, VoyId), so if the primary key count matches that,
				// this branch is skipped for this entity.
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
			}
		}

		private void GenerateCustomPrimaryKey()
		{
			var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

			// The key generator receives the entity itself, so it can read other fields such as
			// VesId when building the key.
			VoyId = pkGenerator.GeneratePrimaryKey(this);
		}

		/// <summary>
		/// Sets the validation error to entity and property changed notification.
		/// </summary>
		/// <param name="fieldname">fieldname</param>
		/// <param name="result">error mesg</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets code outside the entity mark a field invalid. Because validity is computed
			// from all field errors, this also makes the next ValidateThis and save fail.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>The MemberNames enum defines string based names for the member fields of this entity. These can be used in a Property Expression Tree as Field names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Port1</summary>
			public static readonly string Port1 = "Port1";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name Poslist</summary>
			public static readonly string Poslist = "Poslist";
		}
	}
}
#pragma warning restore 1591
