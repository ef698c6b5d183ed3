using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewVesselContractTemplatesMapping'.<br/><br/></summary>
	[Serializable]
	public partial class CrewVesselContractTemplatesMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Cached many-to-one navigator for the template referenced by TmpId; null until it is
		/// fetched, assigned or deserialized.
		/// </summary>
		private CrewContractTemplateEntity _crewContractTemplate;
		/// <summary>
		/// Cached many-to-one navigator for the vessel referenced by VesId; same lifecycle as the
		/// template navigator.
		/// </summary>
		private VesselEntity _vessel;

		/// <summary>
		/// Static and shared by every instance, so filled exactly once by the static constructor
		/// rather than per object.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// Runs once per AppDomain before the first instance or static member is used, so the
		/// custom property tables are never null when read.
		/// </summary>
		static CrewVesselContractTemplatesMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>Initializes a new instance of the <see cref="CrewVesselContractTemplatesMappingEntity"/> class.</summary>
		public CrewVesselContractTemplatesMappingEntity()
			: base("CrewVesselContractTemplatesMappingEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set, which leaves the
			// entity in the new, unsaved state.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselContractTemplatesMappingEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewVesselContractTemplatesMappingEntity(IEntityFields2 fields)
			: base("CrewVesselContractTemplatesMappingEntity")
		{
			// Caller-supplied fields are used as given; only a null argument falls back to a
			// freshly created field set.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselContractTemplatesMappingEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator object for this CrewVesselContractTemplatesMappingEntity</param>
		public CrewVesselContractTemplatesMappingEntity(IValidator validator)
			: base("CrewVesselContractTemplatesMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselContractTemplatesMappingEntity"/> class using a primary key value object.</summary>
		/// <param name="tvmId">PK value for CrewVesselContractTemplatesMapping which data should be fetched into this CrewVesselContractTemplatesMapping object</param>
		public CrewVesselContractTemplatesMappingEntity(System.String tvmId)
			: base("CrewVesselContractTemplatesMappingEntity")
		{
			// Fields must exist before TvmId is assigned, because the property setter writes into
			// the field set built here.
			InitClassEmpty(null, null);
			// Only sets the key value; the record's other columns are not loaded by this
			// constructor.
			this.TvmId = tvmId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselContractTemplatesMappingEntity"/> class using a primary key value object.</summary>
		/// <param name="tvmId">PK value for CrewVesselContractTemplatesMapping which data should be fetched into this CrewVesselContractTemplatesMapping object</param>
		/// <param name="validator">The custom validator object for this CrewVesselContractTemplatesMappingEntity</param>
		public CrewVesselContractTemplatesMappingEntity(System.String tvmId, IValidator validator)
			: base("CrewVesselContractTemplatesMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.TvmId = tvmId;
		}
		#endregion


		#region Overridden Entity methods

		/// <summary>Performs the desync setup when a FK field is changed. This can be used to set the current value of the
		/// related property and to desync that property so it will be refetched on next request, etc.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key value change makes the cached navigator stale, so it is detached
			// without resetting the FK that was just assigned.
			switch((CrewVesselContractTemplatesMappingFieldIndex)fieldIndex)
			{
				case CrewVesselContractTemplatesMappingFieldIndex.TmpId:
					// signalRelatedEntity true lets the old template drop this mapping from its
					// own collection; resetFKFields false keeps the new TmpId.
					DesetupSyncCrewContractTemplate(true, false);
					break;
				case CrewVesselContractTemplatesMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names matched here must equal the MemberNames constants; a misspelt name drops
			// into the partial-method hook and is silently ignored.
			switch(propertyName)
			{
				case "CrewContractTemplate":
					// Assigning through the property, not the field, keeps both sides of the
					// relation in sync.
					this.CrewContractTemplate = (CrewContractTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the IRelation objects which represent the relations this entity has with other entities. Used by library internals,
		/// but can also be used to retrieve sibling and related sibling entity collections.</summary>
		/// <param name="fieldName">the fieldname to retrieve the relationobject for</param>
		/// <returns>IRelation instances</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names yield an empty collection, not an exception, so callers indexing
			// [0] must pass a known name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractTemplate":
					toReturn.Add(Relations.CrewContractTemplateEntityUsingTmpId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}
		

		/// <summary> Determines whether this entity has a one-way relation with another entity and uses the RelationPropertyNames.PropertyName for its lookup</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true or false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Called by the framework when a related entity is attached; unknown names are
			// ignored.
			switch(fieldName)
			{
				case "CrewContractTemplate":
					SetupSyncCrewContractTemplate(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the let go</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Both FKs are reset here (resetFKFields true) because the related entity is being let
			// go, unlike the FK-change path which keeps the new value.
			switch(fieldName)
			{
				case "CrewContractTemplate":
					DesetupSyncCrewContractTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entity references pointing to other (the parent) entities. The relations to those entities are resolved via this entity, so this entity
		/// holds the foreign keys to the related (parent) entities.</summary>
		/// <returns> A list of all entity references pointed to from this entity to other (parent) entities in an unresolved state, which means 
		/// only the keyvalues of those entities are available. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no related entity holds a foreign key back to this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity references where other (the child) entities point to this entity. The relations to this entity are resolved via the other entities, so the other (child) entities
		/// hold the foreign keys to this entity.</summary>
		/// <returns> A list of all entity references pointed to from this entity to other (parent) entities in an unresolved state, which means 
		/// only the keyvalues of those entities are available. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Template and vessel are the parents this row's FKs point at; listing them lets a
			// recursive save persist them first so their keys exist.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContractTemplate!=null)
			{
				toReturn.Add(_crewContractTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
				/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns> A list with all entity collections in this entity, which are of type 'member'.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity owns no one-to-many collections, so there is nothing to report.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the framework serializes the graph itself, so navigators are only
			// written by hand in other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion does not carry its related entities into the
				// serialized stream.
				info.AddValue("_crewContractTemplate", (!this.MarkedForDeletion?_crewContractTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}
				
		/// <summary>Returns an implementation of IRelationPredicateBucket, which has all info to access a referenced entity. It also specifies related
		/// entity collections which have to be fetched as well, when the referenced entity collection is fetched. </summary>
		/// <returns>An IRelationPredicateBucket instance which has all additional information set to obtain the referenced entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters templates by this row's current TmpId; a null TmpId produces a predicate
			// that matches nothing.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractTemplateFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return toReturn;
		}		

		/// <summary>Returns an implementation of IRelationPredicateBucket, which has all info to access a referenced entity. It also specifies related
		/// entity collections which have to be fetched as well, when the referenced entity collection is fetched. </summary>
		/// <returns>An IRelationPredicateBucket instance which has all additional information set to obtain the referenced entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters vessels by this row's current VesId, mirroring the template lookup.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}		

		/// <summary>Creates a new IEntityFactory instance which is capable of creating instances of the entity this entity is related to (if available, otherwise null)</summary>
		/// <returns>IEntityFactory implementation or null</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{ 
			// Uses the shared cached factory instance instead of creating one per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselContractTemplatesMappingEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue. Used by CloneInternal_MemberEntitiesDeep()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue. Used by CloneInternal_MemberEntitiesDeep()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has m:1 related entities, which have been fetched.</summary>
		/// <returns>true if there is at least one m:1 populated m:1 related entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist, so the result depends only on the base class.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Adds the collections which are firm synced as memberentitycollectionqueue to the queue specified. Use these
		/// collections to find out which collections are firm synced to this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue indicating which collection is required by a firm sync to this entity.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary with the values in the fields of this entity (Key: fieldname, Value: fieldvalue). 
		/// Only fields which are changed or which are mandatory are included in this dictionary.
		/// This method will always look through all related entities to fetch in the related entity data as well, therefor it 
		/// calls GetRelatedData.
		/// </summary>
		/// <returns>A dictionary with the values in the fields of this entity (Key: fieldname, Value: fieldvalue)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both navigators are included even when null, so consumers see the keys regardless of
			// whether anything was fetched.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractTemplate", _crewContractTemplate);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection must complete before the user-code region and the completion
			// hook run, so both can rely on injected members.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty per-field table per mapped field; the names must match the entity's field
			// names exactly or lookups by field name fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TvmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewContractTemplate, including any events and value subscriptions</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity is informed as well</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewContractTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsubscribes the property-changed handler and optionally tells the template to drop
			// this mapping from its "CrewVesselContractTemplatesMappings" collection.
			this.PerformDesetupSyncRelatedEntity(_crewContractTemplate, new PropertyChangedEventHandler( OnCrewContractTemplatePropertyChanged ), "CrewContractTemplate", DAL.RelationClasses.StaticCrewVesselContractTemplatesMappingRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, signalRelatedEntity, "CrewVesselContractTemplatesMappings", resetFKFields, new int[] { (int)CrewVesselContractTemplatesMappingFieldIndex.TmpId } );
			// Cleared after the framework call, which still needs the old reference to unsubscribe
			// from it.
			_crewContractTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _crewContractTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractTemplate(IEntityCore relatedEntity)
		{
			// Reference comparison; reassigning the same instance is a no-op, avoiding needless
			// unhook and rehook and duplicate collection entries.
			if(_crewContractTemplate!=relatedEntity)
			{		
				// The previous template is fully detached, including resetting TmpId, before the
				// new one is hooked up.
				DesetupSyncCrewContractTemplate(true, true);
				_crewContractTemplate = (CrewContractTemplateEntity)relatedEntity;
				// The framework copies the new template's key into TmpId as part of syncing.
				this.PerformSetupSyncRelatedEntity( _crewContractTemplate, new PropertyChangedEventHandler( OnCrewContractTemplatePropertyChanged ), "CrewContractTemplate", DAL.RelationClasses.StaticCrewVesselContractTemplatesMappingRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from CrewContractTemplateEntity to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewContractTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No template property currently triggers a reaction here; the handler exists so the
			// sync setup has something to subscribe.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel, including any events and value subscriptions</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity is informed as well</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors the template desync for the vessel relation and its VesId foreign key.
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", DAL.RelationClasses.StaticCrewVesselContractTemplatesMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewVesselContractTemplatesMappings", resetFKFields, new int[] { (int)CrewVesselContractTemplatesMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Detaches the old vessel and resets VesId before attaching the new one.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", DAL.RelationClasses.StaticCrewVesselContractTemplatesMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from VesselEntity to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No vessel property is currently handled.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewVesselContractTemplatesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Hook order matters: OnInitializing runs before fields exist, and OnInitialized only
			// after fields, validator and members are all set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#endregion


		#region Custom Property Hashtable Setup
		/// <summary>Retrieves all relations of this entity with other entities, whereby
		/// the foreign key is defined on this entity</summary>
		/// <returns>List with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DAL.RelationClasses.CrewVesselContractTemplatesMappingRelations().GetAllRelations();
		}

		#endregion

		
		/// <summary> The property descriptors of all navigation properties to other entities.</summary>
		public static class MemberNames
		{
			/// <summary> Type: CrewContractTemplate  </summary>
			public static readonly string CrewContractTemplate = "CrewContractTemplate";
			/// <summary> Type: Vessel  </summary>
			public static readonly string Vessel = "Vessel";
		}
				
		#region Custom Entity code
		/// <summary>
		/// A new relations object is returned on every access, so callers should not rely on
		/// instance identity.
		/// </summary>
		public static DAL.RelationClasses.CrewVesselContractTemplatesMappingRelations Relations { get { return new DAL.RelationClasses.CrewVesselContractTemplatesMappingRelations(); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContractTemplate' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContractTemplate
		{
			get
			{
				// Index [0] is valid because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractTemplate")[0], (int)DAL.EntityType.CrewVesselContractTemplatesMappingEntity, (int)DAL.EntityType.CrewContractTemplateEntity, 0, null, null, null, null, "CrewContractTemplate", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Same as the template prefetch path; the name must stay in step with
				// GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)DAL.EntityType.CrewVesselContractTemplatesMappingEntity, (int)DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}
		#endregion
	}
	
}
