using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SEEMPTarget'.<br/><br/>
	/// 	</summary>
	[global::System.Serializable]
	public class SEEMPTargetEntity : CommonEntityBase
	{
		private SEEMPAttributeLookupEntity _sEEMPAttributeLookup;
		private SEEMPCategoryEntity _sEEMPCategory;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced.</summary>
		static SEEMPTargetEntity()
		{
			// Runs once per type, before any instance exists, so both property maps are shared by
			// every SEEMPTargetEntity.
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>CTor</summary>
		public SEEMPTargetEntity():base("SEEMPTargetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SEEMPTargetEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SEEMPTargetEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator instance which has to be used to validate this entity</param>
		public SEEMPTargetEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SEEMPTargetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="stmId">PK value for SEEMPTarget which data should be fetched into this SEEMPTarget object</param>
		public SEEMPTargetEntity(System.String stmId):base("SEEMPTargetEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is assigned. Nothing is fetched here, and the entity stays new until it
			// is loaded or saved.
			StmId = stmId;
		}

		/// <summary>CTor</summary>
		/// <param name="stmId">PK value for SEEMPTarget which data should be fetched into this SEEMPTarget object</param>
		/// <param name="validator">The custom validator object for this SEEMPTargetEntity</param>
		public SEEMPTargetEntity(System.String stmId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SEEMPTargetEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the key-only constructor, with the given validator attached before the key
			// is set.
			StmId = stmId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected SEEMPTargetEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses InitClassEmpty, so the rule map is created here as well. A
			// deserialized entity always starts with no rules registered.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they are not read back here either. Both sides must use the same setting or the
			// reads fail.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)info.GetValue("_sEEMPAttributeLookup", typeof(SEEMPAttributeLookupEntity));
				if(_sEEMPAttributeLookup!=null)
				{
					// The AfterSave subscription is restored by hand because event handlers are
					// not carried through serialization.
					_sEEMPAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_sEEMPCategory = (SEEMPCategoryEntity)info.GetValue("_sEEMPCategory", typeof(SEEMPCategoryEntity));
				if(_sEEMPCategory!=null)
				{
					_sEEMPCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after both related entities have been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion


		/// <summary>Performs setup synchronization, during initialization, where the passed related entity is set to a new fk field of this entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is assigned directly, the matching navigator is dropped so it
			// cannot point at a row other than the one the new key names. The key itself is not
			// reset, because it was just set.
			switch((SEEMPTargetFieldIndex)fieldIndex)
			{
				case SEEMPTargetFieldIndex.SalIdTargetType:
					DesetupSyncSEEMPAttributeLookup(true, false);
					break;
				case SEEMPTargetFieldIndex.ScaId:
					DesetupSyncSEEMPCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found, the request is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPAttributeLookup":
					this.SEEMPAttributeLookup = (SEEMPAttributeLookupEntity)entity;
					break;
				case "SEEMPCategory":
					this.SEEMPCategory = (SEEMPCategoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					toReturn.Add(SEEMPTargetEntity.Relations.SEEMPAttributeLookupEntityUsingSalIdTargetType);
					break;
				case "SEEMPCategory":
					toReturn.Add(SEEMPTargetEntity.Relations.SEEMPCategoryEntityUsingScaId);
					break;
				default:
					// An unknown name returns an empty collection, and in release builds there is
					// no failure. The prefetch paths below index [0] and rely on passing one of
					// the two known names.
					System.Diagnostics.Debug.Fail("Unknown fieldname.");	// should not be reached.
					break;
			}

			return toReturn;
		}
		
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations of its own, this always defers to the base result.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified via the fieldname specified. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					SetupSyncSEEMPAttributeLookup(relatedEntity);
					break;
				case "SEEMPCategory":
					SetupSyncSEEMPCategory(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified via the fieldname specified. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the one-to-many collection on the related entity as well will be removed.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					// Prefetch unsetting resets the FK field but does not signal the related
					// entity, since the prefetch logic manages that side itself.
					DesetupSyncSEEMPAttributeLookup(false, true);
					break;
				case "SEEMPCategory":
					DesetupSyncSEEMPCategory(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, walking the relations backward (so entities which are related to this entity via a 1:n or 1:1 relation, where this entity
		/// has the FK). This sub-graph is used for recursive saves, hence entities which are already visited are skipped. Behavior of this routine
		/// depends on the recurse parameter. If true, entities of all visited entities are requested as well, otherwise the routine is stopped. Typically
		/// entities in the returned list are saved first and then this entity is saved. </summary>
		/// <returns>List with entities which have to be saved prior to save of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			// Not used right now, as we don't support 1:1 associations here in this directorion.

			return toReturn;
		}


		/// <summary>Gets a list of all entities, walking the relations forward (entities related that are related to this entity via a n:1 or 1:1 relation, where this entity
		/// has the PK). This sub-graph is used for recursive saves, hence entities which are already visited are skipped. Behavior of this routine
		/// depends on the recurse parameter. If true, entities of all visited entities are requested as well, otherwise the routine is stopped. Typically
		/// entities in the returned list are saved after save of this entity.</summary>
		/// <returns>List with entities which have to be saved after the save of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The lookup and category are returned as dependents only when they are loaded. A
			// target that carries only FK values adds nothing to the save graph.
			if(_sEEMPAttributeLookup!=null)
			{
				toReturn.Add(_sEEMPAttributeLookup);
			}
			if(_sEEMPCategory!=null)
			{
				toReturn.Add(_sEEMPCategory);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomGetRelatedSetsViaNMRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. Only 1:n related collections are returned, so not the 'n' side of
		/// a 1:1 relation. Used by generic functions which have to walk all member collections, and/or have to check whether new entities are present in the
		/// member collections. Typically used for recursive saves.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Serializer</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Must stay symmetric with the deserialization constructor: the same keys, written
			// under the same optimization condition.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. After
				// a round trip the lookup and category references are null, though the FK field
				// values remain.
				info.AddValue("_sEEMPAttributeLookup", (!this.MarkedForDeletion?_sEEMPAttributeLookup:null));
				info.AddValue("_sEEMPCategory", (!this.MarkedForDeletion?_sEEMPCategory:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInfoVariables
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Returns the list of all entity relations defined for this entity type.
		/// </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SEEMPTargetRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSEEMPAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the lookup table on the current SalIdTargetType. A null key yields a
			// predicate that compares with null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, SalIdTargetType));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSEEMPCategory()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters categories on the current ScaId, read when the method is called, so a later
			// change to ScaId needs a new bucket.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, ScaId));
			return bucket;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>
		/// Creates the entity factory for this entity type.
		/// </summary>
		/// <returns>IEntityFactory2 instance for this entity type</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPTargetEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>returns true if this entity has populated any to many related member entities, false otherwise</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// no collections available to check.
			return base.HasPopulatedMemberEntityCollections() || false;
		}
		
		/// <summary>Creates a queue with all member entity collections, which have to be saved or searched recursively when performing recursive actions, like
		/// recursive save or recursive search. </summary>
		/// <param name="collectionsQueue">The queue to add to.</param>
		/// <param name="requiredQueue">The required queue. If true, the collection which are added have to be present in the graph, otherwise the graph is invalid. For example OrderEntity has an optional relation
		/// with CustomerEntity, and a required relation with EmployeeEntity. This means that in the queue when this method returns, two bools have to be present: true and false (or false and true).
		/// The one for the CustomerEntity is false, the bool for the EmployeeEntity is true.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Returns the data which represents the relations of this entity.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("SEEMPAttributeLookup", _sEEMPAttributeLookup);
			toReturn.Add("SEEMPCategory", _sEEMPCategory);
			return toReturn;
		}

		/// <summary>Initializes member collections and other members which should be initialized after construction of this entity.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// Dependency Inject all Entity members of this class
	        this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Method which initializes the hashtables for the field and type names and type mapping.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty map. The key set must match the entity's field names
			// exactly, because lookups use these names.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalIdTargetType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmComment", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmEndDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmStartDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmTarget", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StmUpdatedOn", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		/// <summary> Removes the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Always clears the reference afterwards, even when it was already null. Callers can
			// rely on _sEEMPAttributeLookup being null on return.
			base.PerformDesetupSyncRelatedEntity( _sEEMPAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPTargetRelations.SEEMPAttributeLookupEntityUsingSalIdTargetTypeStatic, true, signalRelatedEntity, "SEEMPTargets", resetFKFields, new int[] { (int)SEEMPTargetFieldIndex.SalIdTargetType } );
			_sEEMPAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPAttributeLookup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check the current link would
			// be torn down and rebuilt, and the FK field reset along the way.
			if(_sEEMPAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old link is removed with both flags true before the new one is set. The previous
			// lookup loses this entity from its collection, and SalIdTargetType is cleared until
			// the sync fills it from the new entity.
			DesetupSyncSEEMPAttributeLookup(true, true);
			_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _sEEMPAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPTargetRelations.SEEMPAttributeLookupEntityUsingSalIdTargetTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are necessary for sync</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnSEEMPAttributeLookupPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _sEEMPCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the ScaId field is reset when resetFKFields is true. The other FK,
			// SalIdTargetType, is left alone.
			base.PerformDesetupSyncRelatedEntity( _sEEMPCategory, new global::System.ComponentModel.PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPTargetRelations.SEEMPCategoryEntityUsingScaIdStatic, true, signalRelatedEntity, "SEEMPTargets", resetFKFields, new int[] { (int)SEEMPTargetFieldIndex.ScaId } );
			_sEEMPCategory = null;
		}
		
		/// <summary> setups the sync logic for member _sEEMPCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPCategory(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same no-op guard for the category: the same instance leaves ScaId and the
			// subscriptions alone.
			if(_sEEMPCategory==relatedEntity)
			{
				return;
			}
			// Detaches the previous category and resets ScaId before the new category is attached.
			DesetupSyncSEEMPCategory(true, true);
			_sEEMPCategory = (SEEMPCategoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _sEEMPCategory, new global::System.ComponentModel.PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPTargetRelations.SEEMPCategoryEntityUsingScaIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are necessary for sync</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnSEEMPCategoryPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPTargetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members, including injected dependencies, are set up only after Fields and Validator
			// are assigned, so injection code can use both.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Gets the relations object with all relations supported by this entity class.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPTargetRelations Relations
		{
			// A new relations object is returned on each access. Callers should not expect
			// reference equality between calls.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPTargetRelations(); }
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which has to be used to indicate that the entity Entity related to this entity has to be eagerly fetched (hierarchical 
		/// fetch within the same query). The fieldname parameter specifies the name of the field which is used to set up the relation, it isn't checked for validity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSEEMPAttributeLookup
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPAttributeLookupEntityFactory))),(IEntityRelation)GetRelationsForField("SEEMPAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPTargetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, 0, null, null, null, null, "SEEMPAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a prefetch path element object which has to be used to indicate that the entity Entity related to this entity has to be eagerly fetched (hierarchical 
		/// fetch within the same query). The fieldname parameter specifies the name of the field which is used to set up the relation, it isn't checked for validity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSEEMPCategory
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPCategoryEntityFactory))),(IEntityRelation)GetRelationsForField("SEEMPCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPTargetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, 0, null, null, null, null, "SEEMPCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the custom properties hashtable for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SEEMPTargetEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity instance</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SEEMPTargetEntity.FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPTargetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.Rowguid, value); }
		}

		/// <summary> The SalIdTargetType property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."SAL_ID_TARGET_TYPE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/>Referenced entity property: SEEMPAttributeLookup</remarks>
		public virtual System.String SalIdTargetType
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.SalIdTargetType, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.SalIdTargetType, value); }
		}

		/// <summary> The ScaId property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."SCA_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/>Referenced entity property: SEEMPCategory</remarks>
		public virtual System.String ScaId
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.ScaId, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.ScaId, value); }
		}

		/// <summary> The StmComment property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_COMMENT".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String StmComment
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.StmComment, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmComment, value); }
		}

		/// <summary> The StmCreatedBy property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.String StmCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.StmCreatedBy, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmCreatedBy, value); }
		}

		/// <summary> The StmCreatedOn property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.DateTime StmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPTargetFieldIndex.StmCreatedOn, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmCreatedOn, value); }
		}

		/// <summary> The StmDeleted property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Boolean StmDeleted
		{
			// Stored as a one-character column but exposed as a boolean. The conversion between
			// the two happens outside this property.
			get { return (System.Boolean)GetValue((int)SEEMPTargetFieldIndex.StmDeleted, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmDeleted, value); }
		}

		/// <summary> The StmEndDate property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_END_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.Nullable<System.DateTime> StmEndDate
		{
			// The false argument returns null for a database NULL rather than a default date,
			// matching the nullable type.
			get { return (System.Nullable<System.DateTime>)GetValue((int)SEEMPTargetFieldIndex.StmEndDate, false); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmEndDate, value); }
		}

		/// <summary> The StmId property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False<br/></remarks>
		public virtual System.String StmId
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.StmId, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmId, value); }
		}

		/// <summary> The StmStartDate property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_START_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.Nullable<System.DateTime> StmStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)SEEMPTargetFieldIndex.StmStartDate, false); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmStartDate, value); }
		}

		/// <summary> The StmTarget property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_TARGET".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.String StmTarget
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.StmTarget, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmTarget, value); }
		}

		/// <summary> The StmUpdatedBy property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.String StmUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPTargetFieldIndex.StmUpdatedBy, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmUpdatedBy, value); }
		}

		/// <summary> The StmUpdatedOn property of the Entity SEEMPTarget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPTarget"."STM_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.DateTime StmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPTargetFieldIndex.StmUpdatedOn, true); }
			set	{ SetValue((int)SEEMPTargetFieldIndex.StmUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'SEEMPAttributeLookupEntity' which has a m:1 relation with this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPAttributeLookupEntity SEEMPAttributeLookup
		{
			get { return _sEEMPAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					// During deserialization the sync is set up directly, without touching the
					// related entity's collection, because that collection is itself still being
					// rebuilt.
					SetupSyncSEEMPAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the navigator helper also updates the reverse
					// SEEMPTargets collection on the related entity. It keeps SalIdTargetType in
					// step with the related entity.
					SetSingleRelatedEntityNavigator( value, "SEEMPTargets", "SEEMPAttributeLookup", _sEEMPAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SEEMPCategoryEntity' which has a m:1 relation with this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.SEEMPCategoryEntity SEEMPCategory
		{
			get { return _sEEMPCategory; }
			set
			{
				if(base.IsDeserializing)
				{
					// Same rule as for SEEMPAttributeLookup: while deserializing, only the local
					// sync is set up.
					SetupSyncSEEMPCategory(value);
				}
				else
				{
					// Keeps ScaId and the category's SEEMPTargets collection consistent with the
					// assigned category.
					SetSingleRelatedEntityNavigator( value, "SEEMPTargets", "SEEMPCategory", _sEEMPCategory, true);
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPTargetEntity; } }
		
		/// <summary> Called after successful initialization of the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		public event EventHandler ValidationChanged;

	    public bool IsValidEntity
	    {
            get
            {
                return _isValid;
            }
            set
            {
                // This compares value with the current flag: (!_isValid) == value holds only when
                // value differs from _isValid. ValidationChanged fires only when the flag actually
                // flips. Setting the same value twice raises no event.
                if (!this._isValid == value)
                {
                    _isValid = value;
                    // Handlers are optional, so the event is raised only when at least one
                    // subscriber exists.
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
	    }

	    /// <summary>
	    /// Rules are keyed by field name. Each one returns an error message, or null or an empty
	    /// string when the field passes. A dictionary allows one rule per field, so adding a second
	    /// rule under the same key throws.
	    /// </summary>
	    readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

	    /// <summary>
	    /// Evaluates every rule in turn and records each failing message as that field's error. The
	    /// result is then taken from the entity's whole error set, not just from this run. An error
	    /// that is already recorded keeps the entity invalid even when every rule now passes.
	    /// </summary>
	    public bool ValidateThis()
	    {
	        foreach (var rule in _validationRules)
	        {
                // Each rule is invoked on every validation. A rule that throws aborts the loop,
                // and the save with it.
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // A passing rule does not remove an earlier error on its field. Only failing
                    // rules write here.
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field lets bound views re-read the error for
                    // that field.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // With no errors recorded, including a null error map, the entity counts as valid. Any
            // recorded error makes it invalid.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

	        return IsValidEntity;
	    }

	    /// <summary>
		///Automatic Audit Fields
		/// </summary>
		private void SetAuditFields()
		{
            // Get the current auth context user
            var user = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix rather than by field index, so any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this
			// entity that means StmCreatedBy, StmCreatedOn, StmUpdatedBy and StmUpdatedOn.
			// Renaming one of them so the suffix no longer matches stops it being stamped.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{

                // Created fields are written only while the entity is new. An update leaves the
                // original creator and creation time as they are.
                if (this.IsNew)
				{
                    // If the current user has a null UserId, the field keeps its existing value
                    // and is not cleared. On a new record that can leave StmCreatedBy unset, and
                    // the column is not nullable.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (user.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The same call is made
						// separately for each field, so CreatedOn and UpdatedOn on a new record
						// can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, inserts included. A new record
				// therefore gets both created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
                    // A null UserId leaves the previous updater in place instead of overwriting it
                    // with null.
                    if (user.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// Defaults to false, so auditing is on unless a caller turns it off for this instance.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///Sets the audit fields, validates the entity and generates a primary key for new entities before they are saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it does to the fields happens before the audit
			// stamping and the validation rules below.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set. Validation and key generation still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}



		    // Validation runs after the audit fields are stamped, so rules that check CreatedBy,
		    // UpdatedOn and the other audit fields see the values about to be written. A failing
		    // rule stops the save before a primary key is generated. A new record that fails
		    // validation therefore keeps a null key.
		    if (!ValidateThis())
		    {
		        var error = new StringBuilder();
		        if (this.DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var item in this.DataErrorInfoErrorsPerField)
		            {
		                error.Append(System.Environment.NewLine);
		                error.Append(item.Value);
		            }
		        }
                // The message starts with a fixed sentence, then one new line per field error
                // taken from DataErrorInfoErrorsPerField. The exception carries this entity, so
                // callers can read the same per-field errors from it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + error, this);
            }

            // A key is generated only for a new entity whose primary key is exactly one string
            // field, only while that field is still null, and only when the generator accepts this
            // entity as a standard identifier. A caller that sets StmId through the stmId
            // constructors keeps that value. Composite or non-string keys are never touched here.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>
        /// Lets code outside this class record an error against a field, for example one found on a
        /// related entity. It triggers the same change notification a failing rule would. The error
        /// then counts in the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        this.SetEntityFieldError(fieldname, result, false);
	        this.OnPropertyChanged(fieldname);
	    }

        /// <summary>Models and exposes the navigator properties this entity has to other related entities. Useful for centralized access navigation code.</summary>
        public static class MemberNames
	    {
            /// <summary>Property name SEEMPAttributeLookup</summary>
            public static readonly string SEEMPAttributeLookup = "SEEMPAttributeLookup";
            /// <summary>Property name SEEMPCategory</summary>
            public static readonly string SEEMPCategory = "SEEMPCategory";
	    }
    }
}
