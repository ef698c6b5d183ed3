using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HierarchyExplorerMapping'.<br/><br/></summary>
	[Serializable]
	public partial class HierarchyExplorerMappingEntity : CommonEntityBase
	{
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselComponentEntity _vesselComponent;

		private readonly Dictionary<string, Func<string>> _validationRules =new Dictionary<string, Func<string>>();

		private bool _isValid;

		#region Custom Property Hashtables Setup

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		static HierarchyExplorerMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		

		/// <summary> Initializes a new instance of the <see cref="HierarchyExplorerMappingEntity"/> class.</summary>
		public HierarchyExplorerMappingEntity():base("HierarchyExplorerMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HierarchyExplorerMappingEntity"/> class by using custom Entity Fields implementation.</summary>
		/// <param name="fields">Fields object to use. Has to implement IEntityFields2.</param>
		public HierarchyExplorerMappingEntity(IEntityFields2 fields):base("HierarchyExplorerMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="HierarchyExplorerMappingEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">Validator object to use. Has to implement IValidator.</param>
		public HierarchyExplorerMappingEntity(IValidator validator):base("HierarchyExplorerMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="HierarchyExplorerMappingEntity"/> class.</summary>
		/// <param name="hemId">PK value for HierarchyExplorerMapping which data should be fetched into this HierarchyExplorerMapping object</param>
		public HierarchyExplorerMappingEntity(System.String hemId):base("HierarchyExplorerMappingEntity")
		{
			InitClassEmpty(null, null);
			HemId = hemId;
		}

		/// <summary> Initializes a new instance of the <see cref="HierarchyExplorerMappingEntity"/> class using a custom validator implementation.</summary>
		/// <param name="hemId">PK value for HierarchyExplorerMapping which data should be fetched into this HierarchyExplorerMapping object</param>
		/// <param name="validator">Validator object to use. Has to implement IValidator.</param>
		public HierarchyExplorerMappingEntity(System.String hemId, IValidator validator):base("HierarchyExplorerMappingEntity")
		{
			InitClassEmpty(validator, null);
			HemId = hemId;
		}

		/// <summary> Protected constructor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected HierarchyExplorerMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The rules dictionary is rebuilt here because the field initializer does not run on
			// this deserialization path, and ValidateThis would otherwise iterate a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are only written under non-Fast serialization, so they are only
			// read back under the same mode; the two sides must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					// Re-attaching AfterSave restores the save notification that serialization
					// drops, since event subscriptions are not carried across.
					_vesparticular.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all four related entities are restored, so the base sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A changed foreign key value means the in-memory related entity no longer matches it,
			// so that entity is detached while the FK field keeps the new value (resetFKFields
			// false).
			switch((HierarchyExplorerMappingFieldIndex)fieldIndex)
			{
				case HierarchyExplorerMappingFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case HierarchyExplorerMappingFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case HierarchyExplorerMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case HierarchyExplorerMappingFieldIndex.VlkSourceId:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				// Fields that are not foreign keys go to the base unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names here must match the navigator property names and the keys in
			// GetRelatedData and GetRelationsForField, because the framework routes by these
			// strings.
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					// Unknown names go to a partial hook rather than failing.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations this entity has, for the field fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return HierarchyExplorerMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has, for the field fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null; the prefetch paths index
			// element 0, so they depend on each named case adding exactly one relation.
			var toReturn=new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkSourceId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations and updates it internal state / collections/ fk fields.</summary>
		/// <param name="propertyName">The relations/remove entity's propertyname.</param>
		/// <returns>
		/// true if there were updates, false otherwise
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCollectionRelationsChanged = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no collection navigators, so the counter stays 0 and the
					// result always comes from the base.
					return (numberOfCollectionRelationsChanged > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal member variable of the entity referenced by this entity (one-to-one or many-to-one) to the related entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set as the 'NewFKValueProvidingEntity'.</param>
		/// <param name="fieldName">Name of the field in this entity which points to the related entity which will provide the new value for the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Sets the internal member variable referenced by this entity (one-to-one or many-to-one) to NULL.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field in this entity which points to the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting comes from the related side, so the related entity is not signalled back,
			// which avoids a loop, and the FK field is cleared.
			switch(fieldName)
			{
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references using a direct many-to-one, or many-to-many relation. 
		/// This routine (and GetDependentRelatedEntities) are used for recursive operations, like fetching graphs and saving entity graphs. 
		/// So if a relation isn't traversable directly, it's not returned by this method.</summary>
		/// <returns>List with all entities this entity references through a many-to-one relation</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty on purpose: every relation here is many-to-one from this entity, so nothing is
			// listed as depending on it.
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity through a 1:n relation. The entities returned are the 'target' of the 1:n
		/// relations. 
		/// This routine (and GetDependingRelatedEntities) are used for recursive operations, like fetching graphs and saving entity graphs. 
		/// So if a relation isn't traversable directly, it's not returned by this method.</summary>
		/// <returns>List with all entities which depend on this entity through a 1:n relation.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Each related entity that is set is returned so graph saves can persist it before
			// this record supplies its foreign key.
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections, which consist of entities of the type this entity is Target of a relation</summary>
		/// <returns>List with all member entity collections this entity has a direct relation with</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// No one-to-many collections exist on this entity, so the list is always empty.
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Implementation of the GetObjectData function which is called by the GetObjectData fuinction in CommonEntityBase.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so
				// deleting it does not carry the graph along.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}
			// The base call comes after the related entities are added so both sets of values go
			// into the same info.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, whether they're populated or not. Recursive collections are not produced.</summary>
		/// <returns>A list of IEntityRelation objects which contains all relations for this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new HierarchyExplorerMappingRelations().GetAllRelations();
		}


	#region Custom Entity code

		/// <summary>Gets the relation info for the relation Vesparticular</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares to the current PtrId; a null PtrId builds an equality predicate
			// against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Gets the relation info for the relation Vessel</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the relation info for the relation VesselAttributeLookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The lookup is joined on its VlkId, not a field named like VlkSourceId, so the two
			// names differ on purpose of the relation mapping.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkSourceId));
			return bucket;
		}

		/// <summary>Gets the relation info for the relation VesselComponent</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates a new HierarchyExplorerMappingEntity using the EntityFactory of this entity.</summary>
		/// <remarks>Use this method to create entities in low-level code. LLBLGen Pro will make the implementation for the factory requested, so when you switch your model to another
		/// targeted platform, the code for the factory automatically switches to the implementation for that platform.</remarks>
		/// <returns>A new HierarchyExplorerMappingEntity instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HierarchyExplorerMappingEntityFactory));
		}

		/// <summary>Adds the member collections queue to collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns a Dictionary (keys are the field names, values the related entities) of all related entities.</summary>
		/// <returns>A list of IEntity objects which are directly related to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn=new Dictionary<string, object>();
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty per-field dictionary so lookups by any field name succeed;
			// a field added to the entity needs an entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HemCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HemCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HemDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HemUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HemUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkSourceId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clearing the member after the base call lets the base still see the old entity to
			// unhook its handler and reverse its back-reference.
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "HierarchyExplorerMappings", resetFKFields, new int[] { (int)HierarchyExplorerMappingFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, so its handlers are not unhooked and
			// hooked again.
			if(_vesparticular!=relatedEntity)
			{		
				// The old entity is detached and signalled first, so it drops this record before
				// the new one is attached.
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity Vesparticular. These events are propagated if for example a fieldvalue
		/// is changed in the related entity.</summary>
		/// <param name="sender">The sender of the eventhandler</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related field change needs handling yet; the switch is where such cases would go.
			switch ( e.PropertyName )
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
			// Same detach order as for Vesparticular, clearing the VesId field when asked.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HierarchyExplorerMappings", resetFKFields, new int[] { (int)HierarchyExplorerMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Detach before attach, so the previous vessel is released first.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity Vessel. These events are propagated if for example a fieldvalue
		/// is changed in the related entity.</summary>
		/// <param name="sender">The sender of the eventhandler</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field reset here is VlkSourceId, the field that carries this relation.
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesselAttributeLookupEntityUsingVlkSourceIdStatic, true, signalRelatedEntity, "HierarchyExplorerMappings", resetFKFields, new int[] { (int)HierarchyExplorerMappingFieldIndex.VlkSourceId } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesselAttributeLookupEntityUsingVlkSourceIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity VesselAttributeLookup. These events are propagated if for example a fieldvalue
		/// is changed in the related entity.</summary>
		/// <param name="sender">The sender of the eventhandler</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "HierarchyExplorerMappings", resetFKFields, new int[] { (int)HierarchyExplorerMappingFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		
		/// <summary>setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent!=relatedEntity)
			{		
				// Detach before attach, so the previous component is released first.
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHierarchyExplorerMappingRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity VesselComponent. These events are propagated if for example a fieldvalue
		/// is changed in the related entity.</summary>
		/// <param name="sender">The sender of the eventhandler</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HierarchyExplorerMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator and members are set up, since the dependency
			// injection and hooks may read them.
			OnInitializing();
			// Passing null fields builds the default set for this entity.
			base.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

	
		/// <summary>Initializes the custom properties.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#endregion
		
		#region Included code

		#endregion
		
	}
}
