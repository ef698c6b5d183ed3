using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'CrwReqCombinedExperienceTemplate'.<br/><br/></summary>
	[Serializable]
	public class CrwReqCombinedExperienceTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity> _crewRequiredCombinedExperiences;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> _vesselCrewConfigurations;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrwReqCombinedExperienceTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>The validators
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CrwReqCombinedExperienceTemplateEntity():base("CrwReqCombinedExperienceTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		public CrwReqCombinedExperienceTemplateEntity(IEntityFields2 fields):base("CrwReqCombinedExperienceTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwReqCombinedExperienceTemplateEntity</param>
		public CrwReqCombinedExperienceTemplateEntity(IValidator validator):base("CrwReqCombinedExperienceTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cetId">PK value for CrwReqCombinedExperienceTemplate which data should be fetched into this CrwReqCombinedExperienceTemplate object</param>
		public CrwReqCombinedExperienceTemplateEntity(System.String cetId):base("CrwReqCombinedExperienceTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which record to fetch. Loading the data is left to the
			// adapter.
			this.CetId = cetId;
		}

		/// <summary> CTor</summary>
		/// <param name="cetId">PK value for CrwReqCombinedExperienceTemplate which data should be fetched into this CrwReqCombinedExperienceTemplate object</param>
		/// <param name="validator">The custom validator object for this CrwReqCombinedExperienceTemplateEntity</param>
		public CrwReqCombinedExperienceTemplateEntity(System.String cetId, IValidator validator):base("CrwReqCombinedExperienceTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.CetId = cetId;
		}
		
		/// <summary>Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwReqCombinedExperienceTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the member collections are not read here. This
			// must match GetObjectData, which writes them only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRequiredCombinedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>)info.GetValue("_crewRequiredCombinedExperiences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>));
				_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)info.GetValue("_vesselCrewConfigurations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>));
				// Fixup runs only after both collections are restored, because it works on the
				// fully rebuilt entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRequiredCombinedExperiences":
					this.CrewRequiredCombinedExperiences.Add((CrewRequiredCombinedExperienceEntity)entity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)entity);
					break;
				default:
					// Names not handled here go to the OnSetRelatedEntityProperty hook.
					// SetRelatedEntity below silently ignores unknown names instead.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain fieldname. Used by prefetch path logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain fieldname. Used by prefetch path logic.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRequiredCombinedExperiences":
					toReturn.Add(CrwReqCombinedExperienceTemplateEntity.Relations.CrewRequiredCombinedExperienceEntityUsingCetId);
					break;
				case "VesselCrewConfigurations":
					toReturn.Add(CrwReqCombinedExperienceTemplateEntity.Relations.VesselCrewConfigurationEntityUsingCetId);
					break;
			}
			return toReturn;
		}
		
	
		/// <summary>Returns true if the
		/// relation mapped by the property with the name specified is a one way relation. If the relation is a two way relation, or the relation isn't
		/// available, false is returned.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// No relation of this entity is one-way, so the answer always comes from the
					// base class.
					numberOfOneWayRelations = base.CheckOneWayRelations(propertyName) ? 1 : 0;
					break;
			}
			return (numberOfOneWayRelations == 1);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <remarks>Used by EntityCollection and prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRequiredCombinedExperiences":
					this.CrewRequiredCombinedExperiences.Add((CrewRequiredCombinedExperienceEntity)relatedEntity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets / removes the referenced entity of the property with the name specified, which points to the entity specified by relatedEntity. </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRequiredCombinedExperiences":
					base.PerformRelatedEntityRemoval(this.CrewRequiredCombinedExperiences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCrewConfigurations":
					base.PerformRelatedEntityRemoval(this.VesselCrewConfigurations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list with entity objects which depend on the current entity and should first be saved before the current entity is saved. An
		/// example is a OrderEntity instance. Although Order has a field OrderStatus, the status entity has to be saved first before the order can be
		/// be saved. If it's not saved, the order is set to a new OrderStatus instance.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The template points at no other entity, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list with entity objects which depend on the current entity and should be saved after the current entity is saved. An
		/// example is an OrderDetail instance. OrderDetail depends on Order so should be saved after Order is saved, which it will be by
		/// default because of the order of relations defined in this class' constructor.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returned empty, so related requirements and vessel configurations are not saved
			// through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns an array of collections filled with one or more entities of a certain type which are related to the current entity, directly or indirectly</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewRequiredCombinedExperiences);
			toReturn.Add(this.VesselCrewConfigurations);
			return toReturn;
		}

		/// <summary>Writes the populated member collections and the entity data to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null so that no related rows travel with it.
				info.AddValue("_crewRequiredCombinedExperiences", ((_crewRequiredCombinedExperiences!=null) && (_crewRequiredCombinedExperiences.Count>0) && !this.MarkedForDeletion)?_crewRequiredCombinedExperiences:null);
				info.AddValue("_vesselCrewConfigurations", ((_vesselCrewConfigurations!=null) && (_vesselCrewConfigurations.Count>0) && !this.MarkedForDeletion)?_vesselCrewConfigurations:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations the entity has, hierarchically. (so transitively as well)</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwReqCombinedExperienceTemplateRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate expression which filters on a target entity, which has a direct relation to the entity this
		/// method is called on. </summary>
		/// <returns>IRelationPredicateBucket with the target entity type to aim for.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequiredCombinedExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CetId. On a new entity whose key has not been generated
			// yet, this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequiredCombinedExperienceFields.CetId, null, ComparisonOperator.Equal, this.CetId));
			return bucket;
		}
		
		/// <summary>Gets a predicate expression which filters on a target entity, which has a direct relation to the entity this
		/// method is called on. </summary>
		/// <returns>IRelationPredicateBucket with the target entity type to aim for.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCrewConfigurations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCrewConfigurationFields.CetId, null, ComparisonOperator.Equal, this.CetId));
			return bucket;
		}


		/// <summary>
		///  Creates and returns a new EntityFactory object which is meant to create new instances of the entity represented by this LLBLGenPro entity object.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwReqCombinedExperienceTemplateEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the queue passed in, for queued fetch</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering any one of them assigns a collection to the wrong field.
			collectionsQueue.Enqueue(_crewRequiredCombinedExperiences);
			collectionsQueue.Enqueue(_vesselCrewConfigurations);
		}

		/// <summary>Performs actions when a queued fetch is done and this entity is a member of the dequeued collection. Will pass on a call
		/// to it's own member collections </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue was filled in the same order as
			// AddToMemberEntityCollectionsQueue.
			_crewRequiredCombinedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>)collectionsQueue.Dequeue();
			_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether there are populated member entity collections</summary>
		/// <returns>true if this instance has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool	toReturn = false;
			// A collection counts as populated as soon as it is allocated, even when it is empty.
			toReturn |= _crewRequiredCombinedExperiences != null;
			toReturn |= _vesselCrewConfigurations != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections and enqueues them for queued fetch.</summary>
		/// <remarks>Used by queued fetch logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order. A false flag
			// enqueues null, so that collection stays unallocated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))) : null);
		}

		/// <summary>Gets a Dictionary with any EntityCollections that have been fetched into this entity as a result of a relationship between the two entities that's indicated as (1:n), and are currently populated (the EntityCollection object, not it's underlying data source)</summary>
		/// <returns>A Dictionary, with as Key the name of the related entity and as Value an IEntityCollection instance, both only if there are actually any present.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRequiredCombinedExperiences", _crewRequiredCombinedExperiences);
			toReturn.Add("VesselCrewConfigurations", _vesselCrewConfigurations);
			return toReturn;
		}

		/// <summary> Performs the injection of objects which otherwise cause circular dependencies</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each listed field gets its own empty dictionary. A field missing from this list has
			// no entry, and lookups by its name fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwReqCombinedExperienceTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created, so the instance starts
			// out as a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the Relations collection with the relations of this entity to other entities. It also contains relations of entities related to this entity, and further related entities, so the entire directional graph path, by recursing through all related entities.</summary>
		public static CrwReqCombinedExperienceTemplateRelations Relations
		{
			// Each read builds a new relations object, so callers should keep the result instead
			// of reading this repeatedly.
			get	{ return new CrwReqCombinedExperienceTemplateRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path for the Member collection with name: CrewRequiredCombinedExperiences</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequiredCombinedExperiences
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for this
			// name. An unknown name returns an empty collection and would fail here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory))),(IEntityRelation)GetRelationsForField("CrewRequiredCombinedExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReqCombinedExperienceTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, 0, null, null, null, null, "CrewRequiredCombinedExperiences", RelationType.OneToMany);}
		}

		/// <summary>Gets the prefetch path for the Member collection with name: VesselCrewConfigurations</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCrewConfigurations
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))),(IEntityRelation)GetRelationsForField("VesselCrewConfigurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReqCombinedExperienceTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, 0, null, null, null, null, "VesselCrewConfigurations", RelationType.OneToMany);}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwReqCombinedExperienceTemplateEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwReqCombinedExperienceTemplateEntity.FieldsCustomProperties; }
		}
		
		/// <summary> The CetCreatedBy property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CetCreatedBy
		{
			get { return (System.String)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedBy, true); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedBy, value); }
		}

		/// <summary> The CetCreatedOn property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CetCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedOn, false); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedOn, value); }
		}

		/// <summary> The CetDesc property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CetDesc
		{
			get { return (System.String)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetDesc, true); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetDesc, value); }
		}

		/// <summary> The CetId property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CetId
		{
			get { return (System.String)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetId, true); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetId, value); }
		}

		/// <summary> The CetIsActive property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> CetIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetIsActive, false); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetIsActive, value); }
		}

		/// <summary> The CetName property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CetName
		{
			get { return (System.String)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetName, true); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetName, value); }
		}

		/// <summary> The CetUpdatedBy property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CetUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedBy, true); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedBy, value); }
		}

		/// <summary> The CetUpdatedOn property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."CetUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CetUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedOn, false); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwReqCombinedExperienceTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwReqCombinedExperienceTemplate"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwReqCombinedExperienceTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRequiredCombinedExperienceEntity' which has a 1:n relation with this entity. In
		/// databaseschema terms: this is the many-side of the relation.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewRequiredCombinedExperienceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity> CrewRequiredCombinedExperiences
		{
			// The collection is created on first access, so reading this property allocates it.
			// After that, HasPopulatedMemberEntityCollections reports true.
			get { return GetOrCreateEntityCollection<CrewRequiredCombinedExperienceEntity, CrewRequiredCombinedExperienceEntityFactory>("CrwReqCombinedExperienceTemplate", true, false, ref _crewRequiredCombinedExperiences); }
		}

		/// <summary> Gets / sets related entity of type 'VesselCrewConfigurationEntity' which has a 1:n relation with this entity. In
		/// databaseschema terms: this is the many-side of the relation.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselCrewConfigurationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> VesselCrewConfigurations
		{
			get { return GetOrCreateEntityCollection<VesselCrewConfigurationEntity, VesselCrewConfigurationEntityFactory>("CrwReqCombinedExperienceTemplate", true, false, ref _vesselCrewConfigurations); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType {
			get { return false;}
		}


		/// <summary>Gets the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue	{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReqCombinedExperienceTemplateEntity; } }



		/// <summary>Performs custom actions after the entity has been initialized. Only called from constructors</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region User Custom Code

		/// <summary>
		/// Event handler that determines if the Entity is Valid
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if the Entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			set
			{
				// ValidationChanged fires only when the value actually changes. Assigning the same
				// value again raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}

			get { return _isValid; }
		}

		/// <summary>
		/// Validates the entity
		/// </summary>
		/// <returns>true if the entity is valid</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A rule that passes does
			// not clear an error set by an earlier run, so a field error stays until something
			// else removes it.
			foreach (var rule in _validationRules)
			{
				var rVal = rule.Value();
				if (!string.IsNullOrEmpty(rVal))
				{
					SetEntityFieldError(rule.Key, rVal, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result comes from every field error currently stored, not only from errors added
			// in this call. Errors set through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit Fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A locator
			// without IContextUserService registered makes the save fail here.
			var cUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming such a field changes whether
			// it is stamped.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The Created fields are stamped only while the entity is new. The Updated fields
				// below are stamped on every save, new or existing, so on insert both pairs get
				// the same user and nearly the same time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// left as it is instead of being overwritten with null.
						if (cUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = cUser.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Times are stamped with DateTime.Now, the local clock of the machine
						// doing the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cUser.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		/// <summary>
		/// Defaults to false, so saves are audited unless the caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing { set; get; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four audit stamps, so the caller then owns the
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so the rule checks see the stamped values. A
			// failure throws before the primary key is generated, so an invalid new entity never
			// gets a key assigned.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// The message lists one stored error value per line after a fixed heading, and the
				// entity itself is passed to the exception.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb, this);
			}
			//Set the Primary Key
			if (IsNew)
			{
				//See if the Primary Key is a String
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key that was set by the caller is kept as it is. Only a null key on a
						// new entity with a single string primary key field is filled in here.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							var gUID = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as a standard
							// identifier, the key stays null and the save goes ahead with whatever
							// the key field holds.
							if (gUID.IsEvraToStandardIdentifier(this))
							{
								//It's a standard EvraTo identified field
								var s = gUID.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = s;
							}

						}
					}
				}
			}

		}


		/// <summary>
		/// Sets the Entity Field error against the field specified only
		/// </summary>
		/// <param name="fieldname">The fieldname to set the error against</param>
		/// <param name="result">the error to set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this only records the error and raises the change.
			// IsValidEntity is updated on the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// These names match the relation property names used in the switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewRequiredCombinedExperiences = "CrewRequiredCombinedExperiences";
			public static readonly string VesselCrewConfigurations = "VesselCrewConfigurations";
		}
	}
}
