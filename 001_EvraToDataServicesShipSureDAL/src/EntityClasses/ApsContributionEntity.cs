using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsContribution'.<br/><br/></summary>
	[Serializable]
	public partial class ApsContributionEntity : CommonEntityBase
	{
		private EntityCollection<ApsContributionChangesLogEntity> _apsContributionChangesLogs;
		private ApsContributionItemEntity _apsContributionItem;
		private ApsCrewAllotmentEntity _apsCrewAllotment;
		private ApsCrewArEntity _apsCrewAr;
		private ApsVesselPeriodEntity _apsVesselPeriod;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private ApsListItemEntity _apsListItem;
		/// <summary>
		/// Created once by the static constructor and shared by every instance, so they must not be
		/// changed per entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsContributionItem</summary>
			public static readonly string ApsContributionItem = "ApsContributionItem";
			/// <summary>Member name ApsCrewAllotment</summary>
			public static readonly string ApsCrewAllotment = "ApsCrewAllotment";
			/// <summary>Member name ApsCrewAr</summary>
			public static readonly string ApsCrewAr = "ApsCrewAr";
			/// <summary>Member name ApsVesselPeriod</summary>
			public static readonly string ApsVesselPeriod = "ApsVesselPeriod";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name ApsListItem</summary>
			public static readonly string ApsListItem = "ApsListItem";
			/// <summary>Member name ApsContributionChangesLogs</summary>
			public static readonly string ApsContributionChangesLogs = "ApsContributionChangesLogs";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ApsContributionEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Validation rules keyed by field name. Each function returns error text, or null or empty
		/// text when the field is valid. ValidateThis reads this dictionary on every save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ApsContributionEntity():base("ApsContributionEntity")
		{
			// Each public constructor goes through InitClassEmpty, so fields, validator,
			// dependency injection and the init hooks always run in the same order.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields object.</param>
		public ApsContributionEntity(IEntityFields2 fields):base("ApsContributionEntity")
		{
			// A supplied fields object is used as is. CreateFields runs only when the argument is
			// null.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsContributionEntity</param>
		public ApsContributionEntity(IValidator validator):base("ApsContributionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="acoId">PK value for ApsContribution which data should be fetched into this ApsContribution object</param>
		public ApsContributionEntity(System.String acoId):base("ApsContributionEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, so it is written into the freshly created
			// fields rather than replaced by them.
			this.AcoId = acoId;
		}

		/// <summary> CTor</summary>
		/// <param name="acoId">PK value for ApsContribution which data should be fetched into this ApsContribution object</param>
		/// <param name="validator">The custom validator object for this ApsContributionEntity</param>
		public ApsContributionEntity(System.String acoId, IValidator validator):base("ApsContributionEntity")
		{
			InitClassEmpty(validator, null);
			this.AcoId = acoId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsContributionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// This check must match the one in GetObjectData. Under Fast optimisation the related
			// members were never written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only non-empty collections of entities that are not marked for deletion were
				// written, so this can come back null. The ApsContributionChangesLogs getter
				// recreates it on first access.
				_apsContributionChangesLogs = (EntityCollection<ApsContributionChangesLogEntity>)info.GetValue("_apsContributionChangesLogs", typeof(EntityCollection<ApsContributionChangesLogEntity>));
				_apsContributionItem = (ApsContributionItemEntity)info.GetValue("_apsContributionItem", typeof(ApsContributionItemEntity));
				if(_apsContributionItem!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// attached again to every related entity that comes back.
					_apsContributionItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsCrewAllotment = (ApsCrewAllotmentEntity)info.GetValue("_apsCrewAllotment", typeof(ApsCrewAllotmentEntity));
				if(_apsCrewAllotment!=null)
				{
					_apsCrewAllotment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsCrewAr = (ApsCrewArEntity)info.GetValue("_apsCrewAr", typeof(ApsCrewArEntity));
				if(_apsCrewAr!=null)
				{
					_apsCrewAr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsVesselPeriod = (ApsVesselPeriodEntity)info.GetValue("_apsVesselPeriod", typeof(ApsVesselPeriodEntity));
				if(_apsVesselPeriod!=null)
				{
					_apsVesselPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Restores the framework's field state only after all related members have been
				// read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync actions in the UI thread for a certain FK field when a field change occurred. It will desync the in-memory objects related to this object</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value is changed directly, the in-memory related entity no longer
			// matches, so it is detached. The related side is signalled, and the FK field is not
			// reset, so the newly set value stays.
			switch((ApsContributionFieldIndex)fieldIndex)
			{
				case ApsContributionFieldIndex.AarIdCrewAr:
					DesetupSyncApsCrewAr(true, false);
					break;
				case ApsContributionFieldIndex.AcaIdCrewAllotment:
					DesetupSyncApsCrewAllotment(true, false);
					break;
				case ApsContributionFieldIndex.AciIdContributionItem:
					DesetupSyncApsContributionItem(true, false);
					break;
				case ApsContributionFieldIndex.AliIdContributionBy:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsContributionFieldIndex.AvpIdVesselPeriod:
					DesetupSyncApsVesselPeriod(true, false);
					break;
				case ApsContributionFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// Fields that are not foreign keys are handled by the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the names used in GetRelationsForField and the
			// prefetch path elements. A name not listed here goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ApsContributionItem":
					this.ApsContributionItem = (ApsContributionItemEntity)entity;
					break;
				case "ApsCrewAllotment":
					this.ApsCrewAllotment = (ApsCrewAllotmentEntity)entity;
					break;
				case "ApsCrewAr":
					this.ApsCrewAr = (ApsCrewArEntity)entity;
					break;
				case "ApsVesselPeriod":
					this.ApsVesselPeriod = (ApsVesselPeriodEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsContributionChangesLogs":
					// Entities for the 1:n side are added to the collection rather than replacing
					// it.
					this.ApsContributionChangesLogs.Add((ApsContributionChangesLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection. The prefetch path getters index
			// element 0 without a check, so their names must stay in this switch.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsContributionItem":
					toReturn.Add(Relations.ApsContributionItemEntityUsingAciIdContributionItem);
					break;
				case "ApsCrewAllotment":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
					break;
				case "ApsCrewAr":
					toReturn.Add(Relations.ApsCrewArEntityUsingAarIdCrewAr);
					break;
				case "ApsVesselPeriod":
					toReturn.Add(Relations.ApsVesselPeriodEntityUsingAvpIdVesselPeriod);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdContributionBy);
					break;
				case "ApsContributionChangesLogs":
					toReturn.Add(Relations.ApsContributionChangesLogEntityUsingAcoId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the answer for null depends
			// only on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related ApsContributionChangesLogEntity objects over the 1:n relation they have, using the relation between the fields:
		/// ApsContribution.AcoId - ApsContributionChangesLog.AcoId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributionChangesLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the current AcoId. On a new entity whose key has not been generated yet,
			// AcoId is still null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionChangesLogFields.AcoId, null, ComparisonOperator.Equal, this.AcoId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related ApsContributionItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContribution.AciIdContributionItem - ApsContributionItem.AciId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsContributionItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the FK value currently in this entity, not on the key of any related
			// object held in memory.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsContributionItemFields.AciId, null, ComparisonOperator.Equal, this.AciIdContributionItem));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related ApsCrewAllotmentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContribution.AcaIdCrewAllotment - ApsCrewAllotment.AcaId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewAllotmentFields.AcaId, null, ComparisonOperator.Equal, this.AcaIdCrewAllotment));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related ApsCrewArEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContribution.AarIdCrewAr - ApsCrewAr.AarId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewArFields.AarId, null, ComparisonOperator.Equal, this.AarIdCrewAr));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related ApsVesselPeriodEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContribution.AvpIdVesselPeriod - ApsVesselPeriod.AvpId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselPeriodFields.AvpId, null, ComparisonOperator.Equal, this.AvpIdVesselPeriod));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContribution.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsContribution.AliIdContributionBy - ApsListItem.AliId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdContributionBy));
			return bucket;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field of the FK in this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Called by the framework with the relation field name. Single references go through
			// SetupSync so the FK and change handlers stay consistent.
			switch(fieldName)
			{
				case "ApsContributionItem":
					SetupSyncApsContributionItem(relatedEntity);
					break;
				case "ApsCrewAllotment":
					SetupSyncApsCrewAllotment(relatedEntity);
					break;
				case "ApsCrewAr":
					SetupSyncApsCrewAr(relatedEntity);
					break;
				case "ApsVesselPeriod":
					SetupSyncApsVesselPeriod(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsContributionChangesLogs":
					this.ApsContributionChangesLogs.Add((ApsContributionChangesLogEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field of the FK in this entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking a single reference resets its FK field to the default value but does not
			// signal the related entity, because the call comes from that side.
			switch(fieldName)
			{
				case "ApsContributionItem":
					DesetupSyncApsContributionItem(false, true);
					break;
				case "ApsCrewAllotment":
					DesetupSyncApsCrewAllotment(false, true);
					break;
				case "ApsCrewAr":
					DesetupSyncApsCrewAr(false, true);
					break;
				case "ApsVesselPeriod":
					DesetupSyncApsVesselPeriod(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsContributionChangesLogs":
					// Removal from the collection is left to the base class, which also handles
					// the many-to-one signalling flag.
					base.PerformRelatedEntityRemoval(this.ApsContributionChangesLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity, thus which have to be saved after this entity.</summary>
		/// <returns>A list of the depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is queued to be saved after this entity. The change-log collection is not
			// listed here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entities of this entity, which are depending on the current field values of this entity, thus which have to be saved prior to this entity. It does so by visiting all relations which this entity
		/// has in its dependsOnRelations collection.</summary>
		/// <returns>A list of So-called dependent entities which this entity is dependent upon, thus which should be saved prior to save this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// collect all entities in dependson relations, so entities of which this entity is dependent on. 
			List<IEntity2> toReturn = new List<IEntity2>();
			// Every referenced entity that is present is saved before this one, so its key exists
			// before this row's FK fields are written.
			if(_apsContributionItem!=null)
			{
				toReturn.Add(_apsContributionItem);
			}
			if(_apsCrewAllotment!=null)
			{
				toReturn.Add(_apsCrewAllotment);
			}
			if(_apsCrewAr!=null)
			{
				toReturn.Add(_apsCrewAr);
			}
			if(_apsVesselPeriod!=null)
			{
				toReturn.Add(_apsVesselPeriod);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list of all EntityCollection member objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the single member collection is reported. It is created through the property if
			// it is still null.
			toReturn.Add(ApsContributionChangesLogs);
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
				// An empty collection is written as null to keep the payload small. An entity
				// marked for deletion carries no related data across serialization.
				info.AddValue("_apsContributionChangesLogs", ((_apsContributionChangesLogs!=null) && (_apsContributionChangesLogs.Count>0) && !this.MarkedForDeletion)?_apsContributionChangesLogs:null);
				info.AddValue("_apsContributionItem", (!this.MarkedForDeletion?_apsContributionItem:null));
				info.AddValue("_apsCrewAllotment", (!this.MarkedForDeletion?_apsCrewAllotment:null));
				info.AddValue("_apsCrewAr", (!this.MarkedForDeletion?_apsCrewAr:null));
				info.AddValue("_apsVesselPeriod", (!this.MarkedForDeletion?_apsVesselPeriod:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			// The base class serializes the fields after the members above, whatever optimisation
			// mode is in use.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ApsContributionEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsContributionRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base collections are queued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must dequeue in this same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_apsContributionChangesLogs);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order above, or the wrong collection would be
			// cast and assigned here.
			_apsContributionChangesLogs = (EntityCollection<ApsContributionChangesLogEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it holds no entities.
			toReturn |=(_apsContributionChangesLogs != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each member collection. When the flag is
			// false, null is enqueued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsContributionChangesLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionChangesLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the relation field names. Values may be null when a reference has not been
			// fetched or set.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsContributionItem", _apsContributionItem);
			toReturn.Add("ApsCrewAllotment", _apsCrewAllotment);
			toReturn.Add("ApsCrewAr", _apsCrewAr);
			toReturn.Add("ApsVesselPeriod", _apsVesselPeriod);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsContributionChangesLogs", _apsContributionChangesLogs);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class hooks
			// can already use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every mapped field gets an empty name-value table, so a lookup by field name finds
			// an entry even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AarIdCrewAr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaIdCrewAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AciIdContributionItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoBasicWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoContractEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoContractStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoContributionInBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoContributionInContCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoContributionInWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoContributionItemValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoXrateContCurToBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoXrateContCurToWageCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcoXrateWageCurToBenCur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdContributionBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpIdVesselPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdContributionItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
	
		#region Entity Relation specific code for a FK which references a PK
		/// <summary>Desynchronizes the in-memory instance of the related entity of type 'ApsContributionItemEntity' discarding its content/reference.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the related entity to desync its reference which points to 'this'. This can introduce an endless loop if this method was called from within the sync call of the other entity</param>
		/// <param name="resetFKFields">if set to true, it will set the FK fields pointing to the related entity to their default value, otherwise it will leave them as they are, which can leave the entity in an inconsistent state</param>
		private void DesetupSyncApsContributionItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the property-changed handler and, when requested, signals the other side
			// and resets AciIdContributionItem. The member is cleared only after the base call,
			// which still needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _apsContributionItem, new System.ComponentModel.PropertyChangedEventHandler( OnApsContributionItemPropertyChanged ), "ApsContributionItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsContributionItemEntityUsingAciIdContributionItemStatic, true, signalRelatedEntity, "ApsContributions", resetFKFields, new int[] { (int)ApsContributionFieldIndex.AciIdContributionItem } );		
			_apsContributionItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsContributionItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsContributionItem(IEntityCore relatedEntity)
		{
			// A reference comparison, so assigning the same instance again does nothing and does
			// not reset the FK.
			if(_apsContributionItem!=relatedEntity)
			{
				// The old link is removed first, with its FK reset. The new entity then sets the
				// FK through the sync call below.
				DesetupSyncApsContributionItem(true, true);
				_apsContributionItem = (ApsContributionItemEntity)relatedEntity;
				// The empty string array means no fields from the related entity are copied into
				// this one on property changes.
				base.PerformSetupSyncRelatedEntity( _apsContributionItem, new System.ComponentModel.PropertyChangedEventHandler( OnApsContributionItemPropertyChanged ), "ApsContributionItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsContributionItemEntityUsingAciIdContributionItemStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'ApsContributionItemEntity'. This will be called when a property of the related entity has changed, due to a roundtrip to that entity</summary>
		/// <param name="sender">The related entity to which the event handler is attached</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains the name of the property in the related entity which changed</param>
		private void OnApsContributionItemPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property of the related entity is mirrored here, so every change notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the in-memory instance of the related entity of type 'ApsCrewAllotmentEntity' discarding its content/reference.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the related entity to desync its reference which points to 'this'. This can introduce an endless loop if this method was called from within the sync call of the other entity</param>
		/// <param name="resetFKFields">if set to true, it will set the FK fields pointing to the related entity to their default value, otherwise it will leave them as they are, which can leave the entity in an inconsistent state</param>
		private void DesetupSyncApsCrewAllotment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the contribution item. The FK reset applies only to
			// AcaIdCrewAllotment.
			base.PerformDesetupSyncRelatedEntity( _apsCrewAllotment, new System.ComponentModel.PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, signalRelatedEntity, "ApsContributions", resetFKFields, new int[] { (int)ApsContributionFieldIndex.AcaIdCrewAllotment } );		
			_apsCrewAllotment = null;
		}
		
		/// <summary>setups the sync logic for member _apsCrewAllotment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAllotment(IEntityCore relatedEntity)
		{
			// Reference comparison. Setting the same allotment again keeps the current FK value.
			if(_apsCrewAllotment!=relatedEntity)
			{
				DesetupSyncApsCrewAllotment(true, true);
				_apsCrewAllotment = (ApsCrewAllotmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsCrewAllotment, new System.ComponentModel.PropertyChangedEventHandler( OnApsCrewAllotmentPropertyChanged ), "ApsCrewAllotment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'ApsCrewAllotmentEntity'. This will be called when a property of the related entity has changed, due to a roundtrip to that entity</summary>
		/// <param name="sender">The related entity to which the event handler is attached</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains the name of the property in the related entity which changed</param>
		private void OnApsCrewAllotmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the in-memory instance of the related entity of type 'ApsCrewArEntity' discarding its content/reference.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the related entity to desync its reference which points to 'this'. This can introduce an endless loop if this method was called from within the sync call of the other entity</param>
		/// <param name="resetFKFields">if set to true, it will set the FK fields pointing to the related entity to their default value, otherwise it will leave them as they are, which can leave the entity in an inconsistent state</param>
		private void DesetupSyncApsCrewAr(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets only AarIdCrewAr when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _apsCrewAr, new System.ComponentModel.PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsCrewArEntityUsingAarIdCrewArStatic, true, signalRelatedEntity, "ApsContributions", resetFKFields, new int[] { (int)ApsContributionFieldIndex.AarIdCrewAr } );		
			_apsCrewAr = null;
		}
		
		/// <summary>setups the sync logic for member _apsCrewAr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewAr(IEntityCore relatedEntity)
		{
			// The old crew AR link is detached with its FK reset before the new one is attached.
			if(_apsCrewAr!=relatedEntity)
			{
				DesetupSyncApsCrewAr(true, true);
				_apsCrewAr = (ApsCrewArEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsCrewAr, new System.ComponentModel.PropertyChangedEventHandler( OnApsCrewArPropertyChanged ), "ApsCrewAr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsCrewArEntityUsingAarIdCrewArStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'ApsCrewArEntity'. This will be called when a property of the related entity has changed, due to a roundtrip to that entity</summary>
		/// <param name="sender">The related entity to which the event handler is attached</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains the name of the property in the related entity which changed</param>
		private void OnApsCrewArPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the in-memory instance of the related entity of type 'ApsVesselPeriodEntity' discarding its content/reference.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the related entity to desync its reference which points to 'this'. This can introduce an endless loop if this method was called from within the sync call of the other entity</param>
		/// <param name="resetFKFields">if set to true, it will set the FK fields pointing to the related entity to their default value, otherwise it will leave them as they are, which can leave the entity in an inconsistent state</param>
		private void DesetupSyncApsVesselPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets only AvpIdVesselPeriod when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _apsVesselPeriod, new System.ComponentModel.PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic, true, signalRelatedEntity, "ApsContributions", resetFKFields, new int[] { (int)ApsContributionFieldIndex.AvpIdVesselPeriod } );		
			_apsVesselPeriod = null;
		}
		
		/// <summary>setups the sync logic for member _apsVesselPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselPeriod(IEntityCore relatedEntity)
		{
			// The old vessel period link is detached with its FK reset before the new one is
			// attached.
			if(_apsVesselPeriod!=relatedEntity)
			{
				DesetupSyncApsVesselPeriod(true, true);
				_apsVesselPeriod = (ApsVesselPeriodEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsVesselPeriod, new System.ComponentModel.PropertyChangedEventHandler( OnApsVesselPeriodPropertyChanged ), "ApsVesselPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'ApsVesselPeriodEntity'. This will be called when a property of the related entity has changed, due to a roundtrip to that entity</summary>
		/// <param name="sender">The related entity to which the event handler is attached</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains the name of the property in the related entity which changed</param>
		private void OnApsVesselPeriodPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the in-memory instance of the related entity of type 'CrewPersonalDetailEntity' discarding its content/reference.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the related entity to desync its reference which points to 'this'. This can introduce an endless loop if this method was called from within the sync call of the other entity</param>
		/// <param name="resetFKFields">if set to true, it will set the FK fields pointing to the related entity to their default value, otherwise it will leave them as they are, which can leave the entity in an inconsistent state</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets only CrwId when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "ApsContributions", resetFKFields, new int[] { (int)ApsContributionFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// The old crew detail link is detached with its FK reset before the new one is
			// attached.
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'CrewPersonalDetailEntity'. This will be called when a property of the related entity has changed, due to a roundtrip to that entity</summary>
		/// <param name="sender">The related entity to which the event handler is attached</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains the name of the property in the related entity which changed</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes the in-memory instance of the related entity of type 'ApsListItemEntity' discarding its content/reference.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will notify the related entity to desync its reference which points to 'this'. This can introduce an endless loop if this method was called from within the sync call of the other entity</param>
		/// <param name="resetFKFields">if set to true, it will set the FK fields pointing to the related entity to their default value, otherwise it will leave them as they are, which can leave the entity in an inconsistent state</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets only AliIdContributionBy, the field linking to the list item.
			base.PerformDesetupSyncRelatedEntity( _apsListItem, new System.ComponentModel.PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsListItemEntityUsingAliIdContributionByStatic, true, signalRelatedEntity, "ApsContributions", resetFKFields, new int[] { (int)ApsContributionFieldIndex.AliIdContributionBy } );		
			_apsListItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			// The old list item link is detached with its FK reset before the new one is attached.
			if(_apsListItem!=relatedEntity)
			{
				DesetupSyncApsListItem(true, true);
				_apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsListItem, new System.ComponentModel.PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsContributionRelations.ApsListItemEntityUsingAliIdContributionByStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of the related entity of type 'ApsListItemEntity'. This will be called when a property of the related entity has changed, due to a roundtrip to that entity</summary>
		/// <param name="sender">The related entity to which the event handler is attached</param>
		/// <param name="e">PropertyChangedEventArgs instance, contains the name of the property in the related entity which changed</param>
		private void OnApsListItemPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsContributionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, for example when a factory passes fields
			// that are already populated.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed. Field-level checks then come only from the validation
			// rules used in ValidateThis.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static ApsContributionRelations Relations
		{
			// A new relations object is built on every access, so callers should keep the result
			// rather than read this property in a loop.
			get	{ return new ApsContributionRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsContributionChangesLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionChangesLogs
		{
			// Element 0 is the only relation returned for this name. The collection that is
			// created holds the fetched change-log rows.
			get	{ return new PrefetchPathElement2( new EntityCollection<ApsContributionChangesLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionChangesLogEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionChangesLogs")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.ApsContributionChangesLogEntity, 0, null, null, null, null, "ApsContributionChangesLogs", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsContributionItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItem
		{
			// For a many-to-one path a non-generic collection is used. At most one related entity
			// is assigned per contribution.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItem")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItem", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsCrewAllotment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotment
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotment")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotment", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsCrewAr' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAr
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAr")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.ApsCrewArEntity, 0, null, null, null, null, "ApsCrewAr", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsVesselPeriod' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselPeriod
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselPeriod")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriod", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsListItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EntityType.ApsContributionEntity, (int)EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AarIdCrewAr property of the Entity ApsContribution</summary>
		public virtual System.String AarIdCrewAr
		{
			// A true second argument returns a type default instead of null for an unset field.
			// The nullable decimal properties pass false, so they can return null.
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AarIdCrewAr, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AarIdCrewAr, value); }
		}

		/// <summary> The AcaIdCrewAllotment property of the Entity ApsContribution</summary>
		public virtual System.String AcaIdCrewAllotment
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AcaIdCrewAllotment, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcaIdCrewAllotment, value); }
		}

		/// <summary> The AciIdContributionItem property of the Entity ApsContribution</summary>
		public virtual System.String AciIdContributionItem
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AciIdContributionItem, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AciIdContributionItem, value); }
		}

		/// <summary> The AcoBasicWage property of the Entity ApsContribution</summary>
		public virtual Nullable<System.Decimal> AcoBasicWage
		{
			// False here keeps a database null as null. Calculations must handle a missing basic
			// wage.
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionFieldIndex.AcoBasicWage, false); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoBasicWage, value); }
		}

		/// <summary> The AcoContractEndDate property of the Entity ApsContribution</summary>
		public virtual System.DateTime AcoContractEndDate
		{
			// A null date comes back as the type default rather than null, so an unset end date
			// cannot be told apart from that default.
			get { return (System.DateTime)GetValue((int)ApsContributionFieldIndex.AcoContractEndDate, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoContractEndDate, value); }
		}

		/// <summary> The AcoContractStartDate property of the Entity ApsContribution</summary>
		public virtual System.DateTime AcoContractStartDate
		{
			get { return (System.DateTime)GetValue((int)ApsContributionFieldIndex.AcoContractStartDate, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoContractStartDate, value); }
		}

		/// <summary> The AcoContributionInBenCur property of the Entity ApsContribution</summary>
		public virtual Nullable<System.Decimal> AcoContributionInBenCur
		{
			// The amount in beneficiary currency is optional and can be null. The
			// contribution-currency amount below never reads as null.
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionFieldIndex.AcoContributionInBenCur, false); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoContributionInBenCur, value); }
		}

		/// <summary> The AcoContributionInContCur property of the Entity ApsContribution</summary>
		public virtual System.Decimal AcoContributionInContCur
		{
			// Reads as the type default when the field is unset. It is not nullable, unlike the
			// wage and beneficiary currency amounts.
			get { return (System.Decimal)GetValue((int)ApsContributionFieldIndex.AcoContributionInContCur, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoContributionInContCur, value); }
		}

		/// <summary> The AcoContributionInWageCur property of the Entity ApsContribution</summary>
		public virtual Nullable<System.Decimal> AcoContributionInWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionFieldIndex.AcoContributionInWageCur, false); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoContributionInWageCur, value); }
		}

		/// <summary> The AcoContributionItemValue property of the Entity ApsContribution</summary>
		public virtual System.Decimal AcoContributionItemValue
		{
			get { return (System.Decimal)GetValue((int)ApsContributionFieldIndex.AcoContributionItemValue, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoContributionItemValue, value); }
		}

		/// <summary> The AcoCreatedBy property of the Entity ApsContribution</summary>
		public virtual System.String AcoCreatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AcoCreatedBy, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoCreatedBy, value); }
		}

		/// <summary> The AcoCreatedOn property of the Entity ApsContribution</summary>
		public virtual System.DateTime AcoCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionFieldIndex.AcoCreatedOn, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoCreatedOn, value); }
		}

		/// <summary> The AcoId property of the Entity ApsContribution</summary>
		public virtual System.String AcoId
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AcoId, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoId, value); }
		}

		/// <summary> The AcoIsDeleted property of the Entity ApsContribution</summary>
		public virtual System.Boolean AcoIsDeleted
		{
			get { return (System.Boolean)GetValue((int)ApsContributionFieldIndex.AcoIsDeleted, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoIsDeleted, value); }
		}

		/// <summary> The AcoUpdatedBy property of the Entity ApsContribution</summary>
		public virtual System.String AcoUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AcoUpdatedBy, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoUpdatedBy, value); }
		}

		/// <summary> The AcoUpdatedOn property of the Entity ApsContribution</summary>
		public virtual System.DateTime AcoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsContributionFieldIndex.AcoUpdatedOn, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoUpdatedOn, value); }
		}

		/// <summary> The AcoXrateContCurToBenCur property of the Entity ApsContribution</summary>
		public virtual Nullable<System.Decimal> AcoXrateContCurToBenCur
		{
			// The exchange rates are nullable. A null rate means no conversion value is stored,
			// not a rate of zero.
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionFieldIndex.AcoXrateContCurToBenCur, false); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoXrateContCurToBenCur, value); }
		}

		/// <summary> The AcoXrateContCurToWageCur property of the Entity ApsContribution</summary>
		public virtual Nullable<System.Decimal> AcoXrateContCurToWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionFieldIndex.AcoXrateContCurToWageCur, false); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoXrateContCurToWageCur, value); }
		}

		/// <summary> The AcoXrateWageCurToBenCur property of the Entity ApsContribution</summary>
		public virtual Nullable<System.Decimal> AcoXrateWageCurToBenCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)ApsContributionFieldIndex.AcoXrateWageCurToBenCur, false); }
			set	{ SetValue((int)ApsContributionFieldIndex.AcoXrateWageCurToBenCur, value); }
		}

		/// <summary> The AliIdContributionBy property of the Entity ApsContribution</summary>
		public virtual System.String AliIdContributionBy
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AliIdContributionBy, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AliIdContributionBy, value); }
		}

		/// <summary> The AvpIdVesselPeriod property of the Entity ApsContribution</summary>
		public virtual System.String AvpIdVesselPeriod
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.AvpIdVesselPeriod, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.AvpIdVesselPeriod, value); }
		}

		/// <summary> The CrwId property of the Entity ApsContribution</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.CrwId, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.CrwId, value); }
		}

		/// <summary> The CurIdBeneficiary property of the Entity ApsContribution</summary>
		public virtual System.String CurIdBeneficiary
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.CurIdBeneficiary, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.CurIdBeneficiary, value); }
		}

		/// <summary> The CurIdContributionItem property of the Entity ApsContribution</summary>
		public virtual System.String CurIdContributionItem
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.CurIdContributionItem, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.CurIdContributionItem, value); }
		}

		/// <summary> The CurIdWage property of the Entity ApsContribution</summary>
		public virtual System.String CurIdWage
		{
			get { return (System.String)GetValue((int)ApsContributionFieldIndex.CurIdWage, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.CurIdWage, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsContribution</summary>
		public virtual System.Guid Rowguid
		{
			// Returns the type default when unset. Nothing in this class assigns it.
			get { return (System.Guid)GetValue((int)ApsContributionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsContributionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionChangesLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ApsContributionChangesLogEntity))]
		public virtual EntityCollection<ApsContributionChangesLogEntity> ApsContributionChangesLogs
		{
			// The collection is created on first access, so this getter never returns null even
			// after deserialization left the member null.
			get { return GetOrCreateEntityCollection<ApsContributionChangesLogEntity, ApsContributionChangesLogEntityFactory>("ApsContribution", true, false, ref _apsContributionChangesLogs);	}
		}

		/// <summary> Gets / sets related entity of type 'ApsContributionItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsContributionItemEntity ApsContributionItem
		{
			get	{ return _apsContributionItem; }
			set
			{
				// During deserialization the link is wired directly, without the navigator logic
				// that would signal the other side and change FK values.
				if(this.IsDeserializing)
				{
					SetupSyncApsContributionItem(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in sync and updates
					// the FK field from the assigned entity.
					SetSingleRelatedEntityNavigator(value, "ApsContributions", "ApsContributionItem", _apsContributionItem, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsCrewAllotmentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsCrewAllotmentEntity ApsCrewAllotment
		{
			get	{ return _apsCrewAllotment; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsCrewAllotment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsContributions", "ApsCrewAllotment", _apsCrewAllotment, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsCrewArEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsCrewArEntity ApsCrewAr
		{
			get	{ return _apsCrewAr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsCrewAr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsContributions", "ApsCrewAr", _apsCrewAr, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsVesselPeriodEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsVesselPeriodEntity ApsVesselPeriod
		{
			get	{ return _apsVesselPeriod; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsVesselPeriod(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsContributions", "ApsVesselPeriod", _apsVesselPeriod, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsContributions", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get	{ return _apsListItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsContributions", "ApsListItem", _apsListItem, true); 
				}
			}
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so no subtype logic applies.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.ApsContributionEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
