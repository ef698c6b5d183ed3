using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMFurtherControlMeasure'.<br /><br />
	/// </summary>
	[Serializable]
	public class PPMFurtherControlMeasureEntity : CommonEntityBase
	{
		private PPMRiskHazardEntity _pPMRiskHazard;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
	
		#region Custom Property Hashtables Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static PPMFurtherControlMeasureEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by field name never misses.
			// The dictionaries are shared by all instances because they are static.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrzId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcActionDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcFurtherRisk", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcReviewDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfcUpdatedSite", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		/// <summary>User defined validation rules storage.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		/// <summary> The static relations collection for the relations this entity has, for ease of use of the DAO classes. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMFurtherControlMeasureRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMFurtherControlMeasureRelations(); }
		}

		/// <summary>Creates a new PPMFurtherControlMeasureEntity object.</summary>
		public PPMFurtherControlMeasureEntity() : base("PPMFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
		}
	
		/// <summary>Creates a new PPMFurtherControlMeasureEntity object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMFurtherControlMeasureEntity(IEntityFields2 fields) : base("PPMFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary>Creates a new PPMFurtherControlMeasureEntity object.</summary>
		/// <param name="validator">The custom validator object for this PPMFurtherControlMeasureEntity</param>
		public PPMFurtherControlMeasureEntity(IValidator validator) : base("PPMFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Creates a new PPMFurtherControlMeasureEntity object.</summary>
		/// <param name="rfcId">PK value for PPMFurtherControlMeasure which data should be fetched into this PPMFurtherControlMeasure object</param>
		public PPMFurtherControlMeasureEntity(System.String rfcId) : base("PPMFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key. Nothing is fetched here, so the other fields stay unset until the
			// entity is fetched by an adapter.
			this.RfcId = rfcId;
		}

		/// <summary>Creates a new PPMFurtherControlMeasureEntity object using the custom validator object</summary>
		/// <param name="rfcId">PK value for PPMFurtherControlMeasure which data should be fetched into this PPMFurtherControlMeasure object</param>
		/// <param name="validator">The custom validator object for this PPMFurtherControlMeasureEntity</param>
		public PPMFurtherControlMeasureEntity(System.String rfcId, IValidator validator) : base("PPMFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
			this.RfcId = rfcId;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PPMFurtherControlMeasureEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized, so it is recreated empty here. Any rules
			// added before serialization are gone after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities were never written by GetObjectData, so
			// reading them here would fail. Both sides must test the same setting.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_pPMRiskHazard = (PPMRiskHazardEntity)info.GetValue("_pPMRiskHazard", typeof(PPMRiskHazardEntity));
				if(_pPMRiskHazard!=null)
				{
					// Re-attaches the after-save handler that normal sync setup would have
					// attached, since the related entity is restored without going through
					// SetupSync.
					_pPMRiskHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Lets the base class rebuild its internal state after the fields and related
				// entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Will desync the entity when a FK field is changed. The entity will then be marked dirty so that on next save it will force an update. This method should
		/// be called from within SyncFKFields() if the entity is indicated to be out-of-sync. Default implementation of this method will do a resetfkfields only, however,
		/// overriding methods could decide to mark fields dirty so that the next save will force an update query for this entity.</summary>
		/// <param name="fieldIndex">Index of the FK field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing PrzId or VesId directly detaches the loaded related entity, so the
			// navigator can no longer point at a record other than the one the key names. Passing
			// false for resetFKFields keeps the new key value just set.
			switch((PPMFurtherControlMeasureFieldIndex)fieldIndex)
			{
				case PPMFurtherControlMeasureFieldIndex.PrzId:
					DesetupSyncPPMRiskHazard(true, false);
					break;
				case PPMFurtherControlMeasureFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PPMRiskHazard":
					this.PPMRiskHazard = (PPMRiskHazardEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection which 'forms' the relation with the field fieldName. If the field doesn't exist or it doesn't
		/// form part of a relation, it will return an empty relations collection and will not throw an exception.</summary>
		/// <param name="fieldName">Name of the field for which to return the relation(s) collection.</param>
		/// <returns>Relations object
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// An unknown field name returns an empty collection rather than throwing. Callers that
		/// index into the result must pass a known navigator name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName) 
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "PPMRiskHazard":
					relations.Add(Relations.PPMRiskHazardEntityUsingPrzId);
					break;
				case "Vessel":
					relations.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks if any related entities still has to process save actions. Used to signal deleting of entities.</summary>
		/// <returns>If any of the related entities has to process the save, this method will return true.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the result comes
			// from the base class alone.
			int numberOfFieldsUsedForOneWayRelations = 0;
				
			switch(propertyName)
			{
				case null:
					return (numberOfFieldsUsedForOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity by the relation name and the relation type.</summary>
		/// <param name="relatedEntity">Entity instance to set as the related entity.</param>
		/// <param name="fieldName">Name of the property in the object which is used to navigate to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PPMRiskHazard":
					SetupSyncPPMRiskHazard(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity by the relation name and the relation type.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the property in the object which is used to navigate to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PPMRiskHazard":
					// Passing true for resetFKFields clears PrzId when the hazard is unset, so no
					// key is left pointing at a detached entity.
					DesetupSyncPPMRiskHazard(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entities, fetched into this entity, which are related to this entity. </summary>
		/// <returns>List with per related entity fetched into this entity a seperate entry</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities, fetched into this entity, which are related to this entity. </summary>
		/// <returns>List with per related entity fetched into this entity a seperate entry</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Hazard and vessel are listed as entities this one depends on, so a recursive save
			// persists them before this row and their keys exist for PrzId and VesId.
			if(_pPMRiskHazard!=null)
			{
				toReturn.Add(_pPMRiskHazard);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections, fetched into this entity, which have themselves as the related entity, i.e. the member entity collections </summary>
		/// <returns>List with per fetched member collection entity collection a seperate entry</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Gets the info about the related entities. This method needs to be implemented in derived classes.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context
		/// </param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is not written for an entity marked for deletion, so the
				// deserialized copy comes back without its hazard or vessel.
				info.AddValue("_pPMRiskHazard", (!this.MarkedForDeletion?_pPMRiskHazard:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		


		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity to other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMFurtherControlMeasureRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related PPMRiskHazard</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskHazard()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate selects the hazard whose PrzId equals this row's PrzId. If PrzId is
			// null, the comparison is with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRiskHazardFields.PrzId, null, ComparisonOperator.Equal, this.PrzId));

			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related Vessel</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return toReturn;
		}
		/// <summary>Creates a new EntityFactory object which produces entity objects of the type this entity is of.</summary>
		/// <returns>EntityFactory for the entity of this object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMFurtherControlMeasureEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collectionsQueue, depending on the current flags.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// none available
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// none available
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member collections. Override in derived classes if the entity supports CollectionsQueue.</summary>
		/// <returns>true if the entity has any member collections with underlying entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasMembers = false;
				
			return hasMembers || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Adds the member collections to the collectionsQueue, depending on the current flags.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		/// <param name="requiredQueue">The queue which tells the used recursive fetch method if the collection has to be fetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PPMRiskHazard", _pPMRiskHazard);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the class members. </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion


		/// <summary> Removes the sync logic for member _pPMRiskHazard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMRiskHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _pPMRiskHazard, new PropertyChangedEventHandler( OnPPMRiskHazardPropertyChanged ), "PPMRiskHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMFurtherControlMeasureRelations.PPMRiskHazardEntityUsingPrzIdStatic, true, signalRelatedEntity, "PPMFurtherControlMeasures", resetFKFields, new int[] { (int)PPMFurtherControlMeasureFieldIndex.PrzId } );		
			_pPMRiskHazard = null;
		}

		/// <summary> setups the sync logic for member _pPMRiskHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMRiskHazard(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set is a no-op. This also stops the
			// detach-and-reattach step below from clearing the key fields.
			if(_pPMRiskHazard==relatedEntity)
			{
				return;
			}
			// Sync the content of the relatedEntity to our FK fields and alike:
			DesetupSyncPPMRiskHazard(true, true);
			_pPMRiskHazard = (PPMRiskHazardEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _pPMRiskHazard, new PropertyChangedEventHandler( OnPPMRiskHazardPropertyChanged ), "PPMRiskHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMFurtherControlMeasureRelations.PPMRiskHazardEntityUsingPrzIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by the entity related to this entity. </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">Event arguments</param>
		private void OnPPMRiskHazardPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMFurtherControlMeasureRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMFurtherControlMeasures", resetFKFields, new int[] { (int)PPMFurtherControlMeasureFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the vessel that is already set is a no-op, for the same reason as with the
			// hazard.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// Sync the content of the relatedEntity to our FK fields and alike:
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMFurtherControlMeasureRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by the entity related to this entity. </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the instance, using optionally a validator and using the field values passed in</summary>
		/// <param name="validator">The validator implementation to use.</param>
		/// <param name="fields">fields to set into the object</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh set is created, and that must
			// happen before InitClassMembers runs.
			this.Fields = (fields != null) ? fields : CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch Path for type 'PPMRiskHazard', meant for use with prefetch in OR searches</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMRiskHazard
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always returns exactly one relation
				// for "PPMRiskHazard".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMRiskHazardEntityFactory))),
					(IEntityRelation)GetRelationsForField("PPMRiskHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMFurtherControlMeasureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskHazardEntity, 0, null, null, null, null, "PPMRiskHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetch Path for type 'Vessel', meant for use with prefetch in OR searches</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMFurtherControlMeasureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Mirrored from CustomPropertiesOfType, for databinding in DataSources</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
	
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>	FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mirrored from CustomPropertiesOfType, for databinding in DataSources</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>	FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the PrzId field.<br/><br/>
		/// </summary>
		public virtual System.String PrzId
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.PrzId, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.PrzId, value); }
		}

		/// <summary> Gets / sets the value of the RfcActionDate field.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> RfcActionDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcActionDate, false); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcActionDate, value); }
		}

		/// <summary> Gets / sets the value of the RfcCreatedBy field.<br/><br/>
		/// </summary>
		public virtual System.String RfcCreatedBy
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcCreatedBy, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the RfcCreatedOn field.<br/><br/>
		/// </summary>
		public virtual System.DateTime RfcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcCreatedOn, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the RfcDeleted field.<br/><br/>
		/// </summary>
		public virtual System.Boolean RfcDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcDeleted, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcDeleted, value); }
		}

		/// <summary> Gets / sets the value of the RfcFurtherRisk field.<br/><br/>
		/// </summary>
		public virtual System.String RfcFurtherRisk
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcFurtherRisk, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcFurtherRisk, value); }
		}

		/// <summary> Gets / sets the value of the RfcId field.<br/><br/>
		/// </summary>
		public virtual System.String RfcId
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcId, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcId, value); }
		}

		/// <summary> Gets / sets the value of the RfcNo field.<br/><br/>
		/// </summary>
		public virtual System.Int32 RfcNo
		{
			get { return (System.Int32)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcNo, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcNo, value); }
		}

		/// <summary> Gets / sets the value of the RfcReviewDate field.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> RfcReviewDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcReviewDate, false); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcReviewDate, value); }
		}

		/// <summary> Gets / sets the value of the RfcUpdatedBy field.<br/><br/>
		/// </summary>
		public virtual System.String RfcUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedBy, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the RfcUpdatedOn field.<br/><br/>
		/// </summary>
		public virtual System.DateTime RfcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedOn, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the RfcUpdatedSite field.<br/><br/>
		/// </summary>
		public virtual System.String RfcUpdatedSite
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedSite, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.RfcUpdatedSite, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMFurtherControlMeasureFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VesId field.<br/><br/>
		/// </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMFurtherControlMeasureFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMFurtherControlMeasureFieldIndex.VesId, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PPMFurtherControlMeasure.PPMRiskHazard - PPMRiskHazard.PPMFurtherControlMeasures (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PPMRiskHazardEntity PPMRiskHazard
		{
			get { return _pPMRiskHazard; }
			set
			{
				// During deserialization sync is set up directly without signalling the other
				// side, because that side may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncPPMRiskHazard(value);
				}
				else
				{
					// Outside deserialization the framework also updates the hazard's
					// PPMFurtherControlMeasures collection, so both ends of the m:1 relation stay
					// consistent.
					SetSingleRelatedEntityNavigator(value, "PPMFurtherControlMeasures", "PPMRiskHazard", _pPMRiskHazard, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PPMFurtherControlMeasure.Vessel - Vessel.PPMFurtherControlMeasures (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "PPMFurtherControlMeasures", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Returns the hierarchy type of the inheritance hierarchy this entity is part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns false always.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the EntityType enum for the entity which is of this type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMFurtherControlMeasureEntity; } 
		}

		#endregion


		#region Custom Entity code
		/// <summary>
		/// Called when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IsValidEntity Implementation
		/// <summary>
		/// Event which is raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Determines wether the entity is valid
		/// </summary>       
		public bool IsValidEntity
		{
		   // Set only by ValidateThis. It stays false on a new instance until validation has run
		   // at least once.
		   get { return _isValid; }
		   set 
		   {
			  // The event is raised only when validity actually flips, so repeated validations
			  // with the same outcome do not fire it again.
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
		/// Executes all user-defined validation rules and sets a field error for each field whose value violates these rules.
		/// </summary>
		/// <returns>True if the entity is valid or false if one or 
		///	more rules are violated</returns>
		public bool ValidateThis()
		{
			// loop through each validation rule
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// holds the result of the validation that was just performed
				string result = rule.Value();

				// if the result is negative, the entity is not yet valid
				if (string.IsNullOrEmpty(result) == false)
				{
					// set the error on the field in question
					SetEntityFieldError(rule.Key, result, false);

					// notify that the field changed
					OnPropertyChanged(rule.Key);
				}                   
			}

			// check if any rules were violated
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Validity depends on every field error on the entity, not only on those set by this
			// run. An error set earlier, for example through SetRelatedEntityFieldError, still
			// makes the entity invalid, even when _validationRules is empty.
			return IsValidEntity;
		} 
		
		/// <summary>
		/// Sets the audit related fields
		/// </summary>
		private void SetAuditFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CustomAudit_Method_Variables
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity, so an update
				// never overwrites the original creator or creation time. Updated fields are
				// stamped on every save, new or not.
				if (IsNew)
				{
					//============================================
					// SET CreatedBy if CreatedOn and New Record
					//============================================
					if (fieldname.EndsWith("CreatedBy"))
					{
						// __LLBLGENPRO_USER_CODE_REGION_START CustomAudit_CreatedBy
						if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						// __LLBLGENPRO_USER_CODE_REGION_END
					}

					//============================================
					// SET CreatedOn if Exists and New Record
					//============================================
					if (fieldname.EndsWith("CreatedOn"))
					{
						// __LLBLGENPRO_USER_CODE_REGION_START CustomAudit_CreatedOn
						Fields[fieldname].CurrentValue = DateTime.Now;
						// __LLBLGENPRO_USER_CODE_REGION_END
					
					}
				}

				//============================================
				// SET UpdatedBy if UpdatedOn and Changed Record
				//============================================
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// __LLBLGENPRO_USER_CODE_REGION_START CustomAudit_UpdatedBy
					if (contextUserService.GetCurrentUser().UserId != null)
					Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// __LLBLGENPRO_USER_CODE_REGION_END
				}

				//============================================
				// SET UpdatedOn if Exists and Changed Record
				//============================================
				if (fieldname.EndsWith("UpdatedOn"))
				{
					// __LLBLGENPRO_USER_CODE_REGION_START CustomAudit_UpdatedOn
					Fields[fieldname].CurrentValue = DateTime.Now;
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
			}
		}
		#endregion
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are filled before validation so that rules see the
			// stamped values. The key is assigned after validation so that an invalid entity
			// throws before a key is generated.
			base.OnBeforeEntitySave();

			// BY DEFAULT, SET AUDIT FIELDS
			if (!ByPassAutoAuditing)
			   SetAuditFields();


			// STOP IF ENTITY IS INVALID
			if (!ValidateThis())
			{
				// Reached only when a rule failed or an earlier field error remains. Each
				// collected message is placed on its own line after the fixed preamble, so the
				// exception text lists every field error, including any set before this save
				// began.
				var strError = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> rule in DataErrorInfoErrorsPerField)
					{
						strError.Append(Environment.NewLine);
						strError.Append(rule.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strError, this);
			}

			// SET NEW PRIMARY KEY ID IF APPLICABLE
			if (IsNew)
			if (PrimaryKeyFields.Count == 1)
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					 // __LLBLGENPRO_USER_CODE_REGION_START SetPrimaryKeyString
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// The generator is resolved from the service locator at save time, so a
						// generator must be registered before any new entity is saved. It writes a
						// key only when it reports this entity as using the standard identifier;
						// otherwise the key stays null and goes to the database as is.
						var identifierGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (identifierGenerator.IsEvraToStandardIdentifier(this))
						{
							var newUid = identifierGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newUid;
						}
					}
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property-changed notification lets bound UI refresh the error display for that
			// field. The error also counts against validity, so it blocks the next save until it
			// is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Members names on this entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary> Member name PPMRiskHazard</summary>
			public static readonly string PPMRiskHazard = "PPMRiskHazard";
			/// <summary> Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#endregion

	}
}
