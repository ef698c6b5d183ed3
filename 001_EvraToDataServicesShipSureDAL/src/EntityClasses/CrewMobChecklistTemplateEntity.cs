#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobChecklistTemplate'.<br/><br/></summary>
	[Serializable]
	public class CrewMobChecklistTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity> _crewMobCheckListHeaderTemplateMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateNatMapEntity> _crewMobChecklistTemplateNatMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity> _crewMobChecklistTemplateQuestions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity> _crewMobCheckListVesselTemplateMappings;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewMobChecklistTemplateEntity()
		{
			// Fills the static custom-property tables once per type. Every instance shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message. It is per instance and starts
		/// empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public CrewMobChecklistTemplateEntity():base("CrewMobChecklistTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobChecklistTemplateEntity(IEntityFields2 fields):base("CrewMobChecklistTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMobChecklistTemplateEntity</param>
		public CrewMobChecklistTemplateEntity(IValidator validator):base("CrewMobChecklistTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="mctId">PK value for CrewMobChecklistTemplate which data should be fetched into this CrewMobChecklistTemplate object</param>
		public CrewMobChecklistTemplateEntity(System.String mctId):base("CrewMobChecklistTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is loaded here. A fetch that uses this key must be
			// done separately.
			MctId = mctId;
		}

		/// <summary>CTor</summary>
		/// <param name="mctId">PK value for CrewMobChecklistTemplate which data should be fetched into this CrewMobChecklistTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewMobChecklistTemplateEntity</param>
		public CrewMobChecklistTemplateEntity(System.String mctId, IValidator validator):base("CrewMobChecklistTemplateEntity")
		{
			InitClassEmpty(validator, null);
			MctId = mctId;
		}
		
		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobChecklistTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base class handles the related collections itself, so
			// these named values are read only in the other modes. The names must match the keys
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobCheckListHeaderTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListHeaderTemplateMappingEntity>)info.GetValue("_crewMobCheckListHeaderTemplateMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListHeaderTemplateMappingEntity>));
				_crewMobChecklistTemplateNatMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateNatMapEntity>)info.GetValue("_crewMobChecklistTemplateNatMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateNatMapEntity>));
				_crewMobChecklistTemplateQuestions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateQuestionEntity>)info.GetValue("_crewMobChecklistTemplateQuestions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateQuestionEntity>));
				_crewMobCheckListVesselTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListVesselTemplateMappingEntity>)info.GetValue("_crewMobCheckListVesselTemplateMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListVesselTemplateMappingEntity>));


				// Reconnects the deserialized field data to the shared field-info provider. It
				// runs only in this non-Fast branch, after all four collections are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Method which sets the entity specified as the related entity as the property specified with the name propertyName</summary>
		/// <param name="propertyName">Name of the property which entity should be set</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names must match the collection property names exactly. Unknown names go to
			// OnSetRelatedEntityProperty rather than being ignored.
			switch(propertyName)
			{
				case "CrewMobCheckListHeaderTemplateMappings":
					this.CrewMobCheckListHeaderTemplateMappings.Add((CrewMobCheckListHeaderTemplateMappingEntity)entity);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					this.CrewMobChecklistTemplateNatMaps.Add((CrewMobChecklistTemplateNatMapEntity)entity);
					break;
				case "CrewMobChecklistTemplateQuestions":
					this.CrewMobChecklistTemplateQuestions.Add((CrewMobChecklistTemplateQuestionEntity)entity);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					this.CrewMobCheckListVesselTemplateMappings.Add((CrewMobCheckListVesselTemplateMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field fieldName. Used by prefetch path.</summary>
		/// <param name="fieldName">Field name</param>
		/// <returns>relations for field or empty relationcollection if fieldname was unknown or referenced a field which isn't a fk field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field</summary>
		/// <param name="fieldName">Fieldname to get the relations for, looked up using LLBLGenProEntityName</param>
		/// <returns>Relations for the field or empty relationcollection if fieldname was unknown</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{		
			RelationCollection toReturn = new RelationCollection();

			// Each collection is a 1:n relation keyed on MctId. An unknown name returns an empty
			// collection, so the prefetch paths below, which take element [0], depend on these
			// exact names.
			switch(fieldName)
			{
				case "CrewMobCheckListHeaderTemplateMappings":
					toReturn.Add(Relations.CrewMobCheckListHeaderTemplateMappingEntityUsingMctId);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					toReturn.Add(Relations.CrewMobChecklistTemplateNatMapEntityUsingMctId);
					break;
				case "CrewMobChecklistTemplateQuestions":
					toReturn.Add(Relations.CrewMobChecklistTemplateQuestionEntityUsingMctId);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					toReturn.Add(Relations.CrewMobCheckListVesselTemplateMappingEntityUsingMctId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapping with the field name specified has to be ignored when the relations of this entity are examined, used by GetDependingRelatedEntities.</summary>
		/// <param name="propertyName">Name of the field mapping to check </param>
		/// <returns>True if it can be safely ignored, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation here is one-way, so the result comes only from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets a related entity as the entity which is the target of the relation fieldName in this entity. Only useable for 1:1 relations. This method doesn't synchronize!
		/// In an ideal world this method wouldn't be here, but in real life it is. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Although described as 1:1, every mapped name here is a 1:n collection, so the entity
			// is added to that collection. Unknown names are ignored.
			switch(fieldName)
			{
				case "CrewMobCheckListHeaderTemplateMappings":
					this.CrewMobCheckListHeaderTemplateMappings.Add((CrewMobCheckListHeaderTemplateMappingEntity)relatedEntity);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					this.CrewMobChecklistTemplateNatMaps.Add((CrewMobChecklistTemplateNatMapEntity)relatedEntity);
					break;
				case "CrewMobChecklistTemplateQuestions":
					this.CrewMobChecklistTemplateQuestions.Add((CrewMobChecklistTemplateQuestionEntity)relatedEntity);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					this.CrewMobCheckListVesselTemplateMappings.Add((CrewMobCheckListVesselTemplateMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which is the target of the relation fieldName in this entity. Only useable for 1:1 relations. This method doesn't synchronize!
		/// In an ideal world this method wouldn't be here, but in real life it is. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMobCheckListHeaderTemplateMappings":
					base.PerformRelatedEntityRemoval(this.CrewMobCheckListHeaderTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobChecklistTemplateNatMaps":
					base.PerformRelatedEntityRemoval(this.CrewMobChecklistTemplateNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobChecklistTemplateQuestions":
					base.PerformRelatedEntityRemoval(this.CrewMobChecklistTemplateQuestions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobCheckListVesselTemplateMappings":
					base.PerformRelatedEntityRemoval(this.CrewMobCheckListVesselTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entity references which point to this entity. Only 1:1 and m:1 relations are considered, so the direction from the opposite side onto this side of the relation. </summary>
		/// <returns>List with IEntity2 instances (typed) of all related entities which refer to this entity in pairs</returns>
		/// <remarks>Is used for recursive saves (save all depending entities first)</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Stays empty because this entity references no other entity, so nothing has to be
			// saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
		
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored inside this entity.</summary>
		/// <returns>List with IEntityCollection instances</returns>
		/// <remarks>Is used by dependency-relation specific insert/update/save methods.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// All four child collections are returned. Each child row holds this entity's MctId as
			// its foreign key.
			toReturn.Add(this.CrewMobCheckListHeaderTemplateMappings);
			toReturn.Add(this.CrewMobChecklistTemplateNatMaps);
			toReturn.Add(this.CrewMobChecklistTemplateQuestions);
			toReturn.Add(this.CrewMobCheckListVesselTemplateMappings);

			return toReturn;
		}

		/// <summary>Gets a list of the related entities which have to be saved after this entity.</summary>
		/// <returns>List with IEntity2 instances of the dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Stays empty; the child rows are reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and the entity is not marked
				// for deletion. Otherwise null is written, and after deserialization the field
				// stays null until the property getter creates it.
				info.AddValue("_crewMobCheckListHeaderTemplateMappings", ((_crewMobCheckListHeaderTemplateMappings != null) && (_crewMobCheckListHeaderTemplateMappings.Count > 0) && !this.MarkedForDeletion) ? _crewMobCheckListHeaderTemplateMappings : null);
				info.AddValue("_crewMobChecklistTemplateNatMaps", ((_crewMobChecklistTemplateNatMaps != null) && (_crewMobChecklistTemplateNatMaps.Count > 0) && !this.MarkedForDeletion) ? _crewMobChecklistTemplateNatMaps : null);
				info.AddValue("_crewMobChecklistTemplateQuestions", ((_crewMobChecklistTemplateQuestions != null) && (_crewMobChecklistTemplateQuestions.Count > 0) && !this.MarkedForDeletion) ? _crewMobChecklistTemplateQuestions : null);
				info.AddValue("_crewMobCheckListVesselTemplateMappings", ((_crewMobCheckListVesselTemplateMappings != null) && (_crewMobCheckListVesselTemplateMappings.Count > 0) && !this.MarkedForDeletion) ? _crewMobCheckListVesselTemplateMappings : null);
			}
			// Called after the collection values are added so the base class can write the
			// entity's own fields into the same info.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties => _customProperties;
	
		/// <summary>Creates an instance of the IRelationPredicateBucket object which contains the filter expression to fetch the collections and sub-collections in this entity, as well as related
		/// entity filters</summary>
		/// <returns>Instance of IRelationPredicateBucket, ready to use for collection fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobCheckListHeaderTemplateMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters child rows by this entity's current MctId. For a new entity whose key has
			// not been generated yet, the filter compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobCheckListHeaderTemplateMappingFields.MctId, null, ComparisonOperator.Equal, this.MctId));
			return toReturn;
		}				

		/// <summary>Creates an instance of the IRelationPredicateBucket object which contains the filter expression to fetch the collections and sub-collections in this entity, as well as related
		/// entity filters</summary>
		/// <returns>Instance of IRelationPredicateBucket, ready to use for collection fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplateNatMaps()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobChecklistTemplateNatMapFields.MctId, null, ComparisonOperator.Equal, this.MctId));
			return toReturn;
		}				

		/// <summary>Creates an instance of the IRelationPredicateBucket object which contains the filter expression to fetch the collections and sub-collections in this entity, as well as related
		/// entity filters</summary>
		/// <returns>Instance of IRelationPredicateBucket, ready to use for collection fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplateQuestions()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobChecklistTemplateQuestionFields.MctId, null, ComparisonOperator.Equal, this.MctId));
			return toReturn;
		}				

		/// <summary>Creates an instance of the IRelationPredicateBucket object which contains the filter expression to fetch the collections and sub-collections in this entity, as well as related
		/// entity filters</summary>
		/// <returns>Instance of IRelationPredicateBucket, ready to use for collection fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobCheckListVesselTemplateMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobCheckListVesselTemplateMappingFields.MctId, null, ComparisonOperator.Equal, this.MctId));
			return toReturn;
		}				


		/// <summary>Gets all relations of this entity, as well as the relations of subtypes</summary>
		/// <returns>
		/// List of all relations for this entity as well as relations of subtypes
		/// </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobChecklistTemplateRelations().GetAllRelations();
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capabable of creating new entity objects for this entity and it's subtypes</summary>
		/// <returns>
		/// Newly created IEntityFactory2 instance which is capable of creating new entity objects for this entity and it's subtypes
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateEntityFactory));
		}
		
		/// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order of the four collections must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. The base class's entries come first in each
			// case.
			collectionsQueue.Enqueue(this._crewMobCheckListHeaderTemplateMappings);
			collectionsQueue.Enqueue(this._crewMobChecklistTemplateNatMaps);
			collectionsQueue.Enqueue(this._crewMobChecklistTemplateQuestions);
			collectionsQueue.Enqueue(this._crewMobCheckListVesselTemplateMappings);
		}

		/// <summary>Gets the member collections entities from the queue specified, which collections had been added by AddToMemberEntityCollectionsQueue during a save action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Casts assume the queue holds the collections in the same order they were added.
			// Adding or reordering a collection in only one of these methods puts the wrong
			// collection in the wrong field.
			this._crewMobCheckListHeaderTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListHeaderTemplateMappingEntity>)collectionsQueue.Dequeue();
			this._crewMobChecklistTemplateNatMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateNatMapEntity>)collectionsQueue.Dequeue();
			this._crewMobChecklistTemplateQuestions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateQuestionEntity>)collectionsQueue.Dequeue();
			this._crewMobCheckListVesselTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListVesselTemplateMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections, which need saving when the entity is persisted</summary>
		/// <returns>
		///   <br/>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is
			// empty. Reading any of the collection properties is enough to create it.
			toReturn |= this._crewMobCheckListHeaderTemplateMappings != null;
			toReturn |= this._crewMobChecklistTemplateNatMaps != null;
			toReturn |= this._crewMobChecklistTemplateQuestions != null;
			toReturn |= this._crewMobCheckListVesselTemplateMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new empty member EntityCollections objects, if a member is null, and adds them to a queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue with booleans which indicate whether the object should be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is taken from requiredQueue for each collection, in the same fixed
			// order. A false value enqueues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListHeaderTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListHeaderTemplateMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateQuestionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListVesselTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListVesselTemplateMappingEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the names / values of the members of this entity which are not directly stored inside members of this entity, ea related entities.</summary>
		/// <returns>Dictionary with member name - member value combinations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMobCheckListHeaderTemplateMappings", this._crewMobCheckListHeaderTemplateMappings);
			toReturn.Add("CrewMobChecklistTemplateNatMaps", this._crewMobChecklistTemplateNatMaps);
			toReturn.Add("CrewMobChecklistTemplateQuestions", this._crewMobChecklistTemplateQuestions);
			toReturn.Add("CrewMobCheckListVesselTemplateMappings", this._crewMobCheckListVesselTemplateMappings);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DLFramework</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so looking up a known field name never
			// fails, even though no custom properties are defined.
			_fieldsCustomProperties.Add("MctActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobChecklistTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields object is passed, a new empty set of fields is created. When one is
			// passed, it is used as the entity's data.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations collection for all of the relations of this entity.</summary>
		public static CrewMobChecklistTemplateRelations Relations => new CrewMobChecklistTemplateRelations();

		/// <summary>Gets the prefetch path element to use to fetch related entities in a 1:m related set.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobCheckListHeaderTemplateMappings => new PrefetchPathElement2(new EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListHeaderTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListHeaderTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity, 0, null, null, null, null, "CrewMobCheckListHeaderTemplateMappings", RelationType.OneToMany);

		/// <summary>Gets the prefetch path element to use to fetch related entities in a 1:m related set.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplateNatMaps => new PrefetchPathElement2(new EntityCollection<CrewMobChecklistTemplateNatMapEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobChecklistTemplateNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateNatMapEntity, 0, null, null, null, null, "CrewMobChecklistTemplateNatMaps", RelationType.OneToMany);

		/// <summary>Gets the prefetch path element to use to fetch related entities in a 1:m related set.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplateQuestions => new PrefetchPathElement2(new EntityCollection<CrewMobChecklistTemplateQuestionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobChecklistTemplateQuestions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateQuestionEntity, 0, null, null, null, null, "CrewMobChecklistTemplateQuestions", RelationType.OneToMany);

		/// <summary>Gets the prefetch path element to use to fetch related entities in a 1:m related set.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobCheckListVesselTemplateMappings => new PrefetchPathElement2(new EntityCollection<CrewMobCheckListVesselTemplateMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListVesselTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListVesselTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListVesselTemplateMappingEntity, 0, null, null, null, null, "CrewMobCheckListVesselTemplateMappings", RelationType.OneToMany);

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Is only available in .NET</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>Is only available in .NET</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		/// <summary>Gets / sets the value of the MCTActive field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean MctActive
		{
			get { return (System.Boolean)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctActive, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctActive, value); }
		}

		/// <summary>Gets / sets the value of the MCTCreatedBy field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MctCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctCreatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MCTCreatedOn field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime MctCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctCreatedOn, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MCTDefault field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTDefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean MctDefault
		{
			get { return (System.Boolean)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctDefault, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctDefault, value); }
		}

		/// <summary>Gets / sets the value of the MCTId field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false. PK col (0 based):  0</remarks>
		public virtual System.String MctId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctId, value); }
		}

		/// <summary>Gets / sets the value of the MCTName field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MctName
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctName, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctName, value); }
		}

		/// <summary>Gets / sets the value of the MCTUpdatedBy field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MctUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctUpdatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MCTUpdatedOn field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."MCTUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime MctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistTemplateFieldIndex.MctUpdatedOn, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.MctUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the rowguid field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplate"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobChecklistTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the related entities of type CrewMobCheckListHeaderTemplateMappingEntity which are related to this entity via a relation of type 1:n. If the related collection is not loaded, it will be loaded using LLBLGen.Pro.ORMHelper logic. These entities have a field which references the field of this entity. See IEntity2.GetDependingRelatedEntities for more information. </summary>
		[TypeContainedAttribute(typeof(CrewMobCheckListHeaderTemplateMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity> CrewMobCheckListHeaderTemplateMappings => GetOrCreateEntityCollection<CrewMobCheckListHeaderTemplateMappingEntity, CrewMobCheckListHeaderTemplateMappingEntityFactory>("CrewMobChecklistTemplate", true, false, ref _crewMobCheckListHeaderTemplateMappings);

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the related entities of type CrewMobChecklistTemplateNatMapEntity which are related to this entity via a relation of type 1:n. If the related collection is not loaded, it will be loaded using LLBLGen.Pro.ORMHelper logic. These entities have a field which references the field of this entity. See IEntity2.GetDependingRelatedEntities for more information. </summary>
		[TypeContainedAttribute(typeof(CrewMobChecklistTemplateNatMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateNatMapEntity> CrewMobChecklistTemplateNatMaps => GetOrCreateEntityCollection<CrewMobChecklistTemplateNatMapEntity, CrewMobChecklistTemplateNatMapEntityFactory>("CrewMobChecklistTemplate", true, false, ref _crewMobChecklistTemplateNatMaps);

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the related entities of type CrewMobChecklistTemplateQuestionEntity which are related to this entity via a relation of type 1:n. If the related collection is not loaded, it will be loaded using LLBLGen.Pro.ORMHelper logic. These entities have a field which references the field of this entity. See IEntity2.GetDependingRelatedEntities for more information. </summary>
		[TypeContainedAttribute(typeof(CrewMobChecklistTemplateQuestionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity> CrewMobChecklistTemplateQuestions => GetOrCreateEntityCollection<CrewMobChecklistTemplateQuestionEntity, CrewMobChecklistTemplateQuestionEntityFactory>("CrewMobChecklistTemplate", true, false, ref _crewMobChecklistTemplateQuestions);

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1 collection the related entities of type CrewMobCheckListVesselTemplateMappingEntity which are related to this entity via a relation of type 1:n. If the related collection is not loaded, it will be loaded using LLBLGen.Pro.ORMHelper logic. These entities have a field which references the field of this entity. See IEntity2.GetDependingRelatedEntities for more information. </summary>
		[TypeContainedAttribute(typeof(CrewMobCheckListVesselTemplateMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity> CrewMobCheckListVesselTemplateMappings => GetOrCreateEntityCollection<CrewMobCheckListVesselTemplateMappingEntity, CrewMobCheckListVesselTemplateMappingEntityFactory>("CrewMobChecklistTemplate", true, false, ref _crewMobCheckListVesselTemplateMappings);



		/// <summary>Returns the InheritanceHierarchyType value of the type hierarchy this entity instance is part of.</summary>
		/// <remarks>Useful to check type of hierarchy without bothering with actual type mapping</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		
		/// <summary>Returns true if this entity is a subtype, so has a supertype. Is evaluated at runtime. If true, PK fields are shared among familiy members</summary>
		/// <remarks>Useful to check this without bothering with actual type mapping</remarks>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Returns the ShipDatabaseEntityType enum value for this entity.</summary>
		/// <remarks>Is only available in .NET</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity;

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;
		
		private bool _isValid;
		
		/// <summary>
		/// Raises ValidationChanged only when the value actually changes, so repeated validations
		/// with the same outcome do not fire the event again.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; } 
			set 
			{
				if(_isValid != value)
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
		/// Runs each registered rule. A rule reports a problem by returning a non-empty message,
		/// which is recorded against the field named by the rule's key. A null or empty return
		/// means the field passed.
		/// </summary>
		public bool ValidateThis()
		{
		
				foreach (var rule in _validationRules)
				{
					var validationResult = rule.Value();
					if (!string.IsNullOrEmpty(validationResult))
					{
						this.SetEntityFieldError(rule.Key, validationResult, false);
						OnPropertyChanged(rule.Key);
					}
				}

			// Validity is taken from all field errors on the entity, not just those added in this
			// pass. Errors set earlier, for example through SetRelatedEntityFieldError, also make
			// the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is covered, here the four Mct audit fields. The user service is
		/// resolved from the service locator on each call, so one must be registered before any
		/// save.
		/// </summary>
		private void SetAuditFields()
		{
			// Set various fields if fieldname endswith
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var field in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. On later saves
				// MctCreatedBy and MctCreatedOn keep their stored values.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had; it is not cleared.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC. The column is SmallDateTime, which stores
						// values to the minute, so seconds are dropped when the value is saved.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
			
				// Update fields are stamped on every save, including the first, so a new row gets
				// matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
				
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping completely, so values set by the
		/// caller, such as imported audit data, are saved as given. Validation and key generation
		/// still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save in a fixed order: audit fields are stamped first, then the entity
		/// is validated, then a key is generated. Validation therefore sees the stamped audit
		/// values, and an entity that fails validation throws before any primary key is assigned,
		/// so a failed save leaves MctId as it was.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set Audit Properties
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var msg in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(msg.Value);
					}
				}

				// The message lists every field error collected in DataErrorInfoErrorsPerField,
				// one per line after a fixed heading. Throwing here aborts the save, and the
				// entity is passed along so callers can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,
					this);
			}

			// Generate primary key
			if (IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field of
				// type string that is still null. MctId matches this: it is the single PK column,
				// NChar of length 36. An MctId set beforehand, including one passed to a
				// constructor, is never overwritten.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses the standard identifier
						// scheme. If it does not, the key stays null and the save continues
						// without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var key = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets outside code attach an error to a field of this entity, for example one found while
		/// checking related entities. Like ValidateThis, it raises a property change so bound views
		/// refresh. The error then counts the next time ValidateThis computes IsValidEntity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		/// <summary>Models the structure of the one or multi-hop relations available for this entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMobCheckListHeaderTemplateMappings</summary>
			public static readonly string CrewMobCheckListHeaderTemplateMappings = "CrewMobCheckListHeaderTemplateMappings";
			/// <summary>Member name CrewMobChecklistTemplateNatMaps</summary>
			public static readonly string CrewMobChecklistTemplateNatMaps = "CrewMobChecklistTemplateNatMaps";
			/// <summary>Member name CrewMobChecklistTemplateQuestions</summary>
			public static readonly string CrewMobChecklistTemplateQuestions = "CrewMobChecklistTemplateQuestions";
			/// <summary>Member name CrewMobCheckListVesselTemplateMappings</summary>
			public static readonly string CrewMobCheckListVesselTemplateMappings = "CrewMobCheckListVesselTemplateMappings";
		}
	}
}
