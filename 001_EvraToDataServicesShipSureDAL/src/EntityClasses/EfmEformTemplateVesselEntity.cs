namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'EfmEformTemplateVessel'.<br/><br/></summary>
	[Serializable]
	public class EfmEformTemplateVesselEntity : CommonEntityBase
		
	{
		
		
		private EfmeformTemplateEntity _efmeformTemplate;
        private VesselEntity _vessel;
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules
            = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        #region Custom Property Hashtable Setup

        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EfmeformTemplate</summary>
			public static readonly string EfmeformTemplate = "EfmeformTemplate";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EfmEformTemplateVesselEntity ()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EfmEformTemplateVesselEntity():base("EfmEformTemplateVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EfmEformTemplateVesselEntity(IEntityFields2 fields):base("EfmEformTemplateVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this EfmEformTemplateVesselEntity</param>
		public EfmEformTemplateVesselEntity(IValidator validator):base("EfmEformTemplateVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="etvId">PK value for EfmEformTemplateVessel which data should be fetched into this EfmEformTemplateVessel object</param>
		public EfmEformTemplateVesselEntity(System.String etvId):base("EfmEformTemplateVesselEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set, and no fetch happens here. The entity still counts as new until
			// an adapter fills it.
			this.EtvId = etvId;
		}

		/// <summary> CTor</summary>
		/// <param name="etvId">PK value for EfmEformTemplateVessel which data should be fetched into this EfmEformTemplateVessel object</param>
		/// <param name="validator">The custom validator object for this EfmEformTemplateVesselEntity</param>
		public EfmEformTemplateVesselEntity(System.String etvId, IValidator validator):base("EfmEformTemplateVesselEntity")
		{
			// The validator is assigned before the key, so it is in place when EtvId is set.
			InitClassEmpty(validator, null);
			this.EtvId = etvId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EfmEformTemplateVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
            _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related entities are not read here, since
			// GetObjectData does not write them in that mode.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_efmeformTemplate = (EfmeformTemplateEntity)info.GetValue("_efmeformTemplate", typeof(EfmeformTemplateEntity));
				if(_efmeformTemplate!=null)
				{
					// The AfterSave handler is reattached after deserialization because event
					// handlers are not serialized.
					_efmeformTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field changes value. This method will look for synchronized 1:1 relations and will reset these for the fieldIndex
		/// specified.</summary>
		/// <param name="fieldIndex">Index of the field which FK value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK value detaches the in-memory related entity that no longer matches
			// it. Setting EtpId drops the loaded template, and setting VesId drops the loaded
			// vessel.
			switch((EfmEformTemplateVesselFieldIndex)fieldIndex)
			{
				case EfmEformTemplateVesselFieldIndex.EtpId:
					// The related entity is signalled, but the FK field is not reset, because it
					// already holds the new value.
					DesetupSyncEfmeformTemplate(true, false);
					break;
				case EfmEformTemplateVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "EfmeformTemplate":
					// Prefetch paths assign through the public property, so the same sync logic
					// runs as for a caller's assignment.
					this.EfmeformTemplate = (EfmeformTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a collection of IRelations objects which represent the relations for the property specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets a collection of IRelations objects which represent the relations for the property specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns></returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "EfmeformTemplate":
					relations.Add(EfmEformTemplateVesselEntity.Relations.EfmeformTemplateEntityUsingEtpId);
					break;
				case "Vessel":
					relations.Add(EfmEformTemplateVesselEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Returns true if the property name specifed is an relation that has all its related elements in memory. There are cases in which related data of 1:n
		/// relations (one-way only) are to be treated as 1:1. Typical example are 1:n OneWay relations of StateType on entities which are a state type. Each of these
		/// instances have one navigator property called State and one entity collection called ApplianceStateCollection, each having their own PK. However, FK1 on FK2
		/// in NS ensures that the target entity collection (called ApplianceStateCollection) has at most 1 element and therefor can be treated as a 1:1 relation.</summary>
		/// <param name="propertyName"></param>
		/// <returns>true if propertyname has to be threated specially as a 1:1 relation despite its multiplicity being 1:n</returns>
		protected override bool CheckOneWayRelations(string propertyName) {
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity to the property specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EfmeformTemplate":
					SetupSyncEfmeformTemplate(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the property specified.</summary>
		/// <param name="relatedEntity">The entity set in the relation. Can be null if parameter signalRelatedEntityManyToOne equals true</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EfmeformTemplate":
					// Here the FK field is reset as well, so unsetting the navigator also clears
					// EtpId.
					DesetupSyncEfmeformTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by to this entity (entities on which pk fields are mapped onto FK fields in this entity and didn't get populated during a prefetch)/> (many to one).</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no depending related entities, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced by to by this entity (directly related entities with an FK field on the related entity which point to this entity, one to one relations)/> (one to one only).</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The template and vessel are returned only when loaded, so an unloaded navigator
			// contributes nothing to the graph walk.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_efmeformTemplate!=null)
			{
				toReturn.Add(_efmeformTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member collections in this entity. (1:n relations)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no 1:n collections, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related template and
				// vessel, so they do not travel with a row about to be removed.
				info.AddValue("_efmeformTemplate", (!this.MarkedForDeletion?_efmeformTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base class is called after the members are added, and it serializes the fields
			// and the remaining state.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EfmEformTemplateVesselRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EfmeformTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEfmeformTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the template table on this entity's current EtpId. With a null EtpId, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EfmeformTemplateFields.EtpId, null, ComparisonOperator.Equal, this.EtpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the vessel table on this entity's current VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EfmEformTemplateVesselEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with a null value when the related entity is not
			// loaded.
			toReturn.Add("EfmeformTemplate", _efmeformTemplate);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		#region Included Code

		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() {
			// The static constructor runs this once per type, before any instance exists. The
			// dictionaries are shared by all instances.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must match the entity field names exactly. Adding a duplicate name would throw
			// in the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("EtpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtvCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtvCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtvUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasAccess", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _efmeformTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEfmeformTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _efmeformTemplate, new PropertyChangedEventHandler( OnEfmeformTemplatePropertyChanged ), "EfmeformTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEfmEformTemplateVesselRelations.EfmeformTemplateEntityUsingEtpIdStatic, true, signalRelatedEntity, "EfmEformTemplateVessels", resetFKFields, new int[] { (int)EfmEformTemplateVesselFieldIndex.EtpId } );		
			_efmeformTemplate = null;
		}

		/// <summary> setups the sync logic for member _efmeformTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEfmeformTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this guard the FK would be
			// cleared and then set again, marking the entity changed.
			if(_efmeformTemplate!=relatedEntity)
			{		
				// The old template is detached, and its FK reset, before the new one is attached,
				// so it stops receiving this entity's sync events.
				DesetupSyncEfmeformTemplate(true, true);
				_efmeformTemplate = (EfmeformTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _efmeformTemplate, new PropertyChangedEventHandler( OnEfmeformTemplatePropertyChanged ), "EfmeformTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEfmEformTemplateVesselRelations.EfmeformTemplateEntityUsingEtpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are passed from the related entity named EfmeformTemplate</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnEfmeformTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEfmEformTemplateVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EfmEformTemplateVessels", resetFKFields, new int[] { (int)EfmEformTemplateVesselFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Same order as for the template: the old vessel is detached and VesId reset
				// before the new vessel is linked.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEfmEformTemplateVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are passed from the related entity named Vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EfmEformTemplateVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Fields passed in are used as given. Otherwise a fresh, empty field set is created,
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Class members are initialized after Fields and Validator are assigned, so the
			// dependency injection and completion hooks see a complete entity.
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object with all the relations of the entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EfmEformTemplateVesselRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EfmEformTemplateVesselRelations(); }
		}
		

		/// <summary>Gets all custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path to the related entity referenced by property 'EfmeformTemplate' which is related to this entity via a relation of type 'm:1'. If the relation is unmanaged the PrefetchPath is empty.</summary>
		public static IPrefetchPathElement2 PrefetchPathEfmeformTemplate
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "EfmeformTemplate". An unknown name returns an empty collection and would throw
			// here.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EfmeformTemplateEntityFactory))) , (IEntityRelation)GetRelationsForField("EfmeformTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmEformTemplateVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformTemplateEntity, 0, null, null, null, null, "EfmeformTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch path to the related entity referenced by property 'Vessel' which is related to this entity via a relation of type 'm:1'. If the relation is unmanaged the PrefetchPath is empty.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index 0 relies on the single "Vessel" relation added in GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) , (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmEformTemplateVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets all custom properties on hierarchy level.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }			

		/// <summary>Gets the custom properties for the fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }		

		/// <summary>Gets / sets the value of the entity field EtpId</summary>
		public virtual System.String EtpId
		{
			get { return (System.String)GetValue((int)EfmEformTemplateVesselFieldIndex.EtpId, true); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.EtpId, value); }
		}

		/// <summary>Gets / sets the value of the entity field EtvCreatedBy</summary>
		public virtual System.String EtvCreatedBy
		{
			get { return (System.String)GetValue((int)EfmEformTemplateVesselFieldIndex.EtvCreatedBy, true); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.EtvCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field EtvCreatedOn</summary>
		public virtual System.Nullable<System.DateTime> EtvCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EfmEformTemplateVesselFieldIndex.EtvCreatedOn, false); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.EtvCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field EtvId</summary>
		public virtual System.String EtvId
		{
			get { return (System.String)GetValue((int)EfmEformTemplateVesselFieldIndex.EtvId, true); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.EtvId, value); }
		}

		/// <summary>Gets / sets the value of the entity field EtvUpdatedBy</summary>
		public virtual System.String EtvUpdatedBy
		{
			get { return (System.String)GetValue((int)EfmEformTemplateVesselFieldIndex.EtvUpdatedBy, true); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.EtvUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field EtvUpdatedOn</summary>
		public virtual System.DateTime EtvUpdatedOn
		{
			// EtvUpdatedOn is a non-nullable DateTime, unlike EtvCreatedOn. The cast fails if the
			// field holds null. SetAuditFields fills it on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)EfmEformTemplateVesselFieldIndex.EtvUpdatedOn, true); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.EtvUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field HasAccess</summary>
		public virtual System.Nullable<System.Boolean> HasAccess
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EfmEformTemplateVesselFieldIndex.HasAccess, false); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.HasAccess, value); }
		}

		/// <summary>Gets / sets the value of the entity field Rowguid</summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)EfmEformTemplateVesselFieldIndex.Rowguid, false); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the entity field VesId</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EfmEformTemplateVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)EfmEformTemplateVesselFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'EfmeformTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EfmeformTemplateEntity EfmeformTemplate
		{
			get { return _efmeformTemplate; }
			set
			{
				// During deserialization the navigator sync is set up directly, without notifying
				// the related side, because the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncEfmeformTemplate(value);
				}
				else
				{
					// Outside deserialization the base navigator logic keeps both sides
					// consistent. It updates EtpId and this entity's membership in the template's
					// EfmEformTemplateVessels collection.
					SetSingleRelatedEntityNavigator(value, "EfmEformTemplateVessels", "EfmeformTemplate", _efmeformTemplate, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// As for EfmeformTemplate, this updates VesId and the vessel's
					// EfmEformTemplateVessels collection.
					SetSingleRelatedEntityNavigator(value, "EfmEformTemplateVessels", "Vessel", _vessel, true); 
				}
			}
		}


		/// <summary>Returns the hierarchy type of the entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns if this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmEformTemplateVesselEntity; } }
		#endregion

		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        public event EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the flag actually flips, so repeated valid
                // saves raise no event.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Executes the custom validation and populates the error collection in the base class.
        /// This method is executed whenever a save operation is performed 
        /// </summary>
        public bool ValidateThis()
        {
            // Rules run in dictionary order, and each non-empty message is recorded against the
            // field named by the rule's key. An empty or null result adds no error but does not
            // clear an earlier one for that field.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            //Return the value as to whether the entity is valid or not
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        private void SetAuditFields()
        {

            // The user service is resolved from the global service locator at each save, so a
            // service must be registered before any save, even for bypassed auditing paths that
            // still validate.
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, not by field index. Any field ending in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here EtvCreatedBy,
            // EtvCreatedOn, EtvUpdatedBy and EtvUpdatedOn. Renaming one of these fields stops it
            // being stamped.
            foreach (string fld in this.Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new. A save of an existing
                // row keeps its original creator and creation time.
                if (this.IsNew)
                {
                    if (fld.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the By field as it was, while the On fields are
                        // always overwritten.
                        if (user.GetCurrentUser().UserId != null)
                            this.Fields[fld].CurrentValue = user.GetCurrentUser().UserId;
                    }
                    if (fld.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. A new row gets CreatedOn and
                        // UpdatedOn from separate calls, so the two can differ slightly.
                        this.Fields[fld].CurrentValue = DateTime.Now;
                    }
                }



                if (fld.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                        this.Fields[fld].CurrentValue = user.GetCurrentUser().UserId;
                }
                if (fld.EndsWith("UpdatedOn"))
                {
                    this.Fields[fld].CurrentValue = DateTime.Now;

                }
            }

        }
        /// <summary>
        /// When true, SetAuditFields is skipped on save, and the caller must supply creator,
        /// updater and timestamps.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>This method is called right before save actions are executed (both for deletion and for saving). 
        /// Base behavior does nothing.</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit fields are stamped before validation runs, so rules added for the
            // CreatedBy/UpdatedBy fields see the stamped values. Setting ByPassAutoAuditing leaves
            // whatever values the caller already put in those fields.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation runs before key generation, so an invalid new entity never takes a key
            // from the generator.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errListEntry in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(errListEntry.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                        Environment.NewLine + errors, this);
            }

            // A key is generated only for a new entity that has exactly one primary key field, of
            // type string, with a null value. An empty string counts as a value and is kept. A
            // composite or non-string key is left untouched.
            if (this.IsNew)
            {
                //auto set the primary key value
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether this type uses the standard
                            // identifier. When it does not, EtvId stays null and the save goes on
                            // with it.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var keyValue = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Records an error from outside the entity's own rules and raises PropertyChanged, so
        /// bound views refresh for that field. The error then blocks the next save through
        /// ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		#region Included Code

		#endregion
	}
}
