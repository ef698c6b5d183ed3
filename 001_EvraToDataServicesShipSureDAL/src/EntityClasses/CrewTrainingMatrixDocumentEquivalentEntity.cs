namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixDocumentEquivalent'.<br/><br/></summary>
	[Serializable]
	public partial class CrewTrainingMatrixDocumentEquivalentEntity : CommonEntityBase
	{
		/// <summary>
		/// Backs the CrewDocumentType navigator, which is tied to DocumentIdEquivalent1; changing
		/// that field clears this reference so the next read refetches it.
		/// </summary>
		private CrewDocumentTypeEntity _crewDocumentType;
		/// <summary>
		/// Backs the CrewDocumentType1 navigator, which is tied to DocumentIdEquivalent2 and set up
		/// as a one-to-one relation, unlike the many-to-one relation on the first link.
		/// </summary>
		private CrewDocumentTypeEntity _crewDocumentType1;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Last result of ValidateThis; it starts false, so IsValidEntity reads false until a
		/// validation has run.
		/// </summary>
		private bool _isValid;


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewTrainingMatrixDocumentEquivalentEntity()
		{
			// Both dictionaries are filled once per type here, so CustomProperties and
			// FieldsCustomProperties are never null by the time any instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes. It starts empty, so ValidateThis passes unless rules are added or errors
		/// are already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewTrainingMatrixDocumentEquivalentEntity() : base("CrewTrainingMatrixDocumentEquivalentEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator and dependency
			// injection are set up the same way whichever overload is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixDocumentEquivalentEntity(IEntityFields2 fields) : base("CrewTrainingMatrixDocumentEquivalentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixDocumentEquivalentEntity</param>
		public CrewTrainingMatrixDocumentEquivalentEntity(IValidator validator) : base("CrewTrainingMatrixDocumentEquivalentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewTrainingMatrixDocumentEquivalent which data should be fetched into this CrewTrainingMatrixDocumentEquivalent object</param>
		public CrewTrainingMatrixDocumentEquivalentEntity(System.String id) : base("CrewTrainingMatrixDocumentEquivalentEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched, and the entity stays new until an
			// adapter fills it.
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewTrainingMatrixDocumentEquivalent which data should be fetched into this CrewTrainingMatrixDocumentEquivalent object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixDocumentEquivalentEntity</param>
		public CrewTrainingMatrixDocumentEquivalentEntity(System.String id, IValidator validator) : base("CrewTrainingMatrixDocumentEquivalentEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#pragma warning restore 628
		protected CrewTrainingMatrixDocumentEquivalentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor, so the rule dictionary has to be
			// created here or it would be null after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they must not be read back here either. The writer and reader have to agree.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					// Rewires the save notification on the restored related entity so this entity
					// still reacts when that related entity is saved.
					_crewDocumentType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType1 = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType1", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType1!=null)
				{
					_crewDocumentType1.AfterSave += new EventHandler(OnEntityAfterSave);
				}


				// Must run after both related entities are restored so the framework can resolve
				// references between them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is de-setup (reset) so a future call to the property will refetch it.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixDocumentEquivalentFieldIndex)fieldIndex)
			{
				// Changing a foreign key value makes the cached related entity stale. It is
				// detached without signalling the other side, and the foreign key is kept because
				// it was just set.
				case CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent1:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent2:
					DesetupSyncCrewDocumentType1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specfied. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentType":
					CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewDocumentType1":
					CrewDocumentType1 = (CrewDocumentTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a list of all the relations which are meant specifically for fieldname. This method is used when the property gets set to add custom logic: e.g. OrderEntity generates an OrderDate.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing the relations which link with the properties (and not the fields) mapped on the field specified. </returns>
		/// <remarks>The returned collection is used by others methods to signal relatedEntities when the value of the field specified via fieldInfo is changed. Can
		/// return an empty collection</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Relations are the same for every instance, so this delegates to the static lookup.
			return GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentType":
					// Each navigator name maps to exactly one relation. The prefetch path
					// properties index [0] into this result, so a name with no case here would
					// fail there.
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocumentIdEquivalent1);
					break;
				case "CrewDocumentType1":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocumentIdEquivalent2);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified, is a one way / single sided relation. If the passed in name is null, it tests if the relation is a single sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// This entity declares no one-way relations of its own, so the answer rests entirely
			// on the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewDocumentType1":
					SetupSyncCrewDocumentType1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, which is, based on the field name specified, a property of this entity or it will remove the entity from a collection property in this entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other end of the relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					// Unlike the foreign-key path, this resets DocumentIdEquivalent1 but does not
					// signal back, because the call comes from the related side.
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewDocumentType1":
					DesetupSyncCrewDocumentType1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on (has an IsMandatory relation with, so which have to be saved first.)</summary>
		/// <returns>A list with IEntity instances, which should be saved first.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (have an IsMandatory relation with this entity, so this entity should be saved first).</summary>
		/// <returns>A list with IEntity instances which depend on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The related document types are listed here as dependents, so the framework saves
			// them after this entity; they are not reported as dependencies to save first.
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewDocumentType1!=null)
			{
				toReturn.Add(_crewDocumentType1);
			}

			return toReturn;
		}




		/// <summary>Gets a list of all member collections.</summary>
		/// <returns>A list with member collecitons. </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The fifth argument marks this entity as the side holding the foreign key. The index
			// array names the field to reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixDocumentEquivalentRelations.CrewDocumentTypeEntityUsingDocumentIdEquivalent1Static, true, signalRelatedEntity, "CrewTrainingMatrixDocumentEquivalent1", resetFKFields, new int[] { (int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent1 } );
			_crewDocumentType = null;
		}

		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check the entity would be
			// detached and reattached, resetting the foreign key in between.
			if(_crewDocumentType== relatedEntity)
			{
				return;
			}		
			// The previous related entity is detached and the foreign key reset before the new one
			// is attached, so no stale handler or value is left behind.
			DesetupSyncCrewDocumentType(true, true);
			_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixDocumentEquivalentRelations.CrewDocumentTypeEntityUsingDocumentIdEquivalent1Static, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent by a related entity, linked through property: CrewDocumentType. </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance which contains the parameters of the event.</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break; //no action
			}
		}



		/// <summary> Removes the sync logic for member _crewDocumentType1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType1, new PropertyChangedEventHandler( OnCrewDocumentType1PropertyChanged ), "CrewDocumentType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixDocumentEquivalentRelations.CrewDocumentTypeEntityUsingDocumentIdEquivalent2Static, true, signalRelatedEntity, "CrewTrainingMatrixDocumentEquivalent2", resetFKFields, new int[] { (int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent2 } );
			_crewDocumentType1 = null;
		}

		/// <summary> setups the sync logic for member _crewDocumentType1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType1(IEntityCore relatedEntity)
		{
			if(_crewDocumentType1== relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewDocumentType1(true, true);
			_crewDocumentType1 = (CrewDocumentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewDocumentType1, new PropertyChangedEventHandler( OnCrewDocumentType1PropertyChanged ), "CrewDocumentType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixDocumentEquivalentRelations.CrewDocumentTypeEntityUsingDocumentIdEquivalent2Static, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent by a related entity, linked through property: CrewDocumentType1. </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance which contains the parameters of the event.</param>
		private void OnCrewDocumentType1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break; //no action
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixDocumentEquivalentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null argument means a fresh field set is built, so a new entity never carries
			// another entity's fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Performs the serialization of this entity object. It will leave properties out which are considered non-persistent. Properties which are left out: Dirty flags, new flag, virtual properties</summary>
		/// <param name="info">Serialization info object which has to be used to serialize this object.</param>
		/// <param name="context">context</param>
		#pragma warning disable 628
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#pragma warning restore 628
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so the
				// deserialized copy does not bring back links to it.
				info.AddValue("_crewDocumentType", ((!this.MarkedForDeletion) ? (_crewDocumentType) : null));
				info.AddValue("_crewDocumentType1", ((!this.MarkedForDeletion) ? (_crewDocumentType1) : null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Method which constructs a reusable specification expression for a to-one related EntityCollection property.</summary>
		/// <remarks>This reusable specification is used when a to-one relation is in the relation chain which forms the basis for the construction 
		/// of a related entity collection.</remarks>
		/// <returns>Predicate expression for the related entity type's filter</returns>
		public IPredicateExpression ConstructFilterForUCDocumentIdEquivalent2()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Filters on the current, unsaved value of DocumentIdEquivalent2, so it reflects edits
			// that have not been saved yet.
			filter.Add(CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent2 == this.Fields.GetCurrentValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent2));
			return filter;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixDocumentEquivalentEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields: CrewTrainingMatrixDocumentEquivalent.DocumentIdEquivalent1 - CrewDocumentType.DocId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches CrewDocumentType.DocId against DocumentIdEquivalent1. If that field is null,
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocumentIdEquivalent1));

			return bucket;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixDocumentEquivalentEntity and CrewDocumentTypeEntity over the 1:1 relation they have, using the relation between the fields: CrewTrainingMatrixDocumentEquivalent.DocumentIdEquivalent2 - CrewDocumentType.DocId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocumentIdEquivalent2));

			return bucket;
		}


		/// <summary>Gets the relations of this entity with other entity classes, referenced by the anchor property(ies) specified.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixDocumentEquivalentRelations().GetAllRelations();
		}


		#region Custom Entity code

		/// <summary> Creates a new IEntityFactory2 object to create sub-type entities.</summary>
		/// <returns>The constructed IEntityFactory2 instance.</returns> 
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentEquivalentEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if the entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a collection of all the navigator properties that are set to retrieve it's data</summary>
		/// <returns>collection of the related entities</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, Object> toReturn = new System.Collections.Generic.Dictionary<string, Object>();
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewDocumentType1", _crewDocumentType1);
			return toReturn;
		}
		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets an empty per-field dictionary, so a lookup by any of these nine
            // field names succeeds. A field added to the entity but not listed here would fail the
            // lookup.
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Active", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DocumentIdEquivalent1", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("DocumentIdEquivalent2", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Id", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
        }

       
		// __LLBLGENPRO_USER_CODE_REGION_END
	
		#region Included code

		#endregion
	}
}
