using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PurchCompanyComplianceDetail'.<br/><br/></summary>
	[Serializable()]
	public class PurchCompanyComplianceDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CompanyEntity _company;
		private PurchTypeComplianceQuestionsMappingEntity _purchTypeComplianceQuestionsMapping;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or deriving entity classes, is constructed. </summary>
		static PurchCompanyComplianceDetailEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by every instance
			// and must be filled before any constructor reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Contains a map of Validation rules, key being the property name, value being a func that returns the validation error message if invalid, otherwise empty string</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PurchCompanyComplianceDetailRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PurchCompanyComplianceDetailRelations(); } }

		/// <summary>Gets all custom properties at once.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary>Gets the custom properties hashtables for the fields of this entity type.</summary>
		public static new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get {return _fieldsCustomProperties;}}



		/// <summary> Empty CTor, creates an empty PurchCompanyComplianceDetailEntity object. </summary>
		public PurchCompanyComplianceDetailEntity() : base("PurchCompanyComplianceDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor, using the passed in field values object, creates a PurchCompanyComplianceDetailEntity object. </summary>
		public PurchCompanyComplianceDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PurchCompanyComplianceDetailEntity")
		{
			InitClassEmpty(null,fields);
		}
		/// <summary> CTor, using the passed in validator, creates a PurchCompanyComplianceDetailEntity object. </summary>
		public PurchCompanyComplianceDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PurchCompanyComplianceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>CTor which will return an entity with the right type from the database.</summary>
		public PurchCompanyComplianceDetailEntity(System.String pcrId) : base("PurchCompanyComplianceDetailEntity")
		{
			// Only the key is set. The entity is still new and empty until it is filled by a
			// fetch.
			InitClassEmpty(null, null);
			PcrId = pcrId;
		}
		/// <summary>CTor which will return an entity with the right type from the database.</summary>
		public PurchCompanyComplianceDetailEntity(System.String pcrId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PurchCompanyComplianceDetailEntity")
		{
			InitClassEmpty(validator, null);
			PcrId = pcrId;
		}
		/// <summary>Required for Serialization support</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PurchCompanyComplianceDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Reintialize the validationRules, they will be populated again when the IDataErrorInfo on the prop is invoked
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			
			// only when the serialization is NOT optimized we have to read our own data. If it is optimized, the base class did all the work.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities are read back only when serialization is not in Fast mode,
				// matching what GetObjectData wrote. The AfterSave hook is attached again because
				// event subscriptions are not part of the serialized data.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchTypeComplianceQuestionsMapping = (PurchTypeComplianceQuestionsMappingEntity)info.GetValue("_purchTypeComplianceQuestionsMapping", typeof(PurchTypeComplianceQuestionsMappingEntity));
				if(_purchTypeComplianceQuestionsMapping!=null)
				{
					_purchTypeComplianceQuestionsMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup the ObjectReference dependencies
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function will dereference objects when a FK field is changed so the objects are synchronized again.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing CmpId or PtmId directly drops the matching in-memory related entity, so the
			// object reference cannot point to a different row than the key field. The key fields
			// are kept, since resetFKFields is false here.
			switch((PurchCompanyComplianceDetailFieldIndex)fieldIndex)
			{
				case PurchCompanyComplianceDetailFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case PurchCompanyComplianceDetailFieldIndex.PtmId:
					DesetupSyncPurchTypeComplianceQuestionsMapping(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "PurchTypeComplianceQuestionsMapping":
					PurchTypeComplianceQuestionsMapping = (PurchTypeComplianceQuestionsMappingEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of Type RelatedEntityBase. (inherited from EntityBase, used by GetRelatedData)</summary>
		/// <param name="fieldName">Name of the field of Type RelatedEntityBase to get the related relations for.</param>
		/// <returns>All related relations of this entity with the field of Type RelatedEntityBase specified. If the field is not of Type RelatedEntityBase or the relation is unknown, an empty relation collection is returned.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of Type RelatedEntityBase. (inherited from EntityBase, used by GetRelatedData)</summary>
		/// <param name="fieldName">Name of the field of Type RelatedEntityBase to get the related relations for.</param>
		/// <returns>All related relations of this entity with the field of Type RelatedEntityBase specified. If the field is not of Type RelatedEntityBase or the relation is unknown, an empty relation collection is returned.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "PurchTypeComplianceQuestionsMapping":
					toReturn.Add(Relations.PurchTypeComplianceQuestionsMappingEntityUsingPtmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it returns true if ANY of the properties is a single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check all properties.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// This entity declares no one-way relations of its own, so the counter stays zero and
			// the answer comes entirely from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "PurchTypeComplianceQuestionsMapping":
					SetupSyncPurchTypeComplianceQuestionsMapping(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Company":
					// Prefetch unsetting clears the reference and resets CmpId, but does not
					// signal the related entity back, because the call came from that side.
					DesetupSyncCompany(false, true);
					break;
				case "PurchTypeComplianceQuestionsMapping":
					DesetupSyncPurchTypeComplianceQuestionsMapping(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity via referential constraints currently in memory.</summary>
		/// <remarks>Only usable with persistence save code.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on via referential constraints currently in memory. It checks which entities are referenced in its own entity fields marked as FK fields. </summary>
		/// <remarks>Only usable with persistence save code.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The related entities are returned so they are saved before this row and their keys
			// can flow into CmpId and PtmId.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_purchTypeComplianceQuestionsMapping!=null)
			{
				toReturn.Add(_purchTypeComplianceQuestionsMapping);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which have to be persisted. These are all entity collections containing entities depending on this entity or is the target of an m:n relation via an intermediate table.</summary>
		/// <remarks>Only usable with persistence save code.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Populates the passed in info object with the state of this object and all its data relevant for serialization.</summary>
		/// <param name="info">Serialization info object to serialize this object into.</param>
		/// <param name="context">Streaming context to use</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// only when the serialization is NOT optimized we have to add our own data. If it is optimized, the base class did all the work.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities, so the
				// receiving side does not get the graph it is about to leave.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_purchTypeComplianceQuestionsMapping", (!this.MarkedForDeletion?_purchTypeComplianceQuestionsMapping:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PurchCompanyComplianceDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on the related Company of this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only usable in combination with persistence</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			// Filters on the current CmpId value. If CmpId is null, the predicate compares against
			// null.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId == this.CmpId);
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the related PurchTypeComplianceQuestionsMapping of this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only usable in combination with persistence</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchTypeComplianceQuestionsMapping()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchTypeComplianceQuestionsMappingFields.PtmId == this.PtmId);
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this entity type</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchCompanyComplianceDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue. (Helper method for EntityBase.AddToTransactionQueue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collection queue. (Helper method for EntityBase.RemoveFromTransactionQueue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. This method is internally used by the Clone() method and the id generation code which defaults to guids in case of derived entities.</summary>
		/// <returns>true if any of the member entity collections within this entity is populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool numberOfCollectionsWithData = false;
			return numberOfCollectionsWithData || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Queue is first in last out (FILO). (Helper method for EntityBase.PreSaveActions)</summary>
		/// <param name="collectionsQueue">The queue to add all to-be-saved member collections to.</param>
		/// <param name="requiredQueue">The queue to add all the info whether the collection is required or not.</param>
		/// <remarks>Used by PreSaveActions to save the entities referenced all at once. </remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in instance variables, for this entity</summary>
		/// <returns>Hashtable with key the name of the member and as value the related data object.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both entries are always present, holding null when no related entity is loaded.
			toReturn.Add("Company", _company);
			toReturn.Add("PurchTypeComplianceQuestionsMapping", _purchTypeComplianceQuestionsMapping);
			return toReturn;
		}
	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Inject Dependency.
			this.PerformDependencyInjection();

			// Call OnInitClassMembersComplete
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty dictionary per mapped field. The keys must match the field names exactly,
			// and adding the same key twice would throw in the static constructor and make the
			// type unusable.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrFromDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrIsApplicable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrToDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchCompanyComplianceDetailRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PurchCompanyComplianceDetails", resetFKFields, new int[] { (int)PurchCompanyComplianceDetailFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Otherwise the old link is dropped, and
			// the FK is reset and signalled back, before the new one is wired.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new System.ComponentModel.PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchCompanyComplianceDetailRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity Company. These events are propagated to this entity</summary>
		/// <param name="sender">Sending entity of the eventhandler. Will be forwarded to the event handler(s) subscribing to the event of this entity object</param>
		/// <param name="e">PropertyChangedEventArgs instance. Will be forwarded to the event handler(s) subscribing to the event of this entity object</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _purchTypeComplianceQuestionsMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchTypeComplianceQuestionsMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _purchTypeComplianceQuestionsMapping, new System.ComponentModel.PropertyChangedEventHandler( OnPurchTypeComplianceQuestionsMappingPropertyChanged ), "PurchTypeComplianceQuestionsMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchCompanyComplianceDetailRelations.PurchTypeComplianceQuestionsMappingEntityUsingPtmIdStatic, true, signalRelatedEntity, "PurchCompanyComplianceDetails", resetFKFields, new int[] { (int)PurchCompanyComplianceDetailFieldIndex.PtmId } );
			_purchTypeComplianceQuestionsMapping = null;
		}
		
		/// <summary> setups the sync logic for member _purchTypeComplianceQuestionsMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchTypeComplianceQuestionsMapping(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_purchTypeComplianceQuestionsMapping!=relatedEntity)
			{
				DesetupSyncPurchTypeComplianceQuestionsMapping(true, true);
				_purchTypeComplianceQuestionsMapping = (PurchTypeComplianceQuestionsMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchTypeComplianceQuestionsMapping, new System.ComponentModel.PropertyChangedEventHandler( OnPurchTypeComplianceQuestionsMappingPropertyChanged ), "PurchTypeComplianceQuestionsMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchCompanyComplianceDetailRelations.PurchTypeComplianceQuestionsMappingEntityUsingPtmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity PurchTypeComplianceQuestionsMapping. These events are propagated to this entity</summary>
		/// <param name="sender">Sending entity of the eventhandler. Will be forwarded to the event handler(s) subscribing to the event of this entity object</param>
		/// <param name="e">PropertyChangedEventArgs instance. Will be forwarded to the event handler(s) subscribing to the event of this entity object</param>
		private void OnPurchTypeComplianceQuestionsMappingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchCompanyComplianceDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only a null argument creates a fresh, empty field
			// set, which is the path used for new entities.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> The Company property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is wired directly, because the full navigator
				// logic with its change signalling must not run on a half-built object.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization, the assignment also keeps the Company side's
					// PurchCompanyComplianceDetails collection in step and updates CmpId.
					SetSingleRelatedEntityNavigator(value, "PurchCompanyComplianceDetails", "Company", _company, true); 
				}
			}
		}
		/// <summary> The PurchTypeComplianceQuestionsMapping property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchTypeComplianceQuestionsMappingEntity PurchTypeComplianceQuestionsMapping
		{
			get { return _purchTypeComplianceQuestionsMapping; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPurchTypeComplianceQuestionsMapping(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PurchCompanyComplianceDetails", "PurchTypeComplianceQuestionsMapping", _purchTypeComplianceQuestionsMapping, true); 
				}
			}
		}

		/// <summary>The CmpId property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceDetailFieldIndex.CmpId, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.CmpId, value); }
		}
		/// <summary>The PcrComment property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.String PcrComment
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrComment, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrComment, value); }
		}
		/// <summary>The PcrCreatedBy property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.String PcrCreatedBy
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrCreatedBy, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrCreatedBy, value); }
		}
		/// <summary>The PcrCreatedOn property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.DateTime PcrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrCreatedOn, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrCreatedOn, value); }
		}
		/// <summary>The PcrFromDate property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PcrFromDate
		{
			// PcrFromDate, PcrIsApplicable and PcrToDate are nullable and are read without the
			// second argument set to true, unlike the non-nullable fields.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrFromDate, false); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrFromDate, value); }
		}
		/// <summary>The PcrId property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.String PcrId
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrId, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrId, value); }
		}
		/// <summary>The PcrIsApplicable property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PcrIsApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrIsApplicable, false); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrIsApplicable, value); }
		}
		/// <summary>The PcrToDate property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PcrToDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrToDate, false); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrToDate, value); }
		}
		/// <summary>The PcrUpdatedBy property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.String PcrUpdatedBy
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrUpdatedBy, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrUpdatedBy, value); }
		}
		/// <summary>The PcrUpdatedOn property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.DateTime PcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrUpdatedOn, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PcrUpdatedOn, value); }
		}
		/// <summary>The PtmId property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.String PtmId
		{
			get { return (System.String)GetValue((int)PurchCompanyComplianceDetailFieldIndex.PtmId, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.PtmId, value); }
		}
		/// <summary>The Rowguid property of the Entity PurchCompanyComplianceDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchCompanyComplianceDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchCompanyComplianceDetailFieldIndex.Rowguid, value); }
		}


		/// <summary>Returns the prefetch path for Company</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			// Index zero works because GetRelationsForField always adds exactly one relation for
			// "Company". Renaming that case would make this index fail.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the prefetch path for PurchTypeComplianceQuestionsMapping</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPurchTypeComplianceQuestionsMapping
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchTypeComplianceQuestionsMappingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PurchTypeComplianceQuestionsMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchTypeComplianceQuestionsMappingEntity, 0, null, null, null, null, "PurchTypeComplianceQuestionsMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PurchCompanyComplianceDetailEntity.CustomProperties;} }


		/// <summary>Gets the custom field properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PurchCompanyComplianceDetailEntity.FieldsCustomProperties;} }

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
        
        #region Class Property Declarations
        /// <summary>Gets the type of the hierarchy this entity is in.</summary>
        protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
			/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceDetailEntity; } }
		#endregion


		/// <summary>
		/// OnInitialized override
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Raised by IsValidEntity when the validity flag changes, including when ValidateThis runs
		/// during save.
		/// </summary>
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}

		}
        
		/// <summary> The property names class which provides a REFACTORING FRIENDLY way to gain access
		/// to property names.  </summary>
		/// <remarks>Using these static members instead of strings to refer to properties of an entity is the safest
		/// way to refer to a property.</remarks>
		public static class MemberNames
		{
			public static readonly System.String Company = "Company";
			public static readonly System.String PurchTypeComplianceQuestionsMapping = "PurchTypeComplianceQuestionsMapping";
		}

		/// <summary> Validates this entity</summary>
		/// <returns>Boolean indicating if the entity is valid or not</returns>
		public bool ValidateThis()
		{
			// Only rules already registered in _validationRules are run. A rule that returns null
			// or an empty string means valid and leaves any earlier error for that field in place.
			foreach(var row in _validationRules)
			{
				var result = row.Value.Invoke();
				//always set the error for this field
				if (!string.IsNullOrEmpty(result))
				{
					// The error is set without raising change events, so OnPropertyChanged is
					// raised by hand to let bound views pick the new error up.
					this.SetEntityFieldError(row.Key, result, false);
					this.OnPropertyChanged(row.Key);
				}
			}

			//set the IsValidEntity property based upon those results
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by field index, so every field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Here that is PcrCreatedBy,
		/// PcrCreatedOn, PcrUpdatedBy and PcrUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			//Update Audit Fields
			var _contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. On later saves they
				// keep their stored values and only the Updated pair changes.
				if (this.IsNew)
				{
					// When the current user has no UserId, the By field is left as it was rather
					// than cleared, while the On field is still set to the local time.
					if (fieldName.EndsWith("CreatedBy"))
						if (_contextUser.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = _contextUser.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				// Updated fields are stamped on inserts too, so a new row starts with the same
				// Created and Updated time, to within the loop's run.
				if (fieldName.EndsWith("UpdatedBy"))
					if (_contextUser.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = _contextUser.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Validates this entity before save</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// With ByPassAutoAuditing set, none of the four audit fields is written. The caller
			// must then supply PcrCreatedOn and PcrUpdatedOn, since they are non-nullable DateTime
			// properties.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			// Validation runs after the audit stamp, so a rule that checks the created/updated
			// fields sees the values about to be written. Any failure throws and the save stops
			// before a key is generated.
			if (!ValidateThis())
			{
				var error = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null) {
					foreach (var errorpair in DataErrorInfoErrorsPerField) {
						error.Append(System.Environment.NewLine);
						error.Append(errorpair.Value);
					}
				}
				// The message lists one error per line after a fixed header. The exception carries
				// this entity so callers can inspect its field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + error.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A composite key, a non-string key or a key already
			// set is left untouched.
			if (this.IsNew) {
				if (this.PrimaryKeyFields.Count == 1) {
					if (this.PrimaryKeyFields[0].DataType == typeof(string)) {
						// An empty string is not null, so a PcrId set to "" is kept and no key is
						// generated.
						if (this.PrimaryKeyFields[0].CurrentValue == null) {
							//auto generate primary key
							var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier. If it says no, the key stays null and the save goes
							// ahead without one.
							if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this)) {
								var generated = _primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generated;
							}
						}
					}
				}
			}
		}
		
		//Sets Field Error, primarily to be used from within a Save process
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Mirrors what ValidateThis does for a failing rule: the error is stored and a
			// property change is raised so bindings refresh. The error then counts against
			// IsValidEntity on the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
