///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11.3
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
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
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END


	/// <summary>General Entity class which is used to build entity objects.</summary>
	[Serializable]
	public class CrwVesselDefaultStopEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private PortEntity _port;
		private VesselEntity _vessel;

		// Static members
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrwVesselDefaultStopEntity()
		{
			// The custom property tables are filled once for each type. The per-field dictionaries
			// are created empty, so every lookup by field name succeeds but finds no entries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This is empty unless rules are added elsewhere. When it is empty, ValidateThis depends
		/// only on field errors set in other ways.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

	    /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name must appear here. A field added to the entity but not to this list
			// makes lookups by that name throw KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaDurationDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaFrequencyDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PoaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="CrwVesselDefaultStopEntity"/> class.</summary>
		public CrwVesselDefaultStopEntity():base("CrwVesselDefaultStopEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrwVesselDefaultStopEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwVesselDefaultStopEntity(IEntityFields2 fields):base("CrwVesselDefaultStopEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrwVesselDefaultStopEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwVesselDefaultStopEntity</param>
		public CrwVesselDefaultStopEntity(IValidator validator):base("CrwVesselDefaultStopEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrwVesselDefaultStopEntity"/> class.</summary>
		/// <param name="poaId">PK value for CrwVesselDefaultStop which data should be fetched into this CrwVesselDefaultStop object</param>
		public CrwVesselDefaultStopEntity(System.String poaId):base("CrwVesselDefaultStopEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the entity stays new with only PoaId filled.
			// The data still has to be fetched through an adapter.
			this.PoaId = poaId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrwVesselDefaultStopEntity"/> class.</summary>
		/// <param name="poaId">PK value for CrwVesselDefaultStop which data should be fetched into this CrwVesselDefaultStop object</param>
		/// <param name="validator">The custom validator object for this CrwVesselDefaultStopEntity</param>
		public CrwVesselDefaultStopEntity(System.String poaId, IValidator validator):base("CrwVesselDefaultStopEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is attached during initialization, before PoaId is assigned.
			this.PoaId = poaId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrwVesselDefaultStopEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwVesselDefaultStopEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initializer does not run for the serialization constructor, so the rule
			// dictionary is created again here. Without it, ValidateThis would fail on a
			// deserialized instance.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related Port and Vessel are not read back, so a
			// deserialized entity has null navigators and only the PrtId/VesId foreign key values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					// Subscribing to AfterSave again lets a save of the restored Port reach this
					// entity, which the base handler uses to keep the foreign key in step.
					_port.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup has to run after both related entities are restored so the base class can
				// rebuild its field state against them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function will look up all (caching aware) references to entities using an FK field and an FK constraint defined in their sync logic directive and will call DesetupSync on them.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching cached navigator. For example,
			// setting PrtId to another port drops the Port object that belonged to the old id, so
			// the two never disagree.
			switch((CrwVesselDefaultStopFieldIndex)fieldIndex)
			{
				case CrwVesselDefaultStopFieldIndex.PrtId:
					// The entity is signalled, but the FK fields are not reset, because the field
					// that was just changed must keep its new value.
					DesetupSyncPort(true, false);
					break;
				case CrwVesselDefaultStopFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch hands back related entities by property name. Names other than Port and
			// Vessel go to the OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with other entities, for which the foreign key field is present in the field collection of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for this entity, for the field specified, which have a related entity stored in this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwVesselDefaultStopEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the requested relation; empty when no relation is available for the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on each call, so callers can change it freely. An unknown
			// field name gives an empty collection.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Port":
					relations.Add(CrwVesselDefaultStopEntity.Relations.PortEntityUsingPrtId);
					break;
				case "Vessel":
					relations.Add(CrwVesselDefaultStopEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return relations;
		}

		/// <summary>Determines if the related entity data is already loaded in memory for the related entity named. If this returns false, the related entity has to be fetched from the persistent storage.</summary>
		/// <remarks>No recursion is performed.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{ 
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set as the <see cref="IEntityCore"/> reference</param>
		/// <param name="fieldName">Name of the related field.</param>
		/// <remarks>The update rules specified in the DatabaseSpecific.Relations object belonging to this entity will be followed.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset as the <see cref="IEntityCore"/> reference</param>
		/// <param name="fieldName">Name of the related field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		/// <remarks>The update rules specified in the DatabaseSpecific.Relations object belonging to this entity will be followed.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Port":
					// When the related entity is removed, PrtId is reset so no stale foreign key
					// is left behind.
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities, which are entities related to this entity which depend on this entity, meaning if this entity is deleted, these entities will have to be deleted as well (all entities in the returned list have a non-optional relation with this entity). This means that if one would call DeleteEntity() for those entities, no referential constraint violation would occur.</summary>
		/// <returns>List with all entities this entity has a depending relation with. If this entity doesn't have any, the returned list will be empty.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so deleting it never requires deleting related rows
			// first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities, which are entities this entity has a relation to, and relies on, meaning these entities have to be saved first, otherwise this entity can't be saved.
		///	</summary>
		/// <returns>Dependent relations and fields collected by walking the graph of all objects related to this object. No recursion is performed. Hierarchies are not supported by this code.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			if(_port!=null)
			{
				// Port and Vessel are saved before this entity so their keys exist when PrtId and
				// VesId are written. Only loaded navigators are listed, and a relation known only
				// by its id adds nothing.
				toReturn.Add(_port);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Collects all related entities which are to be handled as member entities of this entity. These are the entities which are directly related to the fields of this entity and don't depend on this entity (they can be deleted when this entity is persisted and will not result in a referential constraint violation then)</summary>
		/// <returns>this entity has no related child entities on which this entity relies, returns an empty list. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data for serialization, for optimized serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				// An entity marked for deletion serializes without its related entities, so they
				// do not travel with the delete.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END	
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list with all relations the entity object has with other entities.</summary>
		/// <returns>relations list./</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwVesselDefaultStopRelations().GetAllRelations();
		}

		

		#region Custom Relations

		/// <summary>Determines if the predicate expression used to filter a non-normalized set of related entities so that only the contextual entity is in the set</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the current PrtId value. If PrtId is empty, the bucket matches a
			// port with an empty id, not "no port".
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		

		/// <summary>Determines if the predicate expression used to filter a non-normalized set of related entities so that only the contextual entity is in the set</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the current VesId value, whatever it is at the time of the call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}		
		
		#endregion

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwVesselDefaultStopEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with elements so that the dependent save process knows which queues to save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Fills the queue with all the member entity collections of this entity. </summary>
		/// <param name="collectionsQueue">The queue to enqueue the entity collections in.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets a value indicating whether this instance has populated member entity collections and thus needs to check for orphans
		/// </summary>
		/// <returns>
		/// 	<see langword="true"/> if this instance has populated member entity collections; otherwise, <see langword="false"/>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue with member entity collections of this entity. Only those member entity collections which have to be saved before this entity can be saved will be put in the queue.</summary>
		/// <param name="collectionsQueue">The queue to enqueue the entity collections in.</param>
		/// <param name="requiredQueue">The queue with booleans which indicated if the related fields of the store entity collections are required or not.</param>
		/// <remarks>Only collections which contain dirty items and/or new items will be put in the queue.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects which are stored in this entity.</summary>
		/// <returns>a collection of fieldname-related object value pairs.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Port", _port);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{

			// Dependency injection runs before the user hook and OnInitClassMembersComplete, so
			// both can rely on injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the property-changed handler and, if asked, tells the port to drop
			// this entity from its CrwVesselDefaultStops side. The reference is cleared only after
			// that, because the base call needs the old _port.
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwVesselDefaultStopRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "CrwVesselDefaultStops", resetFKFields, new int[] { (int)CrwVesselDefaultStopFieldIndex.PrtId } );
			_port = null;
		}
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Without this check, desync followed by
			// resync would reset PrtId and raise events for no change.
			if(_port==relatedEntity)
			{
				return;
			}
			// The old port is detached with its FK fields reset before the new one is attached.
			// The new port's key is then copied in by the sync logic.
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwVesselDefaultStopRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property changed events on either this entity or a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the same teardown as for Port, applied to VesId and the vessel's
			// CrwVesselDefaultStops side.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwVesselDefaultStopRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrwVesselDefaultStops", resetFKFields, new int[] { (int)CrwVesselDefaultStopFieldIndex.VesId } );
			_vessel = null;
		}
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the current vessel is ignored, so VesId is not reset for nothing.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The old vessel is detached and VesId reset before the new vessel is attached and its
			// key synced in.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwVesselDefaultStopRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property changed events on either this entity or a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwVesselDefaultStopEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as they are. Otherwise a fresh, empty field set is
			// created, and this must happen before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		/// <summary>Gets the relations collection for the relations this entity has.</summary>
		public static CrwVesselDefaultStopRelations Relations
		{
			// Each access returns a new relations object, so changes made by a caller never leak
			// into other queries.
			get	{ return new CrwVesselDefaultStopRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the v2.6 .NET 2.0 version of the generated code. Optionally hidden method.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the PrefetchPathElement2 to point to the related entity.</summary>
		/// <remarks>To walk an entity graph in a strong typed manner, use the PrefetchPath class in combination with these prefetch paths.</remarks>
		/// <returns>ready to use prefetch path element2</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				IEntityCollection2 bucket = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory)));
				// Index 0 is valid only because GetRelationsForField always adds exactly one
				// relation for "Port".
				return new PrefetchPathElement2(bucket, GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwVesselDefaultStopEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the PrefetchPathElement2 to point to the related entity.</summary>
		/// <remarks>To walk an entity graph in a strong typed manner, use the PrefetchPath class in combination with these prefetch paths.</remarks>
		/// <returns>ready to use prefetch path element2</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				IEntityCollection2 bucket = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)));
				// Index 0 relies on GetRelationsForField always adding exactly one relation for
				// "Vessel".
				return new PrefetchPathElement2(bucket, GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwVesselDefaultStopEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}



		/// <summary>Gets a list of all definable Custom Properties for this entity type. This list only contains
		/// the customProperties defined on the entity type itself, not the ones defined on the fields of the entity type.</summary>
		/// <remarks>Only available in the v2.6 .NET 2.0 version of the generated code</remarks>
		/// <returns>Dictionary with key-value pairs, the supported definable custom properties for this entity. If no definable properties are supported,
		/// an empty dictionary is returned.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwVesselDefaultStopEntity.CustomProperties; }
		}

		/// <summary>Gets the fields custom properties for this entity type</summary>
		/// <remarks>Only available in the v2.6 .NET 2.0 version of the generated code. Optionally hidden method.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets a list of all definable Custom Properties for the fields of this entity.</summary>
		/// <remarks>Only available in the v2.6 .NET 2.0 version of the generated code</remarks>
		/// <returns>Dictionary with key-value pairs, the supported definable Custom Properties for the fields of this entity. Dictionary is empty if no definable properties are supported.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwVesselDefaultStopEntity.FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the PoaCancelled property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaCancelled field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaCancelled'<br/><br/></returns>
		public virtual System.Boolean PoaCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaCancelled, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaCancelled, value); }
		}

		/// <summary> Gets / sets the value of the PoaCreatedBy property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaCreatedBy field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaCreatedBy'. This property will not return NULL, but String.Empty, which is equal to NULL for this field.</returns>
		public virtual System.String PoaCreatedBy
		{
			get { return (System.String)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaCreatedBy, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the PoaCreatedOn property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaCreatedOn field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaCreatedOn'. This property can return null.</returns>
		public virtual System.Nullable<System.DateTime> PoaCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaCreatedOn, false); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the PoaDurationDays property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaDurationDays field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaDurationDays'. This property can return null.</returns>
		public virtual System.Nullable<System.Int32> PoaDurationDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaDurationDays, false); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaDurationDays, value); }
		}

		/// <summary> Gets / sets the value of the PoaFrequencyDays property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaFrequencyDays field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaFrequencyDays'. This property can return null.</returns>
		public virtual System.Nullable<System.Int32> PoaFrequencyDays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaFrequencyDays, false); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaFrequencyDays, value); }
		}

		/// <summary> Gets / sets the value of the PoaId property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaId field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.
		/// <br/><br/><b>Mandatory</b> - A value for this property is required when an instance of CrwVesselDefaultStopEntity is passed to the Save or SaveUsingAdapter methods.
		/// <br/><br/><b>Read-only after first save</b> - The value of this property can be changed before the first save of a CrwVesselDefaultStopEntity
		/// but will throw an exception when CrwVesselDefaultStopEntity is saved again after the first save.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaId'. This property will not return NULL, but String.Empty, which is equal to NULL for this field.</returns>
		public virtual System.String PoaId
		{
			get { return (System.String)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaId, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaId, value); }
		}

		/// <summary> Gets / sets the value of the PoaUpdatedBy property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaUpdatedBy field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaUpdatedBy'. This property will not return NULL, but String.Empty, which is equal to NULL for this field.</returns>
		public virtual System.String PoaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaUpdatedBy, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the PoaUpdatedOn property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PoaUpdatedOn field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PoaUpdatedOn'. This property can return null.</returns>
		public virtual System.Nullable<System.DateTime> PoaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwVesselDefaultStopFieldIndex.PoaUpdatedOn, false); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PoaUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the PrtId property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the PrtId field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.
		/// <br/><br/><b>Mandatory</b> - A value for this property is required when an instance of CrwVesselDefaultStopEntity is passed to the Save or SaveUsingAdapter methods.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'PrtId'. This property will not return NULL, but String.Empty, which is equal to NULL for this field.</returns>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)CrwVesselDefaultStopFieldIndex.PrtId, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.PrtId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the Rowguid field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'Rowguid'. This property will not return NULL, but Guid.Empty, which is equal to NULL for this field.</returns>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwVesselDefaultStopFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VesId property of the Entity.<br/><br/></summary>
		/// <remarks>This property is not available if the VesId field is mapped onto a field in the database which is marked as a
		/// concurrency check field. In that case, a 2 field setter is generated which takes the new value and the new concurrency check value.
		/// <br/><br/><b>Mandatory</b> - A value for this property is required when an instance of CrwVesselDefaultStopEntity is passed to the Save or SaveUsingAdapter methods.</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityFieldNotSupportedException">Thrown when this property is set and the underlying database field is marked as a concurrency check field. In this case, a 2 field setter is generated.</exception>
		/// <returns>The value of field 'VesId'. This property will not return NULL, but String.Empty, which is equal to NULL for this field.</returns>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrwVesselDefaultStopFieldIndex.VesId, true); }
			set	{ SetValue((int)CrwVesselDefaultStopFieldIndex.VesId, value); }
		}



		
		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get
			{
				return _port;
			}
			set
			{
				// During deserialization only the local sync is wired up. The base navigator
				// setter would also change the port's collection and mark fields as changed, and
				// that should not happen while state is being restored.
				if(base.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					// The base setter handles both sides of the relation: it removes this entity
					// from the old port's CrwVesselDefaultStops and adds it to the new one. A null
					// value detaches the port.
					base.SetSingleRelatedEntityNavigator(value, "CrwVesselDefaultStops", "Port", _port, true);
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				// During deserialization only the local sync is wired up, as with Port.
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrwVesselDefaultStops", "Vessel", _vessel, true);
				}
			}
		}
		/// <summary>
		/// Gets the type of the hierarchy this entity is in. LLBLGen Pro supports people creating hierarchies in targetting simple .NET classes. When the entity
		/// isn't in a hierarchy, HierarchyType.None is returned. When it is in a hierarchy, it will return either HierarchyType.IsEntity when this
		/// entity is the root entity of that hierarchy or if it's not the root, it will return HierarchyType.IsSubType.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>
		/// Returns true if this entity is a subtype, otherwise false. Only useful in hierarchies (check by calling LLBLGenProIsInHierarchyOfType)
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the type of the entity, as a number. Mainly used by dataaccess logic and perhaps useful for other purposes.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwVesselDefaultStopEntity; }
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region constructs

		/// <summary>
		/// Called when [initialized]
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion constructs

		#region validation setup

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes, so calling
				// ValidateThis again with the same result raises no event.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. Any rule that returns a non-empty message sets an
			// error on its key and raises PropertyChanged so bound views refresh. A rule that
			// returns null or empty adds nothing, and it does not clear an error that is already
			// set.
			foreach (var validationRule in _validationRules)
			{
				var erorMessage = validationRule.Value();
				if (!string.IsNullOrEmpty(erorMessage))
				{
					this.SetEntityFieldError(validationRule.Key, erorMessage, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every field error on the entity, not only from the rules run
			// here. An error set earlier, for example through SetRelatedEntityFieldError, still
			// makes the entity invalid. With no rules and no errors the entity counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion validation setup

		#region AuditableEntity
		/// <summary>
		/// Sets the audit fields based on the user group adapter context user
		/// </summary>
		private void SetAuditFields()
		{
			var userAdapter = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix, not by index, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field to end
			// with one of these suffixes brings it into auditing.
			foreach (var fieldname in ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				// The Created* fields are written only while the entity is new. Updated* fields
				// are written on every save, so on the first save both pairs get the same user,
				// with times read one after the other.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the *By fields keep their previous
						// value instead of being cleared. GetCurrentUser is called twice, once for
						// the check and once for the value.
						if (userAdapter.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = userAdapter.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. It is read once per field,
						// so CreatedOn and UpdatedOn can differ by a few ticks.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userAdapter.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = userAdapter.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }
		#endregion AuditableEntity

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Audit stamping runs before validation, so rules that check CreatedBy/UpdatedBy or
            // the date fields see the values about to be written. Setting ByPassAutoAuditing skips
            // all four stamps, and whatever values the caller put in those fields are saved
            // unchanged.
            if (!ByPassAutoAuditing) SetAuditFields();

			// A failed validation throws before any primary key is generated, so a rejected new
			// entity is left without a generated key and can be corrected and saved again.
			if(!ValidateThis())
			{
				StringBuilder errorMessage= new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach ( var error in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
						
			    // The message lists each field error on its own line after the fixed heading. If
			    // DataErrorInfoErrorsPerField is null, only the heading is sent, even though
			    // ValidateThis returned false.
			    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine+errorMessage.ToString(), this);
			}

			// Key generation applies only to new entities with a single string primary key whose
			// value is still null. An existing key, including an empty string, is kept as it is,
			// and composite or non-string keys are never generated here.
			if(this.IsNew)
			{
				if( this.PrimaryKeyFields.Count == 1)
				{	
					//only one prim key and its a string then we want to invoke the primarykeygenerator if not yet assigned
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{	
						if((this.PrimaryKeyFields[0].CurrentValue == null))
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator gen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on, so the mandatory PoaId must already have been set by the
							// caller.
							if(gen.IsEvraToStandardIdentifier(this))
							{
								var value = gen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value ;
							}
						}
					}
				}
			}	
		}
	
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is only added; a later successful ValidateThis does not remove it. It
			// keeps IsValidEntity false and blocks saving until it is cleared elsewhere.
			this.SetEntityFieldError( fieldname, result, false);
			this.OnPropertyChanged(fieldname);	
		}

		/// <summary>
		/// String constants for member names.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Defines String constant Port.
			/// </summary>
			public static readonly string Port = "Port";
			
			/// <summary>
			/// Defines String constant Vessel.
			/// </summary>
			public static readonly string Vessel = "Vessel";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
