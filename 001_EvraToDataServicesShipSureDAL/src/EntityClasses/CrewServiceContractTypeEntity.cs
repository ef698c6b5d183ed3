using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceContractType'.<br /><br /></summary>
	[Serializable]
	public class CrewServiceContractTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewContractDetailEntity> _crewContractDetails;
		private EntityCollection<CrewContractTemplateEntity> _crewContractTemplates;
		private EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;

		/// <summary>
		/// Filled once by the static constructor and shared by all instances.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Maps a field name to a rule returning an error message. It starts empty, so ValidateThis
		/// checks only errors that were already recorded until rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewServiceContractTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewServiceContractTypeEntity"/> class.</summary>
		public CrewServiceContractTypeEntity() : base("CrewServiceContractTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewServiceContractTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public CrewServiceContractTypeEntity(IEntityFields2 fields) : base("CrewServiceContractTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewServiceContractTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewServiceContractTypeEntity</param>
		public CrewServiceContractTypeEntity(IValidator validator) : base("CrewServiceContractTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewServiceContractTypeEntity"/> class.</summary>
		/// <param name="ccnId">PK value for CrewServiceContractType which data should be fetched into this CrewServiceContractType object</param>
		public CrewServiceContractTypeEntity(System.String ccnId) : base("CrewServiceContractTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here and nothing is fetched. The fields of this instance
			// stay empty until an adapter fills them.
			CcnId = ccnId;
		}
		/// <summary>Initializes a new instance of the <see cref="CrewServiceContractTypeEntity"/> class.</summary>
		/// <param name="ccnId">PK value for CrewServiceContractType which data should be fetched into this CrewServiceContractType object</param>
		/// <param name="validator">The custom validator object for this CrewServiceContractTypeEntity</param>
		public CrewServiceContractTypeEntity(System.String ccnId, IValidator validator) : base("CrewServiceContractTypeEntity")
		{
			InitClassEmpty(validator, null);
			CcnId = ccnId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewServiceContractTypeEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewServiceContractTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related collections travel through the member collection
			// queue methods instead. The key names must match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EntityCollection<CrewContractDetailEntity>));
				_crewContractTemplates = (EntityCollection<CrewContractTemplateEntity>)info.GetValue("_crewContractTemplates", typeof(EntityCollection<CrewContractTemplateEntity>));
				_crewRequirements = (EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EntityCollection<CrewRequirementEntity>));
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				// Fixup runs after the collections are restored so field metadata is rebuilt
				// against them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMException">Thrown when the entity passed in isn't of the type expected.</exception>
		/// <exception cref="ORMQueryExecutionException">when propertyName is unknown</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				case "CrewContractTemplates":
					this.CrewContractTemplates.Add((CrewContractTemplateEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				default:
					// Unknown names go to OnSetRelatedEntityProperty instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns a collection of relations which form the relations of this entity to other entities, for the navigator specified using the fieldname passed in.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>A collection of relations which form the relations of this entity to other entities, for the navigator specified using the fieldname passed in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns a collection of relations which form the relations of this entity to other entities, for the navigator specified using the fieldname passed in.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>A collection of relations which form the relations of this entity to other entities, for the navigator specified using the fieldname passed in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetails":
					// The prefetch path properties below index this result with [0], so every case
					// that serves a prefetch path must add exactly one relation. An unknown name
					// returns an empty collection.
					toReturn.Add(CrewServiceContractTypeEntity.Relations.CrewContractDetailEntityUsingCcnId);
					break;
				case "CrewContractTemplates":
					// Templates link through their TmpType column rather than a CcnId column.
					toReturn.Add(CrewServiceContractTypeEntity.Relations.CrewContractTemplateEntityUsingTmpType);
					break;
				case "CrewRequirements":
					toReturn.Add(CrewServiceContractTypeEntity.Relations.CrewRequirementEntityUsingCcnId);
					break;
				case "CrewServiceDetails":
					// Service details link through their SetContractType column.
					toReturn.Add(CrewServiceContractTypeEntity.Relations.CrewServiceDetailEntityUsingSetContractType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the property with the propertyname specified represents an one-way relation in their entity model.</summary>
		/// <remarks>Used by HasValue method.</remarks>
		/// <param name="propertyName">Name of the property which has to be tested for being a one-way relation</param>
		/// <returns>true if the property with the name specified represents an one-way relation, false otherwise</returns>
		/// <exception cref="ORMQueryExecutionException">when propertyName is unknown</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// This entity declares no one-way relations, so the base class decides the answer
				// for every name, null included.
				case null:
				default:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by fetch logic to set related entities.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">The name of the field the data is related to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				case "CrewContractTemplates":
					this.CrewContractTemplates.Add((CrewContractTemplateEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity entity, which sets it to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Fieldname of the field which is related to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					base.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractTemplates":
					base.PerformRelatedEntityRemoval(this.CrewContractTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					base.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		///<summary>Gets a list of all entities referenced by this entity instance through relations marked as 'persistent'</summary>
		/// <returns>List with all referenced entities through peristent relations</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one relations, so no related entity has to
			// be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities that depend on this entity instance, through a persistent relation</summary>
		/// <returns>List with all entities that depend on this instance through a persistent relation</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty by design. The 1:n collections are reached through GetMemberEntityCollections
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the related entity collections instance through relations for specific collection instances (not through FK fields)</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContractDetails);
			toReturn.Add(this.CrewContractTemplates);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewServiceDetails);
			return toReturn;
		}

		/// <summary>Gets the related data of this instance.</summary>
		/// <returns>Hashtable instance with related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetails", _crewContractDetails);
			toReturn.Add("CrewContractTemplates", _crewContractTemplates);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. Such a collection therefore comes back null after
				// deserialization and is recreated on first access.
				info.AddValue("_crewContractDetails", ((_crewContractDetails!=null) && (_crewContractDetails.Count > 0) && !this.MarkedForDeletion)?_crewContractDetails:null);
				info.AddValue("_crewContractTemplates", ((_crewContractTemplates!=null) && (_crewContractTemplates.Count > 0) && !this.MarkedForDeletion)?_crewContractTemplates:null);
				info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count > 0) && !this.MarkedForDeletion)?_crewRequirements:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count > 0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
			}

			// The base class serializes the fields and state after these collections are written.
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets all relations of the CrewServiceContractTypeEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewServiceContractTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the type of the hierarchy this entity is in based on the inheritance info provided with this entity's meta data. If this entity is not in a hierarchy, it returns HierarchyType.NoHierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Indicates whether this entity is a subtype within an inheritance hierarchy. Is false when it's not in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}
		
		/// <summary>Returns the value of the object denoting the entity's type. The actual value returned depends on LLBLGenProIsInHierarchyOfType, and is either null (not in hierarchy)
		/// , an instance of SD.LLBLGen.Pro.ORMSupportClasses.ValueType (TypeContainingEntity) or an instance of System.Enum. If TypeContainingEntity, it returns the value from the
		/// field mapped onto the TypeContainer field. Otherwise it returns the actual enum value.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity; }
		}

		#region Class Property Declarations
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewServiceContractTypeEntity.CustomProperties;}
		}

		#region Custom Property Hashtable Setup

		/// <summary>Collection of all field's custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewServiceContractTypeEntity.FieldsCustomProperties;}
		}

		#endregion


		/// <summary>Gets / sets the value of the CcnDescription field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.ccn_Description</remarks>
		public virtual System.String CcnDescription
		{
			get { return (System.String)GetValue(0, true); }
			set { SetValue(0, value); }
		}
		/// <summary>Gets / sets the value of the CcnId field. PK field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.ccn_Id</remarks>
		public virtual System.String CcnId
		{
			get { return (System.String)GetValue(1, true); }
			set { SetValue(1, value); }
		}
		/// <summary>Gets / sets the value of the CnnContract field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.cnn_Contract</remarks>
		public virtual System.Boolean CnnContract
		{
			get { return (System.Boolean)GetValue(2, true); }
			set { SetValue(2, value); }
		}
		/// <summary>Gets / sets the value of the CnnDirect field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.cnn_Direct</remarks>
		public virtual System.Boolean CnnDirect
		{
			get { return (System.Boolean)GetValue(3, true); }
			set { SetValue(3, value); }
		}
		/// <summary>Gets / sets the value of the CnnOwner field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.cnn_Owner</remarks>
		public virtual System.Boolean CnnOwner
		{
			get { return (System.Boolean)GetValue(4, true); }
			set { SetValue(4, value); }
		}
		/// <summary>Gets / sets the value of the CnnShortCode field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.cnn_ShortCode</remarks>
		public virtual System.String CnnShortCode
		{
			get { return (System.String)GetValue(5, true); }
			set { SetValue(5, value); }
		}
		/// <summary>Gets / sets the value of the CnnUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.cnn_UpdatedBy</remarks>
		public virtual System.String CnnUpdatedBy
		{
			get { return (System.String)GetValue(6, true); }
			set { SetValue(6, value); }
		}
		/// <summary>Gets / sets the value of the CnnUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.cnn_UpdatedOn</remarks>
		public virtual System.DateTime CnnUpdatedOn
		{
			get { return (System.DateTime)GetValue(7, true); }
			set { SetValue(7, value); }
		}
		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewServiceContractType.rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(8, true); }
			set { SetValue(8, value); }
		}

		/// <summary>Retrieves the related entities of type 'CrewContractDetailEntity', using a relation of type '1:n'.<br/><br/></summary>
		/// <returns>A collection with related Entities.</returns>
		[TypeContainedAttribute(typeof(CrewContractDetailEntity))]
		public virtual EntityCollection<CrewContractDetailEntity> CrewContractDetails
		{
			// The collection is created lazily on first read. The getter never returns null, but
			// the backing field stays null until this first read.
			get { return GetOrCreateEntityCollection<CrewContractDetailEntity, CrewContractDetailEntityFactory>("CrewServiceContractType", true, false, ref _crewContractDetails); }
		}
		/// <summary>Retrieves the related entities of type 'CrewContractTemplateEntity', using a relation of type '1:n'.<br/><br/></summary>
		/// <returns>A collection with related Entities.</returns>
		[TypeContainedAttribute(typeof(CrewContractTemplateEntity))]
		public virtual EntityCollection<CrewContractTemplateEntity> CrewContractTemplates
		{
			get { return GetOrCreateEntityCollection<CrewContractTemplateEntity, CrewContractTemplateEntityFactory>("CrewServiceContractType", true, false, ref _crewContractTemplates); }
		}
		/// <summary>Retrieves the related entities of type 'CrewRequirementEntity', using a relation of type '1:n'.<br/><br/></summary>
		/// <returns>A collection with related Entities.</returns>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("CrewServiceContractType", true, false, ref _crewRequirements); }
		}
		/// <summary>Retrieves the related entities of type 'CrewServiceDetailEntity', using a relation of type '1:n'.<br/><br/></summary>
		/// <returns>A collection with related Entities.</returns>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewServiceContractType", true, false, ref _crewServiceDetails); }
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractDetails' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current CcnId. A null CcnId gives a predicate that
			// compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.CcnId, null, ComparisonOperator.Equal, this.CcnId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractTemplates' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Templates are filtered on TmpType, matching the relation used by
			// GetRelationsForField.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractTemplateFields.TmpType, null, ComparisonOperator.Equal, this.CcnId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewRequirements' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.CcnId, null, ComparisonOperator.Equal, this.CcnId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewServiceDetails' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Service details are filtered on SetContractType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetContractType, null, ComparisonOperator.Equal, this.CcnId));
			return bucket;
		}
	
		#endregion

		#region Included Code

		#endregion

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceContractTypeEntityFactory));
		}

		#region Custom Entity Code
		/// <summary>Will add all the non-empty entity collections in the value passed in to the queue passed on to this type via a GetMemberEntityCollections() call on the supertype.</summary>
		/// <param name="collectionsQueue">The queue to add the non-empty entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the slot order in
			// CreateMemberEntityCollectionsQueue. The base members come first in all three.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are queued as is, so each slot keeps its position even when the
			// collection was never created.
			collectionsQueue.Enqueue(_crewContractDetails);
			collectionsQueue.Enqueue(_crewContractTemplates);
			collectionsQueue.Enqueue(_crewRequirements);
			collectionsQueue.Enqueue(_crewServiceDetails);
		}

		/// <summary>Gets the member entity collection from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue with the entity collections to retrieve the collection from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeued item is cast to the collection type of its slot. Reordering any of
			// these lines would give an InvalidCastException or a mixed-up collection.
			_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)collectionsQueue.Dequeue();
			_crewContractTemplates = (EntityCollection<CrewContractTemplateEntity>)collectionsQueue.Dequeue();
			_crewRequirements = (EntityCollection<CrewRequirementEntity>)collectionsQueue.Dequeue();
			_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has a valid collection stored for the collection identified by the passed in 
		/// enumeration value</summary>
		/// <returns>true if a valid collection is available, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as any collection has been created, even an empty one.
			toReturn |= _crewContractDetails!=null;
			toReturn |= _crewContractTemplates!=null;
			toReturn |= _crewRequirements!=null;
			toReturn |= _crewServiceDetails!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates an empty queue and adds the needed empty entitycollections to the queue.</summary>
		/// <param name="collectionsQueue">The queue to enqueue empty collections into</param>
		/// <param name="requiredQueue">A Queue&lt;bool&gt; which indicates per member entity collection slot (max. 8) if the collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection, in declaration order. A false flag
			// leaves that slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewServiceContractTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Otherwise a fresh set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and OnInitClassMembersComplete can rely on both.
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Each field gets an empty property table, and
			// field names must match the property names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnnContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnnDirect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnnOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnnShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Gets the relations collection that represents the relation which one-to-many or one-to-one relations this CrewServiceContractTypeEntity has.</summary>
		public static CrewServiceContractTypeRelations Relations
		{
			// Each read returns a new relations object, so callers should not compare instances
			// between reads.
			get	{ return new CrewServiceContractTypeRelations(); }
		}

		/// <summary>Gets the PrefetchPathElement2 object, which represents the meta information to prefetch a an EntityCollection of type 'CrewContractDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
		{
			// The 0 after the two entity type values is the maximum row count passed to the
			// prefetch path. The nulls leave filter, relations, sorter and excluded fields unset.
			get { return new PrefetchPathElement2(new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the PrefetchPathElement2 object, which represents the meta information to prefetch a an EntityCollection of type 'CrewContractTemplateEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractTemplates
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewContractTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, 0, null, null, null, null, "CrewContractTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the PrefetchPathElement2 object, which represents the meta information to prefetch a an EntityCollection of type 'CrewRequirementEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirements
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the PrefetchPathElement2 object, which represents the meta information to prefetch a an EntityCollection of type 'CrewServiceDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>This event is raised when entity fields are valid
		/// and the user is free to save the entity. This event may be idle if other entities
		/// need to be validated.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Starts false, so a new entity reports invalid until ValidateThis runs.
		/// </summary>
		private bool _isValid;

		/// <summary>Gets or sets whether the current entity is valid for save.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually changes, so repeated validations
				// with the same outcome stay silent.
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
		
		#region Methods

		/// <summary>
		/// Validates the current entity only and raises the ValidationChanged event.
		/// </summary>
		/// <returns>A boolean value indicating if the current entity is valid for save.</returns>
		public bool ValidateThis()
		{
			// Go through the rules dictionary and run the validation methods
			foreach (var validationRule in _validationRules)
			{
				// A rule returns null or an empty string when the field is valid, or an error
				// message keyed by field name.
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here and never removed, so a field flagged on an
					// earlier call stays flagged until something else clears it.
					SetEntityFieldError(validationRule.Key, result, false);

					// The property change notification lets bound views read the new field error.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity counts as valid only when no field errors are recorded, including errors
			// set through SetRelatedEntityFieldError.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets relation entity field error
		/// This is best used for external entities, such as Portal or Address.
		/// </summary>
		/// <param name="fieldname">given field name</param>
		/// <param name="result">given result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// External field errors feed the same per-field store, so they also make ValidateThis
			// report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		/// <summary>Handles auditing</summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a registration must exist in the
			// service locator whenever auditing is not bypassed.
			var manager = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. This entity has only the Updated pair.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on insert, while Updated fields are written on
				// every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value rather than
						// clearing it.
						if (manager.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = manager.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// The timestamp is local server time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (manager.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = manager.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the automatic setting of the audit fields is skipped on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called during save, but before any change to the Database was made
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first, so anything it sets is in place before the audit
			// stamping and validation below.
			base.OnBeforeEntitySave();

			// Auditing
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Each field error message goes on its own line after the fixed heading. Throwing
				// here stops the save before any change reaches the database.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			// Identifier generation
			if (IsNew)
			{
				// Standard key generation applies only to a single-column string key that is still
				// null on a new row. A preset key or a composite key is kept as given.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format; when it declines, the key stays null and the
							// insert goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Names used by SetRelatedEntityProperty, GetRelationsForField and GetRelatedData. They
		/// must stay identical to the string literals there.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewContractDetails = "CrewContractDetails";
			public static readonly string CrewContractTemplates = "CrewContractTemplates";
			public static readonly string CrewRequirements = "CrewRequirements";
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
		}
	}
}
