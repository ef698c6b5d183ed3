using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InspectionTypeQuestionMapping'.<br/><br/></summary>
	[System.Serializable]
	public class InspectionTypeQuestionMappingEntity : CommonEntityBase
	{
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;
		private QuestionnaireLibraryEntity _questionnaireLibrary;
		private InspectionTypeEntity _inspectionType;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InspectionTypeQuestionMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		/// <summary> CTor</summary>
		public InspectionTypeQuestionMappingEntity():base("InspectionTypeQuestionMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionTypeQuestionMappingEntity(IEntityFields2 fields):base("InspectionTypeQuestionMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InspectionTypeQuestionMappingEntity</param>
		public InspectionTypeQuestionMappingEntity(IValidator validator):base("InspectionTypeQuestionMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iqmId">PK value for InspectionTypeQuestionMapping which data should be fetched into this InspectionTypeQuestionMapping object</param>
		public InspectionTypeQuestionMappingEntity(System.String iqmId):base("InspectionTypeQuestionMappingEntity")
		{
			// Setting IqmId only marks the key value; nothing is fetched here. Because the key is
			// then non-null, OnBeforeEntitySave will not generate a new one.
			InitClassEmpty(null, null);
			this.IqmId = iqmId;
		}

		/// <summary> CTor</summary>
		/// <param name="iqmId">PK value for InspectionTypeQuestionMapping which data should be fetched into this InspectionTypeQuestionMapping object</param>
		/// <param name="validator">The custom validator object for this InspectionTypeQuestionMappingEntity</param>
		public InspectionTypeQuestionMappingEntity(System.String iqmId, IValidator validator):base("InspectionTypeQuestionMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.IqmId = iqmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected InspectionTypeQuestionMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// _validationRules is readonly and initialised in its declaration, but that
			// initialiser is bypassed on this path. It is recreated here so ValidateThis has a
			// dictionary to enumerate after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are only written in GetObjectData under non-Fast optimisation, so
			// they are read back under the same condition. The two methods must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup!=null)
				{
					// Hooks the related entity's AfterSave back to this entity, since
					// deserialization restores the reference without running the usual sync setup.
					_inspectionAttributeLookup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_questionnaireLibrary = (QuestionnaireLibraryEntity)info.GetValue("_questionnaireLibrary", typeof(QuestionnaireLibraryEntity));
				if(_questionnaireLibrary!=null)
				{
					_questionnaireLibrary.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_inspectionType = (InspectionTypeEntity)info.GetValue("_inspectionType", typeof(InspectionTypeEntity));
				if(_inspectionType!=null)
				{
					_inspectionType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync setup when a FK field has changed</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key field detaches the matching related entity without
			// clearing the foreign key that was just set. The related entity is signalled so it
			// drops this mapping from its InspectionTypeQuestionMappings side.
			switch((InspectionTypeQuestionMappingFieldIndex)fieldIndex)
			{
				case InspectionTypeQuestionMappingFieldIndex.IalIdAnswerType:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case InspectionTypeQuestionMappingFieldIndex.QudId:
					DesetupSyncQuestionnaireLibrary(true, false);
					break;
				case InspectionTypeQuestionMappingFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "QuestionnaireLibrary":
					this.QuestionnaireLibrary = (QuestionnaireLibraryEntity)entity;
					break;
				case "InspectionType":
					this.InspectionType = (InspectionTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations this entity has for a particular field name. Used by the RelatedEntitySupport property. It is the opposite of GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field particular.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each navigator name maps to exactly one relation and an unknown name yields an empty
			// collection. The prefetch paths below index [0], so they rely on these three names
			// staying present.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(InspectionTypeQuestionMappingEntity.Relations.InspectionAttributeLookupEntityUsingIalIdAnswerType);
					break;
				case "QuestionnaireLibrary":
					toReturn.Add(InspectionTypeQuestionMappingEntity.Relations.QuestionnaireLibraryEntityUsingQudId);
					break;
				case "InspectionType":
					toReturn.Add(InspectionTypeQuestionMappingEntity.Relations.InspectionTypeEntityUsingVrpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which should represent the relation to check, or null to check if the entity has any relation which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to NULL to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of fieldname of the relation to modify.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "QuestionnaireLibrary":
					SetupSyncQuestionnaireLibrary(relatedEntity);
					break;
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>UnSets the related entity property that matches the passed in string. If the property is a collection, the 'related entity' entity will
		/// be removed from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of fieldname of the relation to modify.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true the m:1 side of the relation of the related entity set for unsetting will be signaled for removing a relation (the related entity is called 'deleted') otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting clears the foreign key field as well, but does not signal back,
				// because the related entity is the one initiating the removal.
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "QuestionnaireLibrary":
					DesetupSyncQuestionnaireLibrary(false, true);
					break;
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity depends on using 1:n relations and those used by those entities. This means all PK entities of 1:n relations
		/// each entity uses.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities depending on this entity using n:1 relations and those using those entities. This means all FK side entities of n:1 relations
		/// using this entity onward.</summary>
		/// <returns>List with entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup != null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_questionnaireLibrary != null)
			{
				toReturn.Add(_questionnaireLibrary);
			}
			if(_inspectionType != null)
			{
				toReturn.Add(_inspectionType);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This means all EntityCollection and derived classes which are
		/// stored as member variable in this entity.</summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Gets the data of this entity in a structure which can be serialized. Required for binary serialization.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// it is not carried along with the deleted row.
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_questionnaireLibrary", (!this.MarkedForDeletion?_questionnaireLibrary:null));
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));

			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entityType with other entity types.</summary>
		/// <returns>all relations of this entityType with other entity types</returns>
		protected override List<IEntityRelation> GetAllRelations()
	{
		return new InspectionTypeQuestionMappingRelations().GetAllRelations();
	}

		/// <summary>Retrieves the related entities of type 'InspectionAttributeLookup' which have a a PK relation to the current entity through the relation, specified by the filter</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdAnswerType));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'QuestionnaireLibrary' which have a a PK relation to the current entity through the relation, specified by the filter</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionnaireLibrary()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionnaireLibraryFields.QudId, null, ComparisonOperator.Equal, this.QudId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'InspectionType' which have a a PK relation to the current entity through the relation, specified by the filter</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return bucket;
		}
		
		/// <summary> Gets the IEntityFactory2 instance which can create new entity objects of the type of entity this collection handles.</summary>
		/// <returns>Entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeQuestionMappingEntityFactory));
		}
		/// <summary> Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">Queue to add them to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">Queue to get them from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has members which are populated and therefore will be saved as well in the persist action queue.</summary>
		/// <returns>true if the fetch created related entity collections which are dirty or new, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue for persistence save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets the data which can be used for validation of the entity</summary>
		/// <returns>Dictionary with the data as fieldname->value pairs</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("QuestionnaireLibrary", _questionnaireLibrary);
			toReturn.Add("InspectionType", _inspectionType);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Custom code BEGIN
			this.PerformDependencyInjection();
			// Custom code END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Dictionary for custom properties for new fields. This is seperate from the other ones to differentiate fields with the same name in different entities in a hierarchy. The static CTor will populate this dictionary</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Every field gets an empty per-field
			// dictionary, so lookups by any of these field names succeed.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdAnswerType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmIsCommentRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmIsRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmSequence", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IqmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QudId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler(OnInspectionAttributeLookupPropertyChanged), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeQuestionMappingRelations.InspectionAttributeLookupEntityUsingIalIdAnswerTypeStatic, true, signalRelatedEntity, "InspectionTypeQuestionMappings", resetFKFields, new int[] { (int)InspectionTypeQuestionMappingFieldIndex.IalIdAnswerType } );
			_inspectionAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// Only acts when the reference really changes. Otherwise re-assigning the same entity
			// would detach it and reset IalIdAnswerType.
			if(_inspectionAttributeLookup!=relatedEntity)
			{
				// The old entity is detached with its foreign key reset before the new one is
				// attached. The sync setup then copies the new entity's key into the field.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler(OnInspectionAttributeLookupPropertyChanged), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeQuestionMappingRelations.InspectionAttributeLookupEntityUsingIalIdAnswerTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling a PropertyChanged event on _inspectionAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInspectionAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _questionnaireLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncQuestionnaireLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_questionnaireLibrary, new PropertyChangedEventHandler(OnQuestionnaireLibraryPropertyChanged), "QuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeQuestionMappingRelations.QuestionnaireLibraryEntityUsingQudIdStatic, true, signalRelatedEntity, "InspectionTypeQuestionMappings", resetFKFields, new int[] { (int)InspectionTypeQuestionMappingFieldIndex.QudId } );
			_questionnaireLibrary = null;
		}

		/// <summary> setups the sync logic for member _questionnaireLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncQuestionnaireLibrary(IEntityCore relatedEntity)
		{
			// This follows the same change check and detach-then-attach order as
			// SetupSyncInspectionAttributeLookup, here for QudId.
			if(_questionnaireLibrary!=relatedEntity)
			{
				DesetupSyncQuestionnaireLibrary(true, true);
				_questionnaireLibrary = (QuestionnaireLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_questionnaireLibrary, new PropertyChangedEventHandler(OnQuestionnaireLibraryPropertyChanged), "QuestionnaireLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeQuestionMappingRelations.QuestionnaireLibraryEntityUsingQudIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling a PropertyChanged event on _questionnaireLibrary</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnQuestionnaireLibraryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _inspectionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler(OnInspectionTypePropertyChanged), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeQuestionMappingRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "InspectionTypeQuestionMappings", resetFKFields, new int[] { (int)InspectionTypeQuestionMappingFieldIndex.VrpId } );
			_inspectionType = null;
		}

		/// <summary> setups the sync logic for member _inspectionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			// This follows the same change check and detach-then-attach order, here for VrpId.
			if(_inspectionType!=relatedEntity)
			{
				DesetupSyncInspectionType(true, true);
				_inspectionType = (InspectionTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_inspectionType, new PropertyChangedEventHandler(OnInspectionTypePropertyChanged), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTypeQuestionMappingRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling a PropertyChanged event on _inspectionType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnInspectionTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionTypeQuestionMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before the validator and InitClassMembers, because dependency
			// injection and the initialisation hooks may read fields.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#region Custom Property Hashtable Setup
        /// <summary>Gets the custom properties for this entity type</summary>
        /// <returns>A key value dictionary</returns>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }
		#endregion
		/// <summary>Gets the relations of this entity. </summary>
		/// <returns>A new or already existing instance of the implementation of IRelationList related to this entity.
        /// <br /><br />
        /// <i>Remark: Don't use the resulting relation object to add new relations to set. This won't work. Relations have to
        /// be defined in the Relations class.</i>.<br/><br/></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTypeQuestionMappingRelations Relations
		{
			// A new relations instance is created on every access, so changes made to it are not
			// kept.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionTypeQuestionMappingRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch instances of type 'InspectionAttributeLookup' for this entity.</summary>
		/// <returns>Prefetch path element (2) which will prefetch related entities of type 'InspectionAttributeLookup'</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch instances of type 'QuestionnaireLibrary' for this entity.</summary>
		/// <returns>Prefetch path element (2) which will prefetch related entities of type 'QuestionnaireLibrary'</returns>
		public static IPrefetchPathElement2 PrefetchPathQuestionnaireLibrary
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(QuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionnaireLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, 0, null, null, null, null, "QuestionnaireLibrary", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch instances of type 'InspectionType' for this entity.</summary>
		/// <returns>Prefetch path element (2) which will prefetch related entities of type 'InspectionType'</returns>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionType", RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Dictionary with custom properties for this entity class</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> Dictionary with custom field properties. The key of the first dimension is the name of the field, the value
		/// of the second dimension is the key/value pair of the custom property hashtable for that field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Dictionary with custom field properties for this entity class. The key of the first dimension is the name of the field, the value
		/// of the second dimension is the key/value pair of the custom property hashtable for that field.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
	#endregion

		/// <summary>The IalIdAnswerType property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmIalIdAnswerType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IalIdAnswerType
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IalIdAnswerType, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IalIdAnswerType, value); }
		}

		/// <summary>The IqmCreatedBy property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IqmCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmCreatedBy, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmCreatedBy, value); }
		}

		/// <summary>The IqmCreatedOn property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime IqmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmCreatedOn, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmCreatedOn, value); }
		}

		/// <summary>The IqmDescription property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IqmDescription
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmDescription, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmDescription, value); }
		}

		/// <summary>The IqmId property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."iqmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String IqmId
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmId, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmId, value); }
		}

		/// <summary>The IqmIsCommentRequired property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmIsCommentRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IqmIsCommentRequired
		{
			get { return (System.Boolean)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmIsCommentRequired, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmIsCommentRequired, value); }
		}

		/// <summary>The IqmIsDeleted property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IqmIsDeleted
		{
			get { return (System.Boolean)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmIsDeleted, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmIsDeleted, value); }
		}

		/// <summary>The IqmIsRequired property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmIsRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IqmIsRequired
		{
			get { return (System.Boolean)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmIsRequired, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmIsRequired, value); }
		}

		/// <summary>The IqmSequence property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> IqmSequence
		{
			// Unlike the other getters this one passes false, so an unset value comes back as null
			// rather than a default. The column is nullable.
			get { return (Nullable<System.Int32>)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmSequence, false); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmSequence, value); }
		}

		/// <summary>The IqmUpdatedBy property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IqmUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmUpdatedBy, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmUpdatedBy, value); }
		}

		/// <summary>The IqmUpdatedOn property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime IqmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmUpdatedOn, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.IqmUpdatedOn, value); }
		}

		/// <summary>The QudId property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmQudId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String QudId
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.QudId, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.QudId, value); }
		}

		/// <summary>The Rowguid property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTypeQuestionMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VrpId property of the Entity InspectionTypeQuestionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InspectionTypeQuestionMapping"."IqmVrpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionTypeQuestionMappingFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionTypeQuestionMappingFieldIndex.VrpId, value); }
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get { return _inspectionAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired up directly. The normal path also
				// updates the other side's InspectionTypeQuestionMappings collection, and that
				// could touch half-built objects.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeQuestionMappings", "InspectionAttributeLookup", _inspectionAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'QuestionnaireLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual QuestionnaireLibraryEntity QuestionnaireLibrary
		{
			get { return _questionnaireLibrary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncQuestionnaireLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeQuestionMappings", "QuestionnaireLibrary", _questionnaireLibrary, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get { return _inspectionType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InspectionTypeQuestionMappings", "InspectionType", _inspectionType, true); 
				}
			}
		}

	
		/// <summary>Returns true if this entity is in a hierarchy and is the root entity of that hierarchy. When the entity isn't in a hierarchy it will return false.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is derived from some other entity in a hierarchy, which means it's a sub-type. When the entity isn't in a hierarchy it will return false.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
			
		/// <summary>Determines the entity type number for this entity instance. Return the int value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum value which matches
		/// the entity's type.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity;}
		}

		/// <summary>Implements the OnInitialized and will call any subclass's OnInitializing method if the type of this instance is a higher up type in hierarchy.</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// Raised only when the flag actually flips. Calling ValidateThis twice with
					// the same outcome does not fire ValidationChanged again.
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		private bool _isValid;

		/// <summary>
		/// Runs every rule in _validationRules; a rule reports failure by returning a non-empty
		/// string, and null or empty counts as a pass. Each failing rule's key is used as the field
		/// name for the error, so keys must match field or property names.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var error in _validationRules)
			{
				var result = error.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The field as well as the underlying property need to be flagged as invalid
					this.SetEntityFieldError(error.Key, result, false);
					OnPropertyChanged(error.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only the ones this pass
			// found. An error set earlier, for example through SetRelatedEntityFieldError, still
			// makes the entity invalid even when every rule passes. When no rules are registered,
			// the result depends only on those earlier errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#region Custom Auditing

		/// <summary>
		/// Function to sets the auditing BF and LF fields
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through ServiceLocator on every save, so a locator provider
			// must be configured before any entity is saved.
			var contUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) 
					{ 
						// When the current user has no UserId, the By fields keep their existing
						// value. On a new entity that stays null; both By columns are nullable.
						if(contUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn")) { 
						this.Fields[fieldName].CurrentValue = DateTime.Now; 
					}
				}
				if (fieldName.EndsWith("UpdatedBy")) { 
					if(contUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn")) { 
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The order is fixed. Audit fields are stamped first, then validation runs, and the key is
		/// generated last. Rules therefore see the stamped audit values. A save that fails
		/// validation throws before any key is assigned, so a new entity keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Check if auditing is required and set the BF and LF fields accordingly.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// When validation fails, the save is aborted with ORMEntityValidationException. The
			// message lists each recorded field error on its own line.
			if (!ValidateThis())
			{
				var exceptionMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(Environment.NewLine);
						exceptionMessage.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + exceptionMessage, this);
			}


			#region Primary Key Generation
			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. A key set through the iqmId constructors, or by hand, is kept.
			// Composite or non-string keys are never touched here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Assume the primary key to be a EvraTo standard ID generated using device and timestamp, else ignore
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
			#endregion
		}
		#endregion
		#region Custom Validation

		/// <summary>
		/// Lets outside code flag a field, typically one about a related entity, as invalid. The
		/// error persists, so the next ValidateThis call and any save will fail until it is
		/// cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member name declarations, for fields and navigator properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name QuestionnaireLibrary</summary>
			public static readonly string QuestionnaireLibrary = "QuestionnaireLibrary";
			/// <summary>Member name InspectionType</summary>
			public static readonly string InspectionType = "InspectionType";
		}
	}
}
