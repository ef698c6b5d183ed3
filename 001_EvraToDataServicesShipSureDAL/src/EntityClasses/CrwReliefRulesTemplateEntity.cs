using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwReliefRulesTemplate'.<br/><br/></summary>
	[Serializable]
	public class CrwReliefRulesTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity> _crewReliefRules;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> _vesselCrewConfigurations;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		bool _isValid;
		
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is fine. Nothing in this class adds rules, so the dictionary starts empty.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrwReliefRulesTemplateEntity()
		{
			// Runs once per AppDomain before any instance exists. Each mapped field gets an empty
			// custom-property table, so lookups by these names find an entry.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary> Initializes a new instance of the <see cref="CrwReliefRulesTemplateEntity"/> class.</summary>
		public CrwReliefRulesTemplateEntity():base("CrwReliefRulesTemplateEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrwReliefRulesTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used internally for entity factories.<br/><br/></remarks>
		public CrwReliefRulesTemplateEntity(IEntityFields2 fields):base("CrwReliefRulesTemplateEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrwReliefRulesTemplateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwReliefRulesTemplateEntity</param>
		public CrwReliefRulesTemplateEntity(IValidator validator):base("CrwReliefRulesTemplateEntity")
		{
			this.InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrwReliefRulesTemplateEntity"/> class.</summary>
		/// <param name="rrtId">PK value for CrwReliefRulesTemplate which data should be fetched into this CrwReliefRulesTemplate object</param>
		public CrwReliefRulesTemplateEntity(System.String rrtId):base("CrwReliefRulesTemplateEntity")
		{
			// Fields must be created by InitClassEmpty before RrtId can be assigned. Assigning the
			// key here stops a later save from generating one.
			InitClassEmpty(null, null);
			RrtId = rrtId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrwReliefRulesTemplateEntity"/> class.</summary>
		/// <param name="rrtId">PK value for CrwReliefRulesTemplate which data should be fetched into this CrwReliefRulesTemplate object</param>
		/// <param name="validator">The custom validator object for this CrwReliefRulesTemplateEntity</param>
		public CrwReliefRulesTemplateEntity(System.String rrtId, IValidator validator):base("CrwReliefRulesTemplateEntity")
		{
			InitClassEmpty(validator, null);
			RrtId = rrtId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwReliefRulesTemplateEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Collections are read back only when they were written. GetObjectData uses the same
			// condition and the same key names, so the two methods must change together.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewReliefRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>)info.GetValue("_crewReliefRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>));
				_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)info.GetValue("_vesselCrewConfigurations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is unknown, the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewReliefRules":
					this.CrewReliefRules.Add((CrewReliefRuleEntity)entity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)entity);
					break;
				default:
					// Names not handled here go to the hook method instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Returns the relations (filters) which are/should be used when a field is used in a projection...</summary>
		/// <param name="fieldName">name of the field which is used in the projection</param>
		/// <returns>The IRelationCollection with the relations which are/should be used</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwReliefRulesTemplateEntity.GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name gives an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewReliefRules": 
					relations.Add(CrwReliefRulesTemplateEntity.Relations.CrewReliefRuleEntityUsingRrtId);
					break;
				case "VesselCrewConfigurations": 
					relations.Add(CrwReliefRulesTemplateEntity.Relations.VesselCrewConfigurationEntityUsingRrtId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one way relation</summary>
		/// <param name="propertyName">Name of the property which mapped relation should be examined or null to examine the entire entity.
		/// If null, makes this routine return true if the entity has at least one one-way relation.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		/// <remarks>If the entity is part of an inheritance hierarchy and a super type or subtype should be examined, make sure the correct entity object
		/// is passed to this routine.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName != null ? propertyName : "")
			{
				case "":
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));

				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">the fieldname for which the related entity is set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewReliefRules":
					this.CrewReliefRules.Add((CrewReliefRuleEntity)relatedEntity);
					break;
				case "VesselCrewConfigurations":
					this.VesselCrewConfigurations.Add((VesselCrewConfigurationEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored without an error.
					break;
			}
		}

		/// <summary>Unsets the related entity property which relation name maps onto the fieldname specified and sets it to null.
		/// In case of a 1:1 or m:1 relation, the referenced entity is tried to be deleted, raising an ORMRelationViolationException
		/// in case the relation is an non optional relation.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">the fieldname for which the related entity is unset which maps onto the relation which has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">flag which will const (if true) for a call to the PerformRelatedEntityRemoval for a m:1/1:1 orphan removal
		/// so an addtional check can be done to see if the entity can indeed be deleted (but only in that case!)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewReliefRules":
					base.PerformRelatedEntityRemoval(this.CrewReliefRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCrewConfigurations":
					base.PerformRelatedEntityRemoval(this.VesselCrewConfigurations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which directly depend on this entity (so fields of those entities are
		/// mapped onto fields of this entity). If one of those entities is deleted, it will no longer be referenced.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a list of all entities which depend on THIS entity (so the field of THIS entity
		/// is mapped onto a depending entity, and if THIS entity is deleted has to be removed
		/// by the persistence logic method ExecuteDependingOnThisEntityFixup)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list with all entity collections which store its data in this entity (so the foreign key is located in
		/// the entity pointed to by the entity collection) and which depend on this entity to be saved or deleted.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Both collections are returned, and their property getters create them if they were
			// null, so the list never holds a null entry.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewReliefRules);
			toReturn.Add(this.VesselCrewConfigurations);
			return toReturn;
		}
		
		/// <summary>Performs the serialization process. Overrides the base, to make sure embedded objects are persisted to their tables.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written for a collection that is empty or not yet created, and for every
				// collection once the entity is marked for deletion. After deserialization, those
				// collections are created lazily on first access.
				info.AddValue("_crewReliefRules", ((_crewReliefRules!=null) && (_crewReliefRules.Count>0) && !this.MarkedForDeletion)?_crewReliefRules:null);
				info.AddValue("_vesselCrewConfigurations", ((_vesselCrewConfigurations!=null) && (_vesselCrewConfigurations.Count>0) && !this.MarkedForDeletion)?_vesselCrewConfigurations:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations this entity has, including those relations which are overruled by derived entities if this entity is part of an entity inheritance structure.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwReliefRulesTemplateRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entity of type 'CrewReliefRuleEntity' using relation 'FK_CrewReliefRule_CrewReliefRulesTemplate'</summary>
		/// <returns>A IEntityRelation instance which can be used to construct a related entity query for the related entity of type 'CrewReliefRuleEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewReliefRules()
		{		
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters child rules by this template's current RrtId. Until a key is assigned or
			// generated, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewReliefRuleFields.RrtId, null, ComparisonOperator.Equal, this.RrtId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'VesselCrewConfigurationEntity' using relation 'FK_VesselCrewConfiguration_CrwReliefRulesTemplate'</summary>
		/// <returns>A IEntityRelation instance which can be used to construct a related entity query for the related entity of type 'VesselCrewConfigurationEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCrewConfigurations()
		{		
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters vessel configurations by this template's current RrtId, in the same way as
			// the rule filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCrewConfigurationFields.RrtId, null, ComparisonOperator.Equal, this.RrtId));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the entity of type CrwReliefRulesTemplateEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwReliefRulesTemplateEntityFactory));
		}
		
		
		/// <summary>adds the member collections queue for deletion</summary>
		/// <param name="collectionsQueue">the collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are enqueued, so a collection that was never accessed goes in as
			// null.
			collectionsQueue.Enqueue(_crewReliefRules);
			collectionsQueue.Enqueue(_vesselCrewConfigurations);
		}
		
		/// <summary>gets the member collections queue from the dequeue for materializing</summary>
		/// <param name="collectionsQueue">the collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume this entity's two collections come next, in this order, after the
			// base class has taken its share.
			_crewReliefRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>)collectionsQueue.Dequeue();
			_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member collections which are already created.</summary>
		/// <returns>true if at least one member collection is created, otherwise the result of the base class</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that was created but is empty still counts as populated.
			bool toReturn = false;
			toReturn |= (_crewReliefRules != null);
			toReturn |= (_vesselCrewConfigurations != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>determines what collections are available which are to be used when a save of this entity occurs and satellite objects are to be
		/// saved</summary>
		/// <param name="collectionsQueue">the collections queue</param>
		/// <param name="requiredQueue">the bool indicating if it's required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether a new empty collection or null is
			// queued, one flag per collection, in the same order as above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewReliefRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))) : null);
		}
		/// <summary>Gets all data which has to be saved to make sure the data gets refreshed after a save.</summary>
		/// <returns>a collection of KeyValuePair instance of string and object in which each object is the actual value for the fieldname as specified in the string.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewReliefRules", _crewReliefRules);
			toReturn.Add("VesselCrewConfigurations", _vesselCrewConfigurations);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Method used by Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwReliefRulesTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a factory are used as they are. Otherwise a fresh empty set is
			// built.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object with the information about the relations this entity has with other entities.</summary>
		public static CrwReliefRulesTemplateRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new CrwReliefRulesTemplateRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'CrwReliefRulesTemplate.CrewReliefRules'
		/// to the related entity <see cref="CrewReliefRuleEntity" />.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewReliefRules
		{
			get
			{
				// Index 0 is valid only because GetRelationsForField adds exactly one relation for
				// "CrewReliefRules". A name it does not handle would give an empty collection, and
				// this index would throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewReliefRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewReliefRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReliefRulesTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewReliefRuleEntity, 0, null, null, null, null, "CrewReliefRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrwReliefRulesTemplate.VesselCrewConfigurations'
		/// to the related entity <see cref="VesselCrewConfigurationEntity" />.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCrewConfigurations
		{
			get
			{
				// Same as above: this depends on the "VesselCrewConfigurations" case adding
				// exactly one relation.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCrewConfigurationEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCrewConfigurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReliefRulesTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCrewConfigurationEntity, 0, null, null, null, null, "VesselCrewConfigurations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		#region Custom Properties
		/// <summary>Gets the custom properties hashtable for the given field</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("xcopsdk", "CC0002:MetricCyclomaticComplexity", Justification="This property is generated and will have a high cyclomatic complexity")]
			get { return CrwReliefRulesTemplateEntity.CustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable for the given field</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for the given field</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			[System.Diagnostics.DebuggerNonUserCode]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("xcopsdk", "CC0002:MetricCyclomaticComplexity", Justification="This property is generated and will have a high cyclomatic complexity")]
			get { return CrwReliefRulesTemplateEntity.FieldsCustomProperties;}
		}
		#endregion


		/// <summary>Gets / sets the value of the Rowguid property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, true </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwReliefRulesTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the RrtCreatedBy property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false </remarks>
		public virtual System.String RrtCreatedBy
		{
			get { return (System.String)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtCreatedBy, true); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RrtCreatedOn property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false </remarks>
		public virtual Nullable<System.DateTime> RrtCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtCreatedOn, false); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the RrtDesc property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtDesc"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): true, false </remarks>
		public virtual System.String RrtDesc
		{
			get { return (System.String)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtDesc, true); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtDesc, value); }
		}

		/// <summary>Gets / sets the value of the RrtId property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): false, false </remarks>
		public virtual System.String RrtId
		{
			get { return (System.String)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtId, true); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtId, value); }
		}

		/// <summary>Gets / sets the value of the RrtIsActive property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtIsActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false </remarks>
		public virtual Nullable<System.Boolean> RrtIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtIsActive, false); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtIsActive, value); }
		}

		/// <summary>Gets / sets the value of the RrtName property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtName"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): false, false </remarks>
		public virtual System.String RrtName
		{
			get { return (System.String)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtName, true); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtName, value); }
		}

		/// <summary>Gets / sets the value of the RrtUpdatedBy property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false </remarks>
		public virtual System.String RrtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtUpdatedBy, true); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the RrtUpdatedOn property. <br/><br/></summary>
		/// <remarks>Mapped on column: "CrwReliefRulesTemplate.RrtUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false </remarks>
		public virtual Nullable<System.DateTime> RrtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwReliefRulesTemplateFieldIndex.RrtUpdatedOn, false); }
			set	{ SetValue((int)CrwReliefRulesTemplateFieldIndex.RrtUpdatedOn, value); }
		}


		/// <summary>Retrieves all related entities of type 'CrewReliefRuleEntity' using relation FK_CrewReliefRule_CrewReliefRulesTemplate</summary>		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("xcopsdk", "CC0002:MetricCyclomaticComplexity", Justification="This property is generated and will have a high cyclomatic complexity")]
		[TypeContainedAttribute(typeof(CrewReliefRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewReliefRuleEntity> CrewReliefRules
		{
			// Created on first access, so reading this property changes what
			// HasPopulatedMemberEntityCollections and GetMemberEntityCollections see.
			get	{ return GetOrCreateEntityCollection<CrewReliefRuleEntity, CrewReliefRuleEntityFactory>("CrwReliefRulesTemplate", true, false, ref _crewReliefRules); }
		}

		/// <summary>Retrieves all related entities of type 'VesselCrewConfigurationEntity' using relation FK_VesselCrewConfiguration_CrwReliefRulesTemplate</summary>		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("xcopsdk", "CC0002:MetricCyclomaticComplexity", Justification="This property is generated and will have a high cyclomatic complexity")]
		[TypeContainedAttribute(typeof(VesselCrewConfigurationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity> VesselCrewConfigurations
		{
			get	{ return GetOrCreateEntityCollection<VesselCrewConfigurationEntity, VesselCrewConfigurationEntityFactory>("CrwReliefRulesTemplate", true, false, ref _vesselCrewConfigurations); }
		}

		/// <summary>Gets the inheritance hierarchy type this entity belongs to. Is one of the values of the InheritanceHierarchyType enum</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity</summary>
		[System.ComponentModel.Browsable(false)] 
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwReliefRulesTemplateEntity; } 
		}
		#endregion

		#region Custom Entity Code
		
		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is a valid entity.
		/// </summary>
		/// <value><c>true</c> if this instance is a valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity { 
			get { return _isValid; }
			// The ValidationChanged event fires only when the value actually flips. Setting the
			// same value twice raises it once.
			set 
			{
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
		/// Validates this instance.
		/// </summary>
		/// <returns><c>true</c> if successful validation; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity comes from all recorded field errors, not only from the rules run here.
			// With no rules registered, the result depends only on errors set elsewhere.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must be configured before the first audited save, or resolving
			// the service fails.
			var ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The Created stamps are written only while the entity is new. The Updated stamps
				// are rewritten on every save, so for a new row both pairs are set.
				if (IsNew == true)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps whatever value
						// it already had instead of being cleared.
						if (ctxUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field reads the clock
						// separately, so CreatedOn and UpdatedOn can differ by a few ticks on one
						// save.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether by pass auto auditing.
		/// </summary>
		/// <value><c>true</c> if by pass auto auditing; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save. The order of the steps matters. Audit stamps are written first,
		/// so validation and the saved row both see them. Validation then throws, which stops the
		/// save before a key is generated. A key is only generated for a new entity that passed
		/// validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all four stamps. The caller then owns those values,
			// for example when copying rows with their original audit data.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// A failed validation throws ORMEntityValidationException, and the save goes no
			// further. The message lists every recorded field error, each on its own line, so one
			// row with two bad fields gives two lines after the header text.
			if (ValidateThis() == false)
			{
				System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						sb1.Append(Environment.NewLine);
						sb1.Append(kvp.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb1.ToString(), this);
			}


			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and the field is still null. An RrtId
			// set through a constructor or property is never replaced. An empty string counts as a
			// value, so it is not replaced either.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved only when a key is actually needed, so saves of existing
							// entities do not depend on this service.
							var primKeyGenService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator service decides whether this entity uses the standard
							// identifier scheme. If it says no, RrtId stays null and the save goes
							// on without a generated key.
							if (primKeyGenService.IsEvraToStandardIdentifier(this))
							{
								string newid = primKeyGenService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newid;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>
		/// Contains the names for Entities that have members that are Entity objects or Collections of type Entity Collection.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewReliefRules.</summary>
			public static readonly string CrewReliefRules = "CrewReliefRules";

			/// <summary>Member name VesselCrewConfigurations.</summary>
			public static readonly string VesselCrewConfigurations = "VesselCrewConfigurations";
		}
	}
}
