using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Dynamic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewReliefRule'.<br/><br/></summary>
	[Serializable]
	public class CrewReliefRuleEntity : CommonEntityBase
		
	{
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRank1;
		private CrwReliefRulesTemplateEntity _crwReliefRulesTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewReliefRuleEntity()
		{
			// This runs once per type before the first instance is built, so the static property
			// maps are never null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewReliefRuleEntity"/> class.</summary>
		public CrewReliefRuleEntity()
			: base("CrewReliefRuleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewReliefRuleEntity"/> class using a fields object to prefetch the fields.</summary>
		public CrewReliefRuleEntity(IEntityFields2 fields)
			: base("CrewReliefRuleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewReliefRuleEntity"/> class using a specified validator for preventing invalid entity fields from being saved. The validator is used to intercept field value changes and can abort them.</summary>
		/// <param name="validator"> The validator to use.</param>
		public CrewReliefRuleEntity(IValidator validator)
			: base("CrewReliefRuleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewReliefRuleEntity"/> class.</summary>
		/// <param name="rrcId">PK value for CrewReliefRule which data should be fetched into this CrewReliefRule object</param>
		public CrewReliefRuleEntity(System.String rrcId)
			: base("CrewReliefRuleEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; nothing is fetched from storage here.
			this.RrcId = rrcId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewReliefRuleEntity"/> class.</summary>
		/// <param name="rrcId">PK value for CrewReliefRule which data should be fetched into this CrewReliefRule object</param>
		/// <param name="validator">The custom validator object for this CrewReliefRuleEntity</param>
		public CrewReliefRuleEntity(System.String rrcId, IValidator validator)
			: base("CrewReliefRuleEntity")
		{
			InitClassEmpty(validator, null);
			this.RrcId = rrcId;
		}

		/// <summary>Protected constructor, for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewReliefRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run the field initializer, so the rule dictionary is
			// recreated here; otherwise ValidateThis would fail on a null dictionary after a round
			// trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities are not written out, so they are read
			// back only when the same mode that wrote them is in use.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The handlers on related entities are not serialized, so AfterSave is wired
					// again here for each related entity that was restored.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank1 = (CrewRankEntity)info.GetValue("_crewRank1", typeof(CrewRankEntity));
				if(_crewRank1!=null)
				{
					_crewRank1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwReliefRulesTemplate = (CrwReliefRulesTemplateEntity)info.GetValue("_crwReliefRulesTemplate", typeof(CrwReliefRulesTemplateEntity));
				if(_crwReliefRulesTemplate!=null)
				{
					_crwReliefRulesTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the check in the deserialization constructor; when the two differ,
			// the stream carries different entries from those the reader expects.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so they
				// are not carried along with a pending delete.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRank1", (!this.MarkedForDeletion?_crewRank1:null));
				info.AddValue("_crwReliefRulesTemplate", (!this.MarkedForDeletion?_crwReliefRulesTemplate:null));
			}

			
			
			base.GetObjectData(info, context);
		}
				

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity object, so the
			// navigator never points at a rank or template that no longer matches the key value.
			switch((CrewReliefRuleFieldIndex)fieldIndex)
			{
				case CrewReliefRuleFieldIndex.RnkIdOne:
					// The field has just changed, so the related entity is signalled but the
					// foreign key is not reset, keeping the value that was just set.
					DesetupSyncCrewRank(true, false);
					break;
				case CrewReliefRuleFieldIndex.RnkIdTwo:
					DesetupSyncCrewRank1(true, false);
					break;
				case CrewReliefRuleFieldIndex.RrtId:
					DesetupSyncCrwReliefRulesTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRank1":
					this.CrewRank1 = (CrewRankEntity)entity;
					break;
				case "CrwReliefRulesTemplate":
					this.CrwReliefRulesTemplate = (CrwReliefRulesTemplateEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field with the name specified mapped onto this relation.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be contained in the relation.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field with the name specified mapped onto this relation.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be contained in the relation.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
  			// An unknown field name returns an empty collection rather than throwing.
  			switch(fieldName)
			{
				case "CrewRank":
					relations.Add(CrewReliefRuleEntity.Relations.CrewRankEntityUsingRnkIdOne);
					break;
				case "CrewRank1":
					relations.Add(CrewReliefRuleEntity.Relations.CrewRankEntityUsingRnkIdTwo);
					break;
				case "CrwReliefRulesTemplate":
					relations.Add(CrewReliefRuleEntity.Relations.CrwReliefRulesTemplateEntityUsingRrtId);
					break;
				default:
					break;
		 	}
			return relations;
		}

		/// <summary>Checks the one way relations for infinite recursion. Is used while serializing to determine what has to go into a snapshot.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it should serialize, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesRelationFound = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfTimesRelationFound > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Don't use this function directly. It's used by the actual property, to set an related entity property.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRank1":
					SetupSyncCrewRank1(relatedEntity);
					break;
				case "CrwReliefRulesTemplate":
					SetupSyncCrwReliefRulesTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b> it will notify the manytoone relation of the entity specified.</param>
		/// <remarks>Don't use this function directly. It's used by the actual property, to unset an related entity property.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back to the related entity, which already knows it has been removed.
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRank1":
					DesetupSyncCrewRank1(false, true);
					break;
				case "CrwReliefRulesTemplate":
					DesetupSyncCrwReliefRulesTemplate(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all related entities of this entity which depend on it, based on the FK constraints defined in the database.</summary>
		/// <returns>List of IEntity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds a foreign key to this record, so nothing depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
				
		/// <summary>Gets a collection of all related entities of this entity which this entity depends on, based on the FK constraints defined in the database.</summary>
		/// <returns>List of IEntity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The ranks and the template are parents of this record, so they are listed as
			// entities this one depends on and are saved before it in a recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRank1!=null)
			{
				toReturn.Add(_crewRank1);
			}
			if(_crwReliefRulesTemplate!=null)
			{
				toReturn.Add(_crwReliefRulesTemplate);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of the names of all the EntityCollections of this entity.</summary>
		/// <returns>List of IEntityCollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity with a 1:1 relation. Used for sequential prefetch paths.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null navigators are still added, so all three keys are always present.
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRank1", _crewRank1);
			toReturn.Add("CrwReliefRulesTemplate", _crwReliefRulesTemplate);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Creates all custom properties hashtables for this CrewReliefRuleEntity class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property map so a lookup by any field name finds an
			// entry; a new field added without a line here would not be found.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdOne", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdTwo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcDaysDifference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both rank navigators point at CrewRankEntity, so the reverse collection names
			// CrewReliefRules and CrewReliefRules1 tell the two links apart; swapping them would
			// attach the record to the wrong list on the rank.
			this.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewReliefRuleRelations.CrewRankEntityUsingRnkIdOneStatic, true, signalRelatedEntity, "CrewReliefRules", resetFKFields, new int[] { (int)CrewReliefRuleFieldIndex.RnkIdOne } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is skipped, so the handlers are not detached and
			// attached again for no change.
			if(_crewRank!=relatedEntity)
			{
				// The old rank is detached and its foreign key reset before the new one is stored,
				// so a null value leaves the record with no first rank and a cleared RnkIdOne.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewReliefRuleRelations.CrewRankEntityUsingRnkIdOneStatic, true, new string[] { } );
			}
		}
		
				/// <summary>Handles property changed events of related entity CrewRank. These events are used for resetting fields of this entity when fields in the related entity change.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewRank1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This uses the second reverse collection, CrewReliefRules1, and resets RnkIdTwo only,
			// leaving the first rank link untouched.
			this.PerformDesetupSyncRelatedEntity(_crewRank1, new PropertyChangedEventHandler( OnCrewRank1PropertyChanged ), "CrewRank1", StaticCrewReliefRuleRelations.CrewRankEntityUsingRnkIdTwoStatic, true, signalRelatedEntity, "CrewReliefRules1", resetFKFields, new int[] { (int)CrewReliefRuleFieldIndex.RnkIdTwo } );		
			_crewRank1 = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank1(IEntityCore relatedEntity)
		{
			if(_crewRank1!=relatedEntity)
			{
				DesetupSyncCrewRank1(true, true);
				_crewRank1 = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRank1, new PropertyChangedEventHandler( OnCrewRank1PropertyChanged ), "CrewRank1", StaticCrewReliefRuleRelations.CrewRankEntityUsingRnkIdTwoStatic, true, new string[] { } );
			}
		}
		
				/// <summary>Handles property changed events of related entity CrewRank1. These events are used for resetting fields of this entity when fields in the related entity change.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnCrewRank1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crwReliefRulesTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwReliefRulesTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crwReliefRulesTemplate, new PropertyChangedEventHandler( OnCrwReliefRulesTemplatePropertyChanged ), "CrwReliefRulesTemplate", StaticCrewReliefRuleRelations.CrwReliefRulesTemplateEntityUsingRrtIdStatic, true, signalRelatedEntity, "CrewReliefRules", resetFKFields, new int[] { (int)CrewReliefRuleFieldIndex.RrtId } );		
			_crwReliefRulesTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _crwReliefRulesTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwReliefRulesTemplate(IEntityCore relatedEntity)
		{
			if(_crwReliefRulesTemplate!=relatedEntity)
			{
				DesetupSyncCrwReliefRulesTemplate(true, true);
				_crwReliefRulesTemplate = (CrwReliefRulesTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crwReliefRulesTemplate, new PropertyChangedEventHandler( OnCrwReliefRulesTemplatePropertyChanged ), "CrwReliefRulesTemplate", StaticCrewReliefRuleRelations.CrwReliefRulesTemplateEntityUsingRrtIdStatic, true, new string[] { } );
			}
		}
		
				/// <summary>Handles property changed events of related entity CrwReliefRulesTemplate. These events are used for resetting fields of this entity when fields in the related entity change.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnCrwReliefRulesTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewReliefRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set of fields is created for a
			// new record.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to fetch using a relation of type m:1</summary>
		/// <returns>Prefilled IPredicateBucketContainer</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The predicate is built from the current RnkIdOne value; when that value is null the
			// comparison is made against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdOne));

			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to fetch using a relation of type m:1</summary>
		/// <returns>Prefilled IPredicateBucketContainer</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdTwo));

			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrwReliefRulesTemplate' to fetch using a relation of type m:1</summary>
		/// <returns>Prefilled IPredicateBucketContainer</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwReliefRulesTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwReliefRulesTemplateFields.RrtId, null, ComparisonOperator.Equal, this.RrtId));

			return bucket;
		}		

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The IEntityFactory2 instance for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewReliefRuleEntityFactory));
		}
				
		/// <summary>Adds the member collections to the collections queue (to persist / fetch).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn =  false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. Contains the to fetch member collections for field recursive fetches. Recursive fetches start with the calling of ActionQueue.Execute()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a new instance of the relations class of this entity.</summary>
		public static CrewReliefRuleRelations Relations
		{
			// A new relations object is returned on every read, so callers can change what they
			// get without affecting other callers.
			get { return new CrewReliefRuleRelations(); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRank' via a relation of type m:1</summary>
		/// <value>Prefetch path element for the CrewRank navigator</value>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)));

				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(collection, GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRank' via a relation of type m:1</summary>
		/// <value>Prefetch path element for the CrewRank1 navigator</value>
		public static IPrefetchPathElement2 PrefetchPathCrewRank1
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)));

				return new PrefetchPathElement2(collection, GetRelationsForField("CrewRank1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrwReliefRulesTemplate' via a relation of type m:1</summary>
		/// <value>Prefetch path element for the CrwReliefRulesTemplate navigator</value>
		public static IPrefetchPathElement2 PrefetchPathCrwReliefRulesTemplate
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwReliefRulesTemplateEntityFactory)));

				return new PrefetchPathElement2(collection, GetRelationsForField("CrwReliefRulesTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReliefRulesTemplateEntity, 0, null, null, null, null, "CrwReliefRulesTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available when running in .NET 4.0 or higher.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewReliefRuleEntity.CustomProperties;} }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available when running in .NET 4.0 or higher.</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Only available when running in .NET 4.0 or higher.<br/>
		/// The following structure is used:<br/>
		/// Fieldname which will contain a Dictionary with name-value pairs which represent the custom properties for that field.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewReliefRuleEntity.FieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Only available when running in .NET 4.0 or higher.<br/>
		/// The following structure is used:<br/>
		/// Fieldname which will contain a Dictionary with name-value pairs which represent the custom properties for that field.
		/// </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }

		/// <summary>Represents the 'RnkIdOne' field of type 'System.String' in table 'CrewReliefRules'. </summary>
		public virtual System.String RnkIdOne
		{
			get { return (System.String)this.GetValue((int)CrewReliefRuleFieldIndex.RnkIdOne, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RnkIdOne, value); }
		}
		/// <summary>Represents the 'RnkIdTwo' field of type 'System.String' in table 'CrewReliefRules'. </summary>
		public virtual System.String RnkIdTwo
		{
			get { return (System.String)this.GetValue((int)CrewReliefRuleFieldIndex.RnkIdTwo, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RnkIdTwo, value); }
		}
		/// <summary>Represents the 'Rowguid' field of type 'System.Guid' in table 'CrewReliefRules'. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)this.GetValue((int)CrewReliefRuleFieldIndex.Rowguid, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.Rowguid, value); }
		}
		/// <summary>Represents the 'RrcCancelled' field of type 'System.Boolean' in table 'CrewReliefRules'. </summary>
		public virtual System.Boolean RrcCancelled
		{
			get { return (System.Boolean)this.GetValue((int)CrewReliefRuleFieldIndex.RrcCancelled, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcCancelled, value); }
		}
		/// <summary>Represents the 'RrcCreatedBy' field of type 'System.String' in table 'CrewReliefRules'. </summary>
		public virtual System.String RrcCreatedBy
		{
			get { return (System.String)this.GetValue((int)CrewReliefRuleFieldIndex.RrcCreatedBy, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcCreatedBy, value); }
		}
		/// <summary>Represents the 'RrcCreatedOn' field of type 'System.DateTime' in table 'CrewReliefRules'. </summary>
		public virtual System.DateTime RrcCreatedOn
		{
			get { return (System.DateTime)this.GetValue((int)CrewReliefRuleFieldIndex.RrcCreatedOn, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcCreatedOn, value); }
		}
		/// <summary>Represents the 'RrcDaysDifference' field of type 'System.Int32' in table 'CrewReliefRules'. </summary>
		public virtual System.Int32 RrcDaysDifference
		{
			get { return (System.Int32)this.GetValue((int)CrewReliefRuleFieldIndex.RrcDaysDifference, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcDaysDifference, value); }
		}
		/// <summary>Represents the 'RrcId' field of type 'System.String' in table 'CrewReliefRules'. </summary>
		public virtual System.String RrcId
		{
			get { return (System.String)this.GetValue((int)CrewReliefRuleFieldIndex.RrcId, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcId, value); }
		}
		/// <summary>Represents the 'RrcUpdatedBy' field of type 'System.String' in table 'CrewReliefRules'. </summary>
		public virtual System.String RrcUpdatedBy
		{
			get { return (System.String)this.GetValue((int)CrewReliefRuleFieldIndex.RrcUpdatedBy, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcUpdatedBy, value); }
		}
		/// <summary>Represents the 'RrcUpdatedOn' field of type 'System.DateTime' in table 'CrewReliefRules'. </summary>
		public virtual System.DateTime RrcUpdatedOn
		{
			get { return (System.DateTime)this.GetValue((int)CrewReliefRuleFieldIndex.RrcUpdatedOn, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrcUpdatedOn, value); }
		}
		/// <summary>Represents the 'RrtId' field of type 'System.String' in table 'CrewReliefRules'. </summary>
		public virtual System.String RrtId
		{
			get { return (System.String)this.GetValue((int)CrewReliefRuleFieldIndex.RrtId, true); }
			set	{ this.SetValue((int)CrewReliefRuleFieldIndex.RrtId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has an m:1 relation to this entity (the related entity is the 'parent' in this relation).<br/>Using the property will associate this entity with the related entity</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				// During deserialization the link is set up directly, without the framework's
				// navigator sync that would otherwise change the foreign key fields and the
				// related entity's collection.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewReliefRules", "CrewRank", _crewRank, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has an m:1 relation to this entity (the related entity is the 'parent' in this relation).<br/>Using the property will associate this entity with the related entity</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank1
		{
			get
			{
				return _crewRank1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank1(value);
				}
				else
				{
					// The reverse collection name must stay CrewReliefRules1 to match the one used
					// when this link is removed.
					SetSingleRelatedEntityNavigator(value, "CrewReliefRules1", "CrewRank1", _crewRank1, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrwReliefRulesTemplateEntity' which has an m:1 relation to this entity (the related entity is the 'parent' in this relation).<br/>Using the property will associate this entity with the related entity</summary>
		[Browsable(false)]
		public virtual CrwReliefRulesTemplateEntity CrwReliefRulesTemplate
		{
			get
			{
				return _crwReliefRulesTemplate;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwReliefRulesTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewReliefRules", "CrwReliefRulesTemplate", _crwReliefRulesTemplate, true);
				}
			}
		}

		/// <summary>The LLBLGenProIsInHierarchyOfType property of the base class is overridden and returns an enumerator value from the enum InheritanceHierarchyType which signals to the base class and higher up in the inheritance hierarchy how this class is constructed. </summary>
		/// <returns>A value from the enum InheritanceHierarchyType</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the type of the entity</summary>
		/// <remarks>Only available when running in .NET 4.0 or higher.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
				
		}

/// <summary>
		/// Event signaling when the result of validation has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the entity passed its last validation run.
		/// </summary>
		public bool IsValidEntity { get
										{
											return _isValid;
										}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Run validation rules on all non-null properties in this object.
		/// This is used on objects passed from services and clients, where we cannot be sure that all validation events have been triggered.
		/// 
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules already registered in _validationRules are run; with no rules registered,
			// the result depends only on errors already recorded for the fields.
			foreach (var validationRule in _validationRules)
			{
				String errMsg = validationRule.Value();
				if (!String.IsNullOrEmpty(errMsg))
				{
					// Each failing rule records its message against the field named by the rule
					// key, and the property change is raised so that bound views show the error.
					SetEntityFieldError(validationRule.Key, errMsg, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity is valid only when no field has an error recorded, including errors set
			// earlier through SetRelatedEntityFieldError, not just those found in this pass.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Set Auditing Fields
		/// </summary>
		private void SetAuditFields()
		{
			// Audit fields are found by name suffix rather than by fixed field, so any field
			// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its
			// prefix.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (String fieldname in Fields.GetFieldNames())
			{
				// The created stamps are written only while the record is new, so an update never
				// overwrites who created it or when.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing by-field unchanged rather than
						// clearing it; the current user is fetched twice, once for the check and
						// once for the value.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// The stamp uses the local clock of the machine doing the save, not UTC.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// The updated stamps are written on every save, including the first, so a new
				// record gets the same user and close to the same time in both the created and
				// updated fields.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Allow calling programmer to turn off auto-audit DL process
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method called before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the created and updated fields exactly as the
			// caller set them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamps are written, so stamped fields are in place
			// before the rules are checked; a failure throws and the save does not proceed, and
			// the primary key is not generated for a rejected record.
			if (!ValidateThis())
			{
				// Every per-field error message is joined, each on its own line, so the exception
				// text lists all failing fields rather than only the first.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is assigned only for a new record whose primary key is a single string field
			// that is still null; composite keys, non-string keys and keys already set by the
			// caller are left as they are.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// The key generator is resolved from the service locator at save time, so
						// a save throws if no IPrimaryKeyGenerator is registered and this branch
						// is reached.
						IPrimaryKeyGenerator PKGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme; when it does not, the key stays null and the save goes ahead
						// with it.
						if (PKGenerator.IsEvraToStandardIdentifier(this))
						{
							String nextidentifier = PKGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = nextidentifier;
						}
					}
				}
			}
		}

		/// <summary>
		/// Call this method to set an error on a field of this entity.
		/// The native methods, and methods like Fields[] prevent access to the original object, which makes it hard to get the correct error results.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This is not rule-based, so the error stays recorded, and ValidateThis fails, until
			// it is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Collection of all relations.
		/// </summary>
		/// <returns>the Entity Relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewReliefRuleRelations().GetAllRelations();
		}

		/// <summary>Class which holds the static relationship member names. Makes it easier and cleaner to access the member names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank.</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewRank1.</summary>
			public static readonly string CrewRank1 = "CrewRank1";
			/// <summary>Member name CrwReliefRulesTemplate.</summary>
			public static readonly string CrwReliefRulesTemplate = "CrwReliefRulesTemplate";
		}

		#region Included Code

		#endregion
	}
}
