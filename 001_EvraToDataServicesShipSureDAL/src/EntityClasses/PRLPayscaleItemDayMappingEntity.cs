namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PRLPayscaleItemDayMapping'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class PRLPayscaleItemDayMappingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName1;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Statics

		static PRLPayscaleItemDayMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


		/// <summary>Initializes a new instance of the <see cref="PRLPayscaleItemDayMappingEntity"/> class.</summary>
		public PRLPayscaleItemDayMappingEntity()
			: base("PRLPayscaleItemDayMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayscaleItemDayMappingEntity"/> class using a SelfServicing IEntityFields2 implementing object. </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritence scenarios. Consumers of this framework have no use for this constructor.</remarks>
		public PRLPayscaleItemDayMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("PRLPayscaleItemDayMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayscaleItemDayMappingEntity"/> class using a SelfServicing IValidator implementing object. </summary>
		/// <param name="validator">Validator object to associate with this entity instance.</param>
		public PRLPayscaleItemDayMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("PRLPayscaleItemDayMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayscaleItemDayMappingEntity"/> class.</summary>
		/// <param name="psdId">PK value for PRLPayscaleItemDayMapping which data should be fetched into this PRLPayscaleItemDayMapping object</param>
		public PRLPayscaleItemDayMappingEntity(System.String psdId)
			: base("PRLPayscaleItemDayMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; no data is fetched here despite the parameter description.
			PsdId = psdId;			// __LLBLGENPRO_USER_CODE_REGION_START CONSTRUCTOR1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPayscaleItemDayMappingEntity"/> class using a SelfServicing IValidator implementing object.</summary>
		/// <param name="psdId">PK value for PRLPayscaleItemDayMapping which data should be fetched into this PRLPayscaleItemDayMapping object</param>
		/// <param name="validator">Validator object to associate with this entity instance.</param>
		public PRLPayscaleItemDayMappingEntity(System.String psdId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("PRLPayscaleItemDayMappingEntity")
		{
			InitClassEmpty(validator, null);
			PsdId = psdId;			// __LLBLGENPRO_USER_CODE_REGION_START CONSTRUCTOR2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Initializes a new instance of the <see cref="PRLPayscaleItemDayMappingEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLPayscaleItemDayMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		    // Deserialization skips field initializers, so the rules dictionary must be created
		    // here or ValidateThis would fail on a null dictionary.
		    _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization optimization the related entities are restored elsewhere in
			// one call, so this explicit restore runs only for the other modes and must match the
			// writes in GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) //optimization is different, single call done at end of constructor
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// Re-attaches the after-save handler that the deserialized related entity no
					// longer carries, so saving it still notifies this entity.
					_crewPayScaleItemName.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewPayScaleItemName1 = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName1", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName1!=null)
				{
					_crewPayScaleItemName1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
		
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to: PsdDayPsnid
			// belongs to CrewPayScaleItemName and PsnId to CrewPayScaleItemName1. The FK fields
			// themselves are not reset because the new value was just set.
			switch((PRLPayscaleItemDayMappingFieldIndex)fieldIndex)
			{
				case PRLPayscaleItemDayMappingFieldIndex.PsdDayPsnid:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				case PRLPayscaleItemDayMappingFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName1(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "CrewPayScaleItemName1":
					this.CrewPayScaleItemName1 = (CrewPayScaleItemNameEntity)entity;
					break;
				default:
					// Names not handled here go to a hook so extra related properties can still be
					// set by prefetch logic.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity based on a field name which is a member of this entity but not in this entity's relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLPayscaleItemDayMappingEntity.GetRelationsForField(fieldName);
		}
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "CrewPayScaleItemName":
					// The order of adds matters because the prefetch paths read element 0 of this
					// collection.
					toReturn.Add(PRLPayscaleItemDayMappingEntity.Relations.CrewPayScaleItemNameEntityUsingPsdDayPsnid);
					break;
				case "CrewPayScaleItemName1":
					toReturn.Add(PRLPayscaleItemDayMappingEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				// An unknown field name returns an empty collection, so indexing [0] on it in a
				// prefetch path would throw.
				default: break;
			}
			return toReturn;
		}
		/// <summary>Checks whether the relations of this entity which are mapped onto the property specified are one-way relations.</summary>
		/// <param name="propertyName">Name of the property, or null to check all relations.</param>
		/// <returns>true if a one-way relation was found, otherwise the result of the base check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist here, so the count is always zero and the base
					// check decides.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the specified IEntityCore or collection as the related entity represented by the name fieldName</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "CrewPayScaleItemName1":
					SetupSyncCrewPayScaleItemName1(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity referenced by the fieldName. Reverses the actions taken by SetRelatedEntity</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Fieldname of the field which is mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "CrewPayScaleItemName1":
					DesetupSyncCrewPayScaleItemName1(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of all related entities of this entity which have a relation which depend on those related entities. </summary>
		/// <returns>List with related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();	
			return toReturn;
		}
		/// <summary>Gets a collection of all related entities of this entity which have a relation which this entity depends on.</summary>
		/// <returns>List with related entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only loaded related entities are returned; both are saved before this one because it
			// depends on their keys.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_crewPayScaleItemName1!=null)
			{
				toReturn.Add(_crewPayScaleItemName1);
			}
			return toReturn;
		}
		/// <summary>Gets a collection of all entities which are pointed to directly by at least one member field of this entity</summary>
		/// <returns>Collection with found entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the data of this entity to the serialization info.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) //optimization is different, single call done at end of constructor
			{			
				// An entity marked for deletion serializes null for its related entities so they
				// are not carried along with it.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_crewPayScaleItemName1", (!this.MarkedForDeletion?_crewPayScaleItemName1:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPayscaleItemDayMappingRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPayScaleItemName' using PsdDayPsnid</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Both relations target CrewPayScaleItemName.PsnId; this one filters on this entity's
			// PsdDayPsnid value.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsdDayPsnid));
			return toReturn;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPayScaleItemName' using PsnId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this entity's PsnId; a null value yields a predicate matching a null key.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsnId));
			return toReturn;
		}
				/// <summary>Creates a new entityFactory instance of the type of this entity.</summary>
		/// <returns>A new, ready to use IEntityFactory instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPayscaleItemDayMappingEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The collections required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(
			System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, 
			System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects, stored in related entities</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, with null values when a related entity is not loaded.
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("CrewPayScaleItemName1", _crewPayScaleItemName1);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table; a field missing here would be missing from
			// FieldsCustomProperties lookups.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdDayPsncode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdDayPsnid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related-side collection name and FK field index passed here must match the
			// relation used in SetupSyncCrewPayScaleItemName, or the reverse side is not unlinked.
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayscaleItemDayMappingRelations.CrewPayScaleItemNameEntityUsingPsdDayPsnidStatic, true, signalRelatedEntity, "PRLPayscaleItemDayMappings", resetFKFields, new int[] { (int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsnid } );		
			// Cleared after the desetup call because that call needs the old reference to detach
			// its handlers.
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; otherwise the old link, including its
			// FK field, is removed before the new one is wired.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayscaleItemDayMappingRelations.CrewPayScaleItemNameEntityUsingPsdDayPsnidStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by the entity pointed to by property CrewPayScaleItemName. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPayScaleItemName1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same rules as for CrewPayScaleItemName, but through PsnId and the
			// PrlpayscaleItemDayMappings1 collection.
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName1, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPayScaleItemName1PropertyChanged ), "CrewPayScaleItemName1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayscaleItemDayMappingRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PrlpayscaleItemDayMappings1", resetFKFields, new int[] { (int)PRLPayscaleItemDayMappingFieldIndex.PsnId } );		
			_crewPayScaleItemName1 = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing; a different one first unlinks the old
			// entity and resets PsnId.
			if(_crewPayScaleItemName1!=relatedEntity)
			{
				DesetupSyncCrewPayScaleItemName1(true, true);
				_crewPayScaleItemName1 = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName1, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPayScaleItemName1PropertyChanged ), "CrewPayScaleItemName1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPayscaleItemDayMappingRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are send by the entity pointed to by property CrewPayScaleItemName1. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewPayScaleItemName1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}






		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPayscaleItemDayMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh set is created, so a new
			// entity starts with every field empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned because dependency
			// injection may use them.
			InitClassMembers();

			OnInitialized();
		}

				/// <summary>Returns a new relations object which contains the relations of this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPayscaleItemDayMappingRelations Relations
		{
			// Each access builds a new relations object, so callers may modify the result without
			// affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPayscaleItemDayMappingRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

			/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			// Uses element 0 of the relations for CrewPayScaleItemName, that is the relation
			// through PsdDayPsnid.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayscaleItemDayMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPayScaleItemName1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayscaleItemDayMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Custom properties container</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPayscaleItemDayMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom field properties container for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPayscaleItemDayMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the PsdCreatedBy field. </summary>
		public virtual System.String PsdCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdCreatedBy, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdCreatedBy, value); }
		}
		/// <summary>Gets or sets the PsdCreatedOn field. </summary>
		public virtual System.DateTime PsdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdCreatedOn, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdCreatedOn, value); }
		}
		/// <summary>Gets or sets the PsdDayPsncode field. </summary>
		public virtual System.String PsdDayPsncode
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsncode, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsncode, value); }
		}
		/// <summary>Gets or sets the PsdDayPsnid field. </summary>
		public virtual System.String PsdDayPsnid
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsnid, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdDayPsnid, value); }
		}
		/// <summary>Gets or sets the PsdId field. </summary>
		public virtual System.String PsdId
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdId, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdId, value); }
		}
		/// <summary>Gets or sets the PsdUpdatedBy field. </summary>
		public virtual System.String PsdUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedBy, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedBy, value); }
		}
		/// <summary>Gets or sets the PsdUpdatedOn field. </summary>
		public virtual System.DateTime PsdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedOn, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsdUpdatedOn, value); }
		}
		/// <summary>Gets or sets the PsnCode field. </summary>
		public virtual System.String PsnCode
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsnCode, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsnCode, value); }
		}
		/// <summary>Gets or sets the PsnId field. </summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.PsnId, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPayscaleItemDayMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPayscaleItemDayMappingFieldIndex.Rowguid, value); }
		}



		/// <summary>Gets / sets the related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			// During deserialization the sync is set up directly, without the navigator, which
			// would also notify the related entity.
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPayscaleItemDayMappings", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}}
		}

		/// <summary>Gets / sets the related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName1
		{
			get { return _crewPayScaleItemName1; }
			// Same split as CrewPayScaleItemName: direct sync while deserializing, navigator logic
			// otherwise.
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlpayscaleItemDayMappings1", "CrewPayScaleItemName1", _crewPayScaleItemName1, true);
				}}
		}








		/// <summary>Gets the inheritance hierarchy type value</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {	return false;}
		}


		/// <summary>The EntityType property. This property is used for Queryspec functionality and field resolving in SelfServicing</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayscaleItemDayMappingEntity; }
		}
		/// <summary>Called when initialization has been completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

				/// <summary>Event which is fired when the IsValidEntity state changes.</summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only on an actual change of state, so repeated validations with
				// the same outcome raise no notifications.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the entity against the registered validation rules</summary>
		/// <returns>true or false depending on if the entity is validated</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message or null/empty; only non-empty messages are
			// recorded, keyed by the rule's field name, and a property-changed notice lets bound
			// views show the error.
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);    
				}
			}

			// Validity comes from the full per-field error store, not only from this run's rules,
			// so errors set earlier through SetRelatedEntityFieldError also make the entity
			// invalid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped, here PsdCreatedBy, PsdCreatedOn, PsdUpdatedBy and PsdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				
				// Creation stamps are written only while the entity is new, so an update never
				// overwrites who created the record or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of clearing
						// it; the current user is looked up again for the assignment.
						if (svc.GetCurrentUser().UserId!=null)
						{
							this.Fields[fieldName].CurrentValue=svc.GetCurrentUser().UserId;
						}
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC, so stored times follow the
						// server's clock and time zone.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				

				// Update stamps are written on every save, including the first, so a new record
				// gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId!=null)
					{
						this.Fields[fieldName].CurrentValue = svc.GetCurrentUser().UserId;
					}
				}

				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				
			}
		}

		/// <summary>
		/// if set, can override <see cref="SetAuditFields"/> method
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Logic performed before starting database operation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets the caller supply audit values itself; they are then
			// saved exactly as set.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // Validation runs after the audit fields are stamped, so rules see the final
            // CreatedBy/UpdatedBy values; any field error left in DataErrorInfoErrorsPerField
            // aborts the save with an exception that lists every error message on its own line.
            if (!ValidateThis())
	        {
	            var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null )
	            {
	                foreach (var field in DataErrorInfoErrorsPerField)
	                {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(field.Value);
                    }
                }

	            throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
	        }

			// A key is generated only for a new entity with exactly one string key field that is
			// still null; an entity whose key was set by the caller, or composite and non-string
			// keys, are left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// applies; when it does not, the key stays null and the save proceeds
							// with whatever the database supplies or rejects.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								string generatedId = pkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedId;
							}
													
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity fieldname
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets a related entity report an error against a field here; it counts toward
			// validity at the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name CrewPayScaleItemName1</summary>
			public static readonly string CrewPayScaleItemName1 = "CrewPayScaleItemName1";
		}

	}
}
