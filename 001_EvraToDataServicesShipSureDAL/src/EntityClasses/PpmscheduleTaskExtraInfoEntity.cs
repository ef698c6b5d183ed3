using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmscheduleTaskExtraInfo'.<br/><br/></summary>
	[Serializable]
	public class PpmscheduleTaskExtraInfoEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private OilGradeTypeEntity _oilGradeType;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmCbmTaskEntity _ppmCbmTask;
		private PPMCBMtaskTemplateEntity _pPMCBMtaskTemplate;
		private PpmcbmthresholdTypeEntity _ppmcbmthresholdType;
		private ScheduleTaskEntity _scheduleTask;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary>
		/// The custom property tables are filled once per type and shared by all instances.
		/// </summary>
		static PpmscheduleTaskExtraInfoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PpmscheduleTaskExtraInfoEntity"/> class. This is the new entity</summary>
		public PpmscheduleTaskExtraInfoEntity() : base("PpmscheduleTaskExtraInfoEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmscheduleTaskExtraInfoEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmscheduleTaskExtraInfoEntity(IEntityFields2 fields) : base("PpmscheduleTaskExtraInfoEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmscheduleTaskExtraInfoEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PpmscheduleTaskExtraInfoEntity</param>
		public PpmscheduleTaskExtraInfoEntity(IValidator validator) : base("PpmscheduleTaskExtraInfoEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmscheduleTaskExtraInfoEntity"/> class</summary>
		/// <param name="steId">PK value for PpmscheduleTaskExtraInfo which data should be fetched into this PpmscheduleTaskExtraInfo object</param>
		public PpmscheduleTaskExtraInfoEntity(System.String steId) : base("PpmscheduleTaskExtraInfoEntity")
		{
			// Setting SteId makes this a new entity with that key. A non-null key also stops
			// OnBeforeEntitySave from generating one.
			this.InitClassEmpty(null, null);
			this.SteId = steId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmscheduleTaskExtraInfoEntity"/> class</summary>
		/// <param name="steId">PK value for PpmscheduleTaskExtraInfo which data should be fetched into this PpmscheduleTaskExtraInfo object</param>
		/// <param name="validator">The custom validator object for this PpmscheduleTaskExtraInfoEntity</param>
		public PpmscheduleTaskExtraInfoEntity(System.String steId, IValidator validator) : base("PpmscheduleTaskExtraInfoEntity")
		{
			this.InitClassEmpty(validator, null);
			this.SteId = steId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmscheduleTaskExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not read here, which matches
			// GetObjectData writing them only in the other mode. Both sides must keep the same
			// condition and the same keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					// Each restored related entity gets its AfterSave handler wired again, because
					// event subscriptions are not carried through serialization.
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(this._oilGradeType!=null)
				{
					this._oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(this._ppmAttributeLookup!=null)
				{
					this._ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				if(this._ppmCbmTask!=null)
				{
					this._ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)info.GetValue("_pPMCBMtaskTemplate", typeof(PPMCBMtaskTemplateEntity));
				if(this._pPMCBMtaskTemplate!=null)
				{
					this._pPMCBMtaskTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)info.GetValue("_ppmcbmthresholdType", typeof(PpmcbmthresholdTypeEntity));
				if(this._ppmcbmthresholdType!=null)
				{
					this._ppmcbmthresholdType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(this._scheduleTask!=null)
				{
					this._scheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all seven references are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, so the navigator
			// never points at an object whose key no longer matches. The field's value itself is
			// not reset.
			switch((PpmscheduleTaskExtraInfoFieldIndex)fieldIndex)
			{
				case PpmscheduleTaskExtraInfoFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				case PpmscheduleTaskExtraInfoFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case PpmscheduleTaskExtraInfoFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case PpmscheduleTaskExtraInfoFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmscheduleTaskExtraInfoFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				case PpmscheduleTaskExtraInfoFieldIndex.PttId:
					DesetupSyncPpmcbmthresholdType(true, false);
					break;
				case PpmscheduleTaskExtraInfoFieldIndex.TtcId:
					DesetupSyncPPMCBMtaskTemplate(true, false);
					break;
				// Fields that are not foreign keys, such as SteJobCode or the audit fields, go to
				// the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Relations" it will add the entity to the Relations collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "OilGradeType":
					this.OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PPMCBMtaskTemplate":
					this.PPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)entity;
					break;
				case "PpmcbmthresholdType":
					this.PpmcbmthresholdType = (PpmcbmthresholdTypeEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection which contain the relations this entity object has with other entities, for the fieldname specified.</summary>
		/// <param name="fieldName">The fieldname representing the navigator for which to obtain the relations collection.</param>
		/// <returns>Collection with IEntityRelation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection which contain the relations this entity object has with other entities, for the fieldname specified.</summary>
		/// <param name="fieldName">The fieldname representing the navigator for which to obtain the relations collection.</param>
		/// <returns>Collection with IEntityRelation objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "OilGradeType":
					toReturn.Add(Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmCbmTask":
					toReturn.Add(Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PPMCBMtaskTemplate":
					toReturn.Add(Relations.PPMCBMtaskTemplateEntityUsingTtcId);
					break;
				case "PpmcbmthresholdType":
					toReturn.Add(Relations.PpmcbmthresholdTypeEntityUsingPttId);
					break;
				case "ScheduleTask":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPstId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation between this entity and the related entity introduces a one way relation. This is used when resolving dependency graphs during save actions.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Relations" it will add the entity to the Relations collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PPMCBMtaskTemplate":
					SetupSyncPPMCBMtaskTemplate(relatedEntity);
					break;
				case "PpmcbmthresholdType":
					SetupSyncPpmcbmthresholdType(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the propertyname specified is "Relations" it will add the entity to the Relations collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "OilGradeType":
					DesetupSyncOilGradeType(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmCbmTask":
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PPMCBMtaskTemplate":
					DesetupSyncPPMCBMtaskTemplate(false, true);
					break;
				case "PpmcbmthresholdType":
					DesetupSyncPpmcbmthresholdType(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities which have a graph dependency to this entity. These have to be saved before this entity is saved.</summary>
		/// <returns>List with related entities which have to be saved before this entity added to the internal list as well.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects the related entities which have a graph dependency to this entity. These have to be saved after this entity is saved.</summary>
		/// <returns>List with related entities which have to be saved after this entity added to the internal list as well.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// All seven related entities are on the primary-key side of their relations. They are
			// listed here as entities that take part in the graph save; none are returned by
			// GetDependingRelatedEntities, which stays empty.
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			if(this._oilGradeType!=null)
			{
				toReturn.Add(this._oilGradeType);
			}
			if(this._ppmAttributeLookup!=null)
			{
				toReturn.Add(this._ppmAttributeLookup);
			}
			if(this._ppmCbmTask!=null)
			{
				toReturn.Add(this._ppmCbmTask);
			}
			if(this._pPMCBMtaskTemplate!=null)
			{
				toReturn.Add(this._pPMCBMtaskTemplate);
			}
			if(this._ppmcbmthresholdType!=null)
			{
				toReturn.Add(this._ppmcbmthresholdType);
			}
			if(this._scheduleTask!=null)
			{
				toReturn.Add(this._scheduleTask);
			}

			return toReturn;
		}
		
		/// <summary>Collects the related collections which have a graph dependency to this entity. These have to be saved after this entity is saved.</summary>
		/// <returns>List with related collections which have to be saved after this entity added to the internal list as well.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Serializes the members of this entity class using the <see cref="BinaryFormatter"/></summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes all its related references as null, so
				// the deserialized copy comes back detached from them.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_pPMCBMtaskTemplate", (!this.MarkedForDeletion?_pPMCBMtaskTemplate:null));
				info.AddValue("_ppmcbmthresholdType", (!this.MarkedForDeletion?_ppmcbmthresholdType:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));

			}

			// The base data is written in both serialization modes, after the related entities.
			base.GetObjectData(info, context);
		}
		/// <summary>Returns the list of all relations for entity PpmscheduleTaskExtraInfoEntity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmscheduleTaskExtraInfoRelations().GetAllRelations();
		}


	/// <summary>Retrieves the related entity of type 'CompanyEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoCompany()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		// The predicate compares by the current CmpId. If the field is not set, the filter
		// compares against null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));

		return bucket;
	}
	/// <summary>Retrieves the related entity of type 'OilGradeTypeEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

		return bucket;
	}
	/// <summary>Retrieves the related entity of type 'PpmAttributeLookupEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		// The local MlaIdSource field maps to the lookup's MlaId key; the two names differ on
		// purpose in this relation.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));

		return bucket;
	}
	/// <summary>Retrieves the related entity of type 'PpmCbmTaskEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));

		return bucket;
	}
	/// <summary>Retrieves the related entity of type 'PPMCBMtaskTemplateEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoPPMCBMtaskTemplate()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMCBMtaskTemplateFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));

		return bucket;
	}
	/// <summary>Retrieves the related entity of type 'PpmcbmthresholdTypeEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoPpmcbmthresholdType()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmthresholdTypeFields.PttId, null, ComparisonOperator.Equal, this.PttId));

		return bucket;
	}
	/// <summary>Retrieves the related entity of type 'ScheduleTaskEntity' which has to be added to the internal collection of related entities. Will also setup related data.</summary>
	/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection to get the complete referenced entity</returns>
	/// <remarks>Used by prefetch logic.</remarks>
	public virtual IRelationPredicateBucket GetRelationInfoScheduleTask()
	{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();

		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));

		return bucket;
	}

		/// <summary>Creates a new IEntityFactory2 instance which is used to create a new entity of the type of the object this factory is for.</summary>
		/// <returns>Created entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmscheduleTaskExtraInfoEntityFactory));
		}


		/// <summary>Adds the member entity collections queue (used in recursive collection of member entity collections)</summary>
		/// <param name="collectionsQueue">Queue instance where the collections have to be enqueued</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue (used in recursive collection of member entity collections)</summary>
		/// <param name="collectionsQueue">Queue instance which contains the collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entity collections queue (used in recursive creation of member entity collections)</summary>
		/// <param name="collectionsQueue">Queue instance where the collections have to be enqueued</param>
		/// <param name="requiredQueue">Required queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with entities related to this entity. The entities related to this entity are available through this entity's properties.</summary>
		/// <returns>Dictionary with related entities, name related to the property used to reach the related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", this._company);
			toReturn.Add("OilGradeType", this._oilGradeType);
			toReturn.Add("PpmAttributeLookup", this._ppmAttributeLookup);
			toReturn.Add("PpmCbmTask", this._ppmCbmTask);
			toReturn.Add("PPMCBMtaskTemplate", this._pPMCBMtaskTemplate);
			toReturn.Add("PpmcbmthresholdType", this._ppmcbmthresholdType);
			toReturn.Add("ScheduleTask", this._scheduleTask);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so a lookup by any field name finds an entry
			// rather than a missing key.
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SteId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SteJobCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SteUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SteUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcId", fieldHashtable);
		}
		#endregion

	#region Custom Entity code
	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.CmpId } );
		// The field is cleared only after the base call has unhooked the handler, because that
		// call needs the old instance.
		_company = null;
	}

	/// <summary>setups the sync logic for member _company</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncCompany(IEntityCore relatedEntity)
	{
		// Setting the same instance again returns early, so it is not unhooked and rehooked and no
		// change notifications fire.
		if(_company==relatedEntity)
		{
			return;
		}
		// The old related entity is detached, with its foreign key reset, before the new one is
		// attached. This keeps the entity from staying hooked to two companies.
		DesetupSyncCompany(true, true);
		_company = (CompanyEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_oilGradeType, new PropertyChangedEventHandler(OnOilGradeTypePropertyChanged), "OilGradeType", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.GrdId } );
		_oilGradeType = null;
	}

	/// <summary>setups the sync logic for member _oilGradeType</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncOilGradeType(IEntityCore relatedEntity)
	{
		if(_oilGradeType==relatedEntity)
		{
			return;
		}
		DesetupSyncOilGradeType(true, true);
		_oilGradeType = (OilGradeTypeEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_oilGradeType, new PropertyChangedEventHandler(OnOilGradeTypePropertyChanged), "OilGradeType", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnOilGradeTypePropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.MlaIdSource } );
		_ppmAttributeLookup = null;
	}

	/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
	{
		if(_ppmAttributeLookup==relatedEntity)
		{
			return;
		}
		DesetupSyncPpmAttributeLookup(true, true);
		_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_ppmCbmTask, new PropertyChangedEventHandler(OnPpmCbmTaskPropertyChanged), "PpmCbmTask", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.CbtId } );
		_ppmCbmTask = null;
	}

	/// <summary>setups the sync logic for member _ppmCbmTask</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
	{
		if(_ppmCbmTask==relatedEntity)
		{
			return;
		}
		DesetupSyncPpmCbmTask(true, true);
		_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_ppmCbmTask, new PropertyChangedEventHandler(OnPpmCbmTaskPropertyChanged), "PpmCbmTask", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnPpmCbmTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncPPMCBMtaskTemplate(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_pPMCBMtaskTemplate, new PropertyChangedEventHandler(OnPPMCBMtaskTemplatePropertyChanged), "PPMCBMtaskTemplate", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.TtcId } );
		_pPMCBMtaskTemplate = null;
	}

	/// <summary>setups the sync logic for member _pPMCBMtaskTemplate</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPPMCBMtaskTemplate(IEntityCore relatedEntity)
	{
		if(_pPMCBMtaskTemplate==relatedEntity)
		{
			return;
		}
		DesetupSyncPPMCBMtaskTemplate(true, true);
		_pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_pPMCBMtaskTemplate, new PropertyChangedEventHandler(OnPPMCBMtaskTemplatePropertyChanged), "PPMCBMtaskTemplate", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnPPMCBMtaskTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncPpmcbmthresholdType(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_ppmcbmthresholdType, new PropertyChangedEventHandler(OnPpmcbmthresholdTypePropertyChanged), "PpmcbmthresholdType", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.PttId } );
		_ppmcbmthresholdType = null;
	}

	/// <summary>setups the sync logic for member _ppmcbmthresholdType</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncPpmcbmthresholdType(IEntityCore relatedEntity)
	{
		if(_ppmcbmthresholdType==relatedEntity)
		{
			return;
		}
		DesetupSyncPpmcbmthresholdType(true, true);
		_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_ppmcbmthresholdType, new PropertyChangedEventHandler(OnPpmcbmthresholdTypePropertyChanged), "PpmcbmthresholdType", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnPpmcbmthresholdTypePropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	/// <summary>Desets the synced entity from this entity. This method will also disconnect the instances if needed</summary>
	/// <param name="signalRelatedEntity">if set to true will signal the relatedEntity to exclude us as it's FK field containing object</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity if the relatedEntity was removed from the relation.</param>
	private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
	{
		base.PerformDesetupSyncRelatedEntity(_scheduleTask, new PropertyChangedEventHandler(OnScheduleTaskPropertyChanged), "ScheduleTask", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmscheduleTaskExtraInfos", resetFKFields, new int[] { (int)PpmscheduleTaskExtraInfoFieldIndex.PstId } );
		_scheduleTask = null;
	}

	/// <summary>setups the sync logic for member _scheduleTask</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncScheduleTask(IEntityCore relatedEntity)
	{
		if(_scheduleTask==relatedEntity)
		{
			return;
		}
		DesetupSyncScheduleTask(true, true);
		_scheduleTask = (ScheduleTaskEntity)relatedEntity;
		base.PerformSetupSyncRelatedEntity(_scheduleTask, new PropertyChangedEventHandler(OnScheduleTaskPropertyChanged), "ScheduleTask", RelationClasses.StaticPpmscheduleTaskExtraInfoRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
	}

	/// <summary>Handles property change notifications which occurs when a new value was set on a property on an object this object has a reference to via a member variable.</summary>
	/// <param name="sender">The object which has informed this object of the property change.</param>
	/// <param name="e">The set of eventarguments which contains data about which property on the sending object has changed.</param>
	private void OnScheduleTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch(e.PropertyName)
		{
			default:
				break;
		}
	}

	#region Custom Entity code

	/// <summary>Inits this entity, using the Validator object specified for validation.</summary>
	/// <param name="validator">The IValidator instance to use as the validator of this entity</param>
	/// <param name="fields">Fields object to set as the fields for this entity.</param>
	private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
	{
		OnInitializing();
		// Fields passed in are used as they are. Otherwise a fresh set is created, so the entity
		// always has fields before the validator is set and members are initialised.
		this.Fields = fields ?? CreateFields();
		base.Validator = validator;
		InitClassMembers();
		OnInitialized();
	}
	#endregion

	#endregion

		#region Class Property Declarations
		/// <summary>Gets the DAL.RelationClasses.PpmscheduleTaskExtraInfoRelations object which is related to this DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmscheduleTaskExtraInfoRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmscheduleTaskExtraInfoRelations(); }
		}
		
		/// <summary>Gets the custom PropertyName/Value pairs for the entity type. A PropertyName/Value pair is a string pair where the first string is the key name and the 2nd string is the value.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'Company'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// The [0] index assumes GetRelationsForField returns exactly one relation for this
			// name. It does for each of the seven navigator names, and returns an empty collection
			// for any other name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);}
		}
		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'OilGradeType'</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", RelationType.ManyToOne);}
		}
		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'PpmAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne);}
		}
		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'PpmCbmTask'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", RelationType.ManyToOne);}
		}
		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'PPMCBMtaskTemplate'</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMCBMtaskTemplate
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMCBMtaskTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PPMCBMtaskTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, 0, null, null, null, null, "PPMCBMtaskTemplate", RelationType.ManyToOne);}
		}
		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'PpmcbmthresholdType'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmthresholdType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmcbmthresholdTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmthresholdType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmthresholdTypeEntity, 0, null, null, null, null, "PpmcbmthresholdType", RelationType.ManyToOne);}
		}
		/// <summary> Gets a prefetchpath element for traversing a relation to target entity 'ScheduleTask'</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets a hashtable with custom property hashtables per field. Is empty if no custom field properties are present. PropertyName/Value pairs per field are stored in a hashtable which is keyed on fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type. If a field has no properties available, it returns an empty collection for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CbtId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."CbtId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.CbtId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.CbtId, value); }
		}
		/// <summary>The CmpId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.CmpId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.CmpId, value); }
		}
		/// <summary>The GrdId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."GrdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.GrdId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.GrdId, value); }
		}
		/// <summary>The MlaIdSource property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."MlaIdSource".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.MlaIdSource, value); }
		}
		/// <summary>The PstId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."PstId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.PstId, value); }
		}
		/// <summary>The PttId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."PttId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PttId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.PttId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.PttId, value); }
		}
		/// <summary>The Rowguid property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.Rowguid, value); }
		}
		/// <summary>The SteId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."SteId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SteId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteId, value); }
		}
		/// <summary>The SteJobCode property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."SteJobCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SteJobCode
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteJobCode, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteJobCode, value); }
		}
		/// <summary>The SteUpdatedBy property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."SteUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SteUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedBy, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedBy, value); }
		}
		/// <summary>The SteUpdatedOn property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."SteUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SteUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedOn, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.SteUpdatedOn, value); }
		}
		/// <summary>The TtcId property of the Entity PpmscheduleTaskExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMScheduleTaskExtraInfo"."TtcId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TtcId
		{
			get { return (System.String)GetValue((int)PpmscheduleTaskExtraInfoFieldIndex.TtcId, true); }
			set	{ SetValue((int)PpmscheduleTaskExtraInfoFieldIndex.TtcId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the Company and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic.
				// The counterpart entity may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator, which also
					// updates CmpId and the company's PpmscheduleTaskExtraInfos side.
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "Company", _company, true); 
				}
			}
		}

	
		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the OilGradeType and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "OilGradeType", _oilGradeType, true); 
				}
			}
		}

	
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the PpmAttributeLookup and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

	
		/// <summary>Gets / sets related entity of type 'PpmCbmTaskEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the PpmCbmTask and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "PpmCbmTask", _ppmCbmTask, true); 
				}
			}
		}

	
		/// <summary>Gets / sets related entity of type 'PPMCBMtaskTemplateEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the PPMCBMtaskTemplate and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMCBMtaskTemplateEntity PPMCBMtaskTemplate
		{
			get { return _pPMCBMtaskTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPPMCBMtaskTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "PPMCBMtaskTemplate", _pPMCBMtaskTemplate, true); 
				}
			}
		}

	
		/// <summary>Gets / sets related entity of type 'PpmcbmthresholdTypeEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the PpmcbmthresholdType and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmthresholdTypeEntity PpmcbmthresholdType
		{
			get { return _ppmcbmthresholdType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmthresholdType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "PpmcbmthresholdType", _ppmcbmthresholdType, true); 
				}
			}
		}

	
		/// <summary>Gets / sets related entity of type 'ScheduleTaskEntity' which has a 1:n relation with this entity (with the PK on the related entity). <br/><br/>Entities in a relationship of 1:N (one to many) are returned using a collection object, containing the results of the relations with other tables.<br/>In contrast, 1:1 (one to one) and N:1 (many to one) relationships return a single object. n:n (many to many) relations are not supported by [project]. All elements in the collection are loaded as part of the construction of the collection and therefore fully populated.<br/><br/>Relation description: One to Many relation between the ScheduleTask and the PpmscheduleTaskExtraInfo entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmscheduleTaskExtraInfos", "ScheduleTask", _scheduleTask, true); 
				}
			}
		}
		
		/// <summary>Gets the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity, as an integer. This property has been crafted to provide fast access to the entity type to avoid using slow reflection.
		/// The value returned is the value of the entity type in the enum DAL.EntityType.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity; } }
		#endregion

		#region OnInitialized()
		/// <summary>Method which is called at the end of the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The rules dictionary is created empty per instance. Rules must be added before
		/// ValidateThis is called to have any effect.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// this should be called in each entities's 'Validate Then Save' implementation.
		/// The rules dictionary contains a Key-value pair in which the key is the entity field name, 
		/// and the value is a function returning a validation error message. 
		/// If the value returned is null or empty, then the validation check has passed.
		/// </summary>
		public bool ValidateThis()
		{
			// Rules are keyed by field name, so a field has at most one rule. With no rules added,
			// the loop does nothing and the result depends only on existing errors.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A null or empty string from a rule counts as a pass. Any other text is stored as
				// that field's error.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the change for the field lets bound views pick up the new error
					// text.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only from the rules just run.
			// An error set before this call and not cleared still makes the entity invalid, even
			// when every rule passes.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by name. For this entity, SteUpdatedBy and
		/// SteUpdatedOn match, and no field ends in CreatedBy or CreatedOn, so the creation branch
		/// sets nothing here.
		/// </summary>
		private void SetAuditFields()
		{
			var ctxService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// The user service is resolved through the service locator on every save, so one must
			// be registered before any save runs.
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
						if (ctxService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = ((object)ctxService.GetCurrentUser().UserId);
						}

					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = (System.DateTime.Now);
				}

				// The update fields are stamped on every save, new or existing. The creation
				// fields are stamped only on insert.
				if (field.EndsWith("UpdatedBy"))
					if (ctxService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = ((object)ctxService.GetCurrentUser().UserId);
					}


				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = (System.DateTime.Now);
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so any work it does comes before auditing, validation and
			// key generation.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller must set SteUpdatedBy and SteUpdatedOn
			// itself. Both columns are mapped as not nullable.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are filled, so a rule that checks
			// SteUpdatedBy or SteUpdatedOn sees the stamped values rather than the caller's. Any
			// failure throws, which aborts the save before the key is generated.
			if (!ValidateThis())
			{
				var m = new System.Text.StringBuilder();

				// A validation failure can also come from errors set earlier through
				// SetRelatedEntityFieldError, not only from the rules. The message lists every
				// recorded field error, each on its own line.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						m.Append(Environment.NewLine);
						m.Append(keyValuePair.Value);
					}

				// The exception carries this entity, so a caller can read the per-field errors
				// from it.
				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{m}", this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. Composite, non-string or caller-assigned keys are left alone, and an
			// entity that already has a key keeps it on every later save.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var g = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides per entity whether it follows the standard identifier
				// scheme. When it reports false, no key is assigned here and the key field stays
				// null for the insert.
				if (g.IsEvraToStandardIdentifier(this))
				{
					var id = g.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = (id);
				}
			}
		}

		/// <summary>
		/// Public master where a field of a related entity is set to an unsatisfactory state.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here persist, and ValidateThis counts them, so a save will throw until
			// they are cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the field names on this entity which map to properties of the entity.</summary>
		public static class MemberNames 
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";

			/// <summary>Member name OilGradeType</summary>
			public static readonly string OilGradeType = "OilGradeType";

			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";

			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";

			/// <summary>Member name PPMCBMtaskTemplate</summary>
			public static readonly string PPMCBMtaskTemplate = "PPMCBMtaskTemplate";

			/// <summary>Member name PpmcbmthresholdType</summary>
			public static readonly string PpmcbmthresholdType = "PpmcbmthresholdType";

			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";
		}
	}
}
