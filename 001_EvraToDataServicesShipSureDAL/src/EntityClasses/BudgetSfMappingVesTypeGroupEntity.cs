using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'BudgetSfMappingVesTypeGroup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetSfMappingVesTypeGroupEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private BudgetSfVesTypeGroupEntity _budgetSfVesTypeGroup;
		private VesselTypeGroupEntity _vesselTypeGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		

		static BudgetSfMappingVesTypeGroupEntity()
		{
			// Runs once per type before first use, so the custom property maps are shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> 
		/// Validation delegates. To be set by person who uses the entity, to supply validation logic without deriving from 
		/// the entity class. 
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> Initializes a new instance of the <see cref="BudgetSfMappingVesTypeGroupEntity"/> class.</summary>
		public BudgetSfMappingVesTypeGroupEntity()
			: base("BudgetSfMappingVesTypeGroupEntity")
		{
			InitClassEmpty(null, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="BudgetSfMappingVesTypeGroupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingVesTypeGroupEntity(IEntityFields2 fields):
				base("BudgetSfMappingVesTypeGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfMappingVesTypeGroupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingVesTypeGroupEntity</param>
		public BudgetSfMappingVesTypeGroupEntity(IValidator validator):
				base("BudgetSfMappingVesTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfMappingVesTypeGroupEntity"/> class.</summary>
		/// <param name="mvtId">PK value for BudgetSfMappingVesTypeGroup which data should be fetched into this BudgetSfMappingVesTypeGroup object</param>
		public BudgetSfMappingVesTypeGroupEntity(System.String mvtId):
				base("BudgetSfMappingVesTypeGroupEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; nothing is fetched here, and the entity stays new until an
			// adapter fills it.
			MvtId = mvtId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="BudgetSfMappingVesTypeGroupEntity"/> class.</summary>
		/// <param name="mvtId">PK value for BudgetSfMappingVesTypeGroup which data should be fetched into this BudgetSfMappingVesTypeGroup object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingVesTypeGroupEntity</param>
		public BudgetSfMappingVesTypeGroupEntity(System.String mvtId, IValidator validator):
				base("BudgetSfMappingVesTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
			// Only the key is set; nothing is fetched here.
			MvtId = mvtId;
		}
		
		/// <summary> Protected constructor, for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingVesTypeGroupEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// using _validationRules, so it's instantiated.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not part of the stream, so they are
			// only restored in the other modes; this must mirror the check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfVesTypeGroup = (BudgetSfVesTypeGroupEntity)info.GetValue("_budgetSfVesTypeGroup", typeof(BudgetSfVesTypeGroupEntity));
				if(_budgetSfVesTypeGroup!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave hook on each
					// restored related entity is wired again here.
					_budgetSfVesTypeGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTypeGroup = (VesselTypeGroupEntity)info.GetValue("_vesselTypeGroup", typeof(VesselTypeGroupEntity));
				if(_vesselTypeGroup!=null)
				{
					_vesselTypeGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs after both related entities are restored so the base fixup sees them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been modified. It will look up in the relations collection which relations are available for
		/// the field and will desync the related entity mapped to that relation and field.</summary>
		/// <remarks> only update if required, and never set to null!</remarks> 
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((BudgetSfMappingVesTypeGroupFieldIndex)fieldIndex)
			{
				case BudgetSfMappingVesTypeGroupFieldIndex.BvtId:
					// A changed BvtId no longer matches the held BudgetSfVesTypeGroup, so that
					// reference is dropped; the FK is not reset, because that would wipe the value
					// just assigned.
					DesetupSyncBudgetSfVesTypeGroup(true, false);
					break;
				case BudgetSfMappingVesTypeGroupFieldIndex.VtgId:
					// Same for VtgId and the held VesselTypeGroup.
					DesetupSyncVesselTypeGroup(true, false);
					break;
				default:
					// No FK field, nothing to desync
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
				// Cases must match the navigator names used by prefetch paths; other names go to
				// OnSetRelatedEntityProperty.
				case "BudgetSfVesTypeGroup":
					BudgetSfVesTypeGroup = (BudgetSfVesTypeGroupEntity)entity;
					break;
				case "VesselTypeGroup":
					VesselTypeGroup = (VesselTypeGroupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		
		}




		/// <summary> Gets the relations collection for a field which is of the type of an related entity.</summary> 
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with relation info</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for a field which is of the type of an related entity.</summary> 
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with relation info</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Names match the navigator properties; an unknown name returns an empty collection,
			// not an error.
			switch(fieldName)
			{
				case "BudgetSfVesTypeGroup":
					toReturn.Add(Relations.BudgetSfVesTypeGroupEntityUsingBvtId);
					break;
				case "VesselTypeGroup":
					toReturn.Add(Relations.VesselTypeGroupEntityUsingVtgId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks of the relation of the referenced entity has to be removed when the entity is saved. When a relation is a 1:1 or m:1, and the
		/// referenced entity is new, and the relation isn't set to cascade for save operations, the relation should be removed prior to save, but NOT
		/// deleted, so the entity is saved without the relation.
		/// </summary>
		/// <param name="propertyName">Name of the NaviagtorProperty to handle. Ff string.Empty or ExecuteSetupEvenWhenPropertyNameIsEmpty, the check is forced for all relations </param>
		/// <returns>true if property was string.empty and dependent relations where set, otherwise false</returns>
		/// <exception cref="InvalidOperationException">When save action is set to cascade and an unsaved entity is referenced</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentRelations = 0;
			switch(propertyName)
			{
				default:
					// The counter stays at zero, so this always defers to the base check.
					if(numberOfDependentRelations > 0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(propertyName);
					}
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the FieldName which maps to the NaviagtorProperty of the property to set.</param>

		/// <remarks>Only in targeted constructors.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfVesTypeGroup":
					SetupSyncBudgetSfVesTypeGroup(relatedEntity);
					break;
				case "VesselTypeGroup":
					SetupSyncVesselTypeGroup(relatedEntity);
					break;
				default:
					// Unknown property, nothing to set up
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. It will desync the related entity mapped to the property.</summary>
		/// <param name="relatedEntity">Related entity to be unset</param>
		/// <param name="fieldName">Field name.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal related entity many to one.</param>
		/// <remarks>Only in targeted constructors.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfVesTypeGroup":
					// The other side initiated the unset, so it is not signalled back, which would
					// loop; the FK field is cleared because the link is gone.
					DesetupSyncBudgetSfVesTypeGroup(false, true);
					break;
				case "VesselTypeGroup":
					DesetupSyncVesselTypeGroup(false, true);
					break;
				default:
					// Unknown property, unable to desync
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		/// <returns>A list with references to all the directly related entities, stored in the member variables of this entity, including this entity itself</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, stored in member variables, which are related to this entity through a depending relation.
		/// @return A list with references to all the depending related entities, stored in the member variables of this entity, including this entity itself</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The m:1 targets are returned here, so the framework treats them as entities this row
			// depends on and saves them before it, letting their keys flow into BvtId and VtgId.
			if(_budgetSfVesTypeGroup != null)
			{
				toReturn.Add(_budgetSfVesTypeGroup);
			}
			if(_vesselTypeGroup != null)
			{
				toReturn.Add(_vesselTypeGroup);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with references to all the directly referenced entity collections, stored in the member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the object data for serialization. SHOULD ONLY BE CALLED BY GetObjectData().
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the deserialization constructor: the same keys are written in the same
			// modes, or reading them back fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they come back as null.
				info.AddValue("_budgetSfVesTypeGroup", (!this.MarkedForDeletion?_budgetSfVesTypeGroup:null));
				info.AddValue("_vesselTypeGroup", (!this.MarkedForDeletion?_vesselTypeGroup:null));
			}
			
			base.GetObjectData (info, context);

		}

		/// <summary> Gets all the relations of this Entity and the entities that are related to this entity through these relations.
		/// This methods recurses through all entities found. 
		/// </summary>
		/// <returns>Collection with all the IEntityRelation objects of this entity and its related entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingVesTypeGroupRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the info to retrieve the related entity of type 'BudgetSfVesTypeGroupEntity', using a relation of type 'm:1'</summary>
		/// <returns>A bucket with the predicate to fetch the related entity of the type 'BudgetSfVesTypeGroupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfVesTypeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the current BvtId; if BvtId is still null the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfVesTypeGroupFields.BvtId, null, ComparisonOperator.Equal, this.BvtId));
			return bucket;
		}
	
		/// <summary> Creates a new IRelationPredicateBucket object which contains the info to retrieve the related entity of type 'VesselTypeGroupEntity', using a relation of type 'm:1'</summary>
		/// <returns>A bucket with the predicate to fetch the related entity of the type 'VesselTypeGroupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the current VtgId; if VtgId is still null the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeGroupFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}
		


		/// <summary>Creates a new IEntityFactory2 object which is the unique entity factory for objects of this type.</summary>
		/// <returns>the IEntityFactory2 instance for the type of object this entity is.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingVesTypeGroupEntityFactory));
		}

		
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether the entity has populated any of its referenced entity collections.
		/// </summary>
		/// <returns>true if one or more collections are populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedColl = false;
			return hasPopulatedColl || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue with the required flags.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key of the
		/// dictionary returned.</summary>
		/// <returns>Dictionary with related data objects. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys are the navigator names; null values are included when nothing is loaded.
			toReturn.Add("BudgetSfVesTypeGroup", _budgetSfVesTypeGroup);
			toReturn.Add("VesselTypeGroup", _vesselTypeGroup);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> 
		/// Sets up the static class instances _customProperties and _fieldsCustomProperties
		/// </summary> 
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string,string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// One empty map per mapped field; names must match the field names exactly.
			_fieldsCustomProperties.Add("BvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MvtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgId", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _budgetSfVesTypeGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncBudgetSfVesTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetSfVesTypeGroup, new PropertyChangedEventHandler( OnBudgetSfVesTypeGroupPropertyChanged ), "BudgetSfVesTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeGroupRelations.BudgetSfVesTypeGroupEntityUsingBvtIdStatic, true, signalRelatedEntity, "BudgetSfMappingVesTypeGroups", resetFKFields, new int[] { (int)BudgetSfMappingVesTypeGroupFieldIndex.BvtId } );
			_budgetSfVesTypeGroup = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfVesTypeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfVesTypeGroup(IEntityCore relatedEntity)
		{
			// Reference comparison, so setting the same instance again is a no-op and does not
			// reset BvtId.
			if(_budgetSfVesTypeGroup!=relatedEntity)
			{		
				// The old entity is detached first, with its back-reference and FK cleared, before
				// the new one is synced in.
				DesetupSyncBudgetSfVesTypeGroup(true, true);
				_budgetSfVesTypeGroup = (BudgetSfVesTypeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetSfVesTypeGroup, new PropertyChangedEventHandler( OnBudgetSfVesTypeGroupPropertyChanged ), "BudgetSfVesTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeGroupRelations.BudgetSfVesTypeGroupEntityUsingBvtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for handling the  PropertyChanged event of the _budgetSfVesTypeGroup related entity.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetSfVesTypeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _vesselTypeGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncVesselTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeGroupRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, signalRelatedEntity, "BudgetSfMappingVesTypeGroups", resetFKFields, new int[] { (int)BudgetSfMappingVesTypeGroupFieldIndex.VtgId } );
			_vesselTypeGroup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTypeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTypeGroup(IEntityCore relatedEntity)
		{
			// Reference comparison, so setting the same instance again is a no-op and does not
			// reset VtgId.
			if(_vesselTypeGroup!=relatedEntity)
			{		
				// The old entity is detached first, with its back-reference and FK cleared, before
				// the new one is synced in.
				DesetupSyncVesselTypeGroup(true, true);
				_vesselTypeGroup = (VesselTypeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingVesTypeGroupRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for handling the  PropertyChanged event of the _vesselTypeGroup related entity.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselTypeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfMappingVesTypeGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as given; otherwise a fresh set is built, so the entity
			// starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingVesTypeGroupRelations Relations
		{
			// A new relations object on every access, so callers can change what they get without
			// affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingVesTypeGroupRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly/Only used for the generation and persistence of custom properties</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BudgetSfVesTypeGroupEntity' of the relation BudgetSfMappingVesTypeGroup.BudgetSfVesTypeGroup</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfVesTypeGroup
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name;
			// renaming the case there breaks this getter.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfVesTypeGroupEntityFactory))),
							(IEntityRelation)GetRelationsForField("BudgetSfVesTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesTypeGroupEntity, 0, null, null, null, null, "BudgetSfVesTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselTypeGroupEntity' of the relation BudgetSfMappingVesTypeGroup.VesselTypeGroup</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeGroup
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeGroupEntityFactory))),
							(IEntityRelation)GetRelationsForField("VesselTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, 0, null, null, null, null, "VesselTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

	
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly/Only used for the generation and persistence of custom properties</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Mainly/Only used for the generation and persistence of custom properties for the fields</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Mainly/Only used for the generation and persistence of custom properties for the fields</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>The BvtId property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."BvtId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String BvtId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.BvtId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.BvtId, value); }
		}

		/// <summary>The MvtCreatedBy property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."MvtCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MvtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtCreatedBy, value); }
		}

		/// <summary>The MvtCreatedOn property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."MvtCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> MvtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtCreatedOn, value); }
		}

		/// <summary>The MvtId property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."MvtId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String MvtId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtId, value); }
		}

		/// <summary>The MvtUpdatedBy property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."MvtUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String MvtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtUpdatedBy, value); }
		}

		/// <summary>The MvtUpdatedOn property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."MvtUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> MvtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.MvtUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.Rowguid, value); }
		}

		/// <summary>The VtgId property of the Entity BudgetSfMappingVesTypeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMappingVesTypeGroup"."VtgId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String VtgId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.VtgId, true); }
			set	{ SetValue((int)BudgetSfMappingVesTypeGroupFieldIndex.VtgId, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetSfVesTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetSfVesTypeGroupEntity BudgetSfVesTypeGroup
		{
			get { return _budgetSfVesTypeGroup; }
			set
			{
				// During deserialization the graph is being rebuilt, so the reference is wired
				// directly instead of through the navigator, which would also update the other
				// side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfVesTypeGroup(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, also adding
					// this entity to the related entity's BudgetSfMappingVesTypeGroups collection.
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingVesTypeGroups", "BudgetSfVesTypeGroup", _budgetSfVesTypeGroup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselTypeGroupEntity VesselTypeGroup
		{
			get { return _vesselTypeGroup; }
			set
			{
				// During deserialization the graph is being rebuilt, so the reference is wired
				// directly instead of through the navigator.
				if(this.IsDeserializing)
				{
					SetupSyncVesselTypeGroup(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step.
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingVesTypeGroups", "VesselTypeGroup", _vesselTypeGroup, true); 
				}
			}
		}

		/// <summary>
		/// Gets the inheritance hierarchy type of this entity. Used for framework logic.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns false, the entity is not a subtype, it is a root entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Represents the enum value which denotes the type of this entity at runtime. It's value is a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeGroupEntity;}}

		/// <summary>Called when an entity has been fully initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on an actual change, so setting the same value
				// twice raises it once.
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
		/// Called when picking up changes during edit
		/// Validate all entity fields
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// check the fieldRules
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// Each rule returns an error message, or null or empty when the field is fine.
				string validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Failing rules add errors, but nothing here clears an error when a rule
					// passes again, so the errors already recorded for the entity still count in
					// the check below.
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Valid means no field errors are recorded at all, whether they came from these rules
			// or from SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Needs an IContextUserService registered with the service locator; without one this
			// throws before any field is stamped.
			IContextUserService service =  ServiceLocator.Current.GetInstance<IContextUserService>();
			// Setting audit fields
			foreach (string field in Fields.GetFieldNames())
			{
				// Audit columns are found by name suffix, so any field ending in CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn is stamped, and renaming a column to drop the
				// suffix stops its stamping. Created fields are set only while the row is new, so
				// later saves leave them alone.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps its previous value;
						// for a new row that can mean a null in a non-nullable column.
						if (service.GetCurrentUser().UserId != null)
						    Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}
					// Local server time from DateTime.Now, not UTC; a new row gets the same kind
					// of stamp in CreatedOn and UpdatedOn, taken a moment apart.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, new rows included, so a fresh row has
				// both Created and Updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					Fields[field].CurrentValue = service.GetCurrentUser().UserId;
				}                  
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to bypass audit field related actions.
		/// </summary>
		/// <value>
		///   <c>true</c> if bypass auto-auditing; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Called when [before entity save].
		/// Validates entity and check required flag
		/// Tries to generate a primary key if applicable
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order is fixed: base logic first, then audit stamping, then validation, then key
			// generation. Validation runs after stamping so rules see the final CreatedBy and
			// UpdatedBy values, and a generated key is only taken once validation has passed, so a
			// rejected save consumes no key.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit columns keep whatever the caller put in them,
			// including on new rows.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// check entity validation
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				// The per-field error map can be null, in which case the message carries the
				// heading only.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(pair.Value);
					}
				// The save is stopped by throwing; the message lists one error per line after the
				// fixed heading, so two field errors give the heading, a blank line, then both
				// messages on their own lines.
				throw new ORMEntityValidationException( string.Format(@"An attempt to save invalid data was identified. Please review the following errors - {0}{1}",Environment.NewLine, errorMessage.ToString() ), this );
			}
			
			// Checking id generation
			if (IsNew)
			{
				// A key is generated only when all of these hold: the row is new, the key has
				// exactly one field, that field is a string and it has no value yet. MvtId fits
				// this shape, so a new row saved without an MvtId gets a generated one, while a
				// key the caller set is kept.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Only if Id is not already set...
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format; if it says no, the key stays null and the database or caller
							// has to supply it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets a field error - External validation use
		/// Typically when the validation rule can not be added via RulesHelper
		/// </summary>
		/// <param name="fieldname">Property name</param>
		/// <param name="result">Error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here count toward ValidateThis, so they block the next save just like
			// rule failures.
			SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged lets bound views pick up the new error for that field.
			OnPropertyChanged(fieldname);
		}

		#region Property Names

		/// <summary> 
		/// Helper class which contains string constants for the navigator properties of related entities of this entity. 
		/// When this entity has a relation with the related entity to which a relation is named, the name of the property is the 'fieldname'. 
		/// If no fieldname is assigned to a RelationType, the name of the related entity class is used. These constants can be used when you wish to sort or group on a related entity's property. 
		/// </summary> 
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfVesTypeGroup</summary>
			public static readonly string BudgetSfVesTypeGroup = "BudgetSfVesTypeGroup";
			/// <summary>Member name VesselTypeGroup</summary>
			public static readonly string VesselTypeGroup = "VesselTypeGroup";

		}

		#endregion
	}
}
