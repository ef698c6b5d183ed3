using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewTrainingNeed'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewTrainingNeedEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private CompanyEntity _company;
		private CrewAppraisalEntity _crewAppraisal;
		private CrewCourseEntity _crewCourse;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewTrainingStatusEntity _crewTrainingStatu;
		private CRWOBAppraisalEntity _cRWOBAppraisal;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewTrainingNeedEntity()
		{
			// Runs once per AppDomain, before any constructor, so CustomProperties and
			// FieldsCustomProperties are never null for instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewTrainingNeedEntity():base("CrewTrainingNeedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingNeedEntity(IEntityFields2 fields):base("CrewTrainingNeedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingNeedEntity</param>
		public CrewTrainingNeedEntity(IValidator validator):base("CrewTrainingNeedEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="tndId">PK value for CrewTrainingNeed which data should be fetched into this CrewTrainingNeed object</param>
		public CrewTrainingNeedEntity(System.String tndId):base("CrewTrainingNeedEntity")
		{
			InitClassEmpty(null, null);
			// Setting TndId on a new instance only fills the key. No data is fetched by this
			// constructor.
			this.TndId = tndId;
		}
				
		/// <summary> CTor</summary>
		/// <param name="tndId">PK value for CrewTrainingNeed which data should be fetched into this CrewTrainingNeed object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingNeedEntity</param>
		public CrewTrainingNeedEntity(System.String tndId, IValidator validator):base("CrewTrainingNeedEntity")
		{
			InitClassEmpty(validator, null);
			this.TndId = tndId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingNeedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are delegates and are not serialized. A deserialized instance
			// starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities were never written by GetObjectData, so
			// none are read back here. Both methods must test the same condition or the stream
			// gets out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names read here must match the names written in GetObjectData exactly. A
				// mismatch makes GetValue throw during deserialization.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Event subscriptions are not restored by deserialization, so the AfterSave
					// hook on each related entity is wired up again by hand.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisal = (CrewAppraisalEntity)info.GetValue("_crewAppraisal", typeof(CrewAppraisalEntity));
				if(_crewAppraisal!=null)
				{
					_crewAppraisal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewCourse = (CrewCourseEntity)info.GetValue("_crewCourse", typeof(CrewCourseEntity));
				if(_crewCourse!=null)
				{
					_crewCourse.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewTrainingStatu = (CrewTrainingStatusEntity)info.GetValue("_crewTrainingStatu", typeof(CrewTrainingStatusEntity));
				if(_crewTrainingStatu!=null)
				{
					_crewTrainingStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAppraisal = (CRWOBAppraisalEntity)info.GetValue("_cRWOBAppraisal", typeof(CRWOBAppraisalEntity));
				if(_cRWOBAppraisal!=null)
				{
					_cRWOBAppraisal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all related entities are back, so field metadata is restored
				// against a complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Runs when an FK field value changes. It detaches the related entity that no longer
			// matches (true: the other side is told) but keeps the new FK value that was just set
			// (false: FK not reset).
			switch((CrewTrainingNeedFieldIndex)fieldIndex)
			{
				case CrewTrainingNeedFieldIndex.AppId:
					DesetupSyncCrewAppraisal(true, false);
					break;
				case CrewTrainingNeedFieldIndex.CahId:
					DesetupSyncCRWOBAppraisal(true, false);
					break;
				case CrewTrainingNeedFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CrewTrainingNeedFieldIndex.CouId:
					DesetupSyncCrewCourse(true, false);
					break;
				case CrewTrainingNeedFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewTrainingNeedFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewTrainingNeedFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewTrainingNeedFieldIndex.TstId:
					DesetupSyncCrewTrainingStatu(true, false);
					break;
				default:
					// Fields that are not FKs, such as TndDesc or the dates, need no relation
					// bookkeeping and fall through to the base.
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
			// Used by prefetch paths. The names must match the navigator property names, and an
			// entity of the wrong type throws InvalidCastException at the cast.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewAppraisal":
					this.CrewAppraisal = (CrewAppraisalEntity)entity;
					break;
				case "CrewCourse":
					this.CrewCourse = (CrewCourseEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewTrainingStatu":
					this.CrewTrainingStatu = (CrewTrainingStatusEntity)entity;
					break;
				case "CRWOBAppraisal":
					this.CRWOBAppraisal = (CRWOBAppraisalEntity)entity;
					break;
					default:
						// Names not listed here go to the OnSetRelatedEntityProperty hook rather
						// than being ignored.
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
			}
		}

		/// <summary> Returns a new, empty, IRelationCollection instance for the navigator specified by the other end name. </summary>
		/// <param name="fieldName">Property Name of the supposed related entity collection or related entity to get a relation collection for.</param>
		/// <returns>The IRelationCollection requested.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Returns a new, empty, IRelationCollection instance for the navigator specified by the other end name. static version.</summary>
		/// <param name="fieldName">Property Name of the supposed related entity collection or related entity to get a relation collection for.</param>
		/// <returns>The IRelationCollection requested.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error. The prefetch
			// properties below index [0] into this result, so their names must match one of these
			// cases.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "CrewAppraisal":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CrewAppraisalEntityUsingAppId);
					break;
				case "CrewCourse":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CrewCourseEntityUsingCouId);
					break;
				case "CrewDocumentType":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewTrainingStatu":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CrewTrainingStatusEntityUsingTstId);
					break;
				case "CRWOBAppraisal":
					toReturn.Add(CrewTrainingNeedEntity.Relations.CRWOBAppraisalEntityUsingCahId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations. One way relations are all relations where this entity is the source entity used in a 1:n relation or an 1:1 relation.</summary>
		/// <param name="propertyName">Name of the related property for which FK fields have to be checked. If empty, the check for all one-way relations is performed</param>
		/// <returns>True if one or more relations failed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity is the FK side of every relation listed here, so it adds no one-way
			// checks of its own. Only the base result counts.
			int relationFailures = 0;
			switch(propertyName)
			{
				case null:
					return relationFailures > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity specified to this entity.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">String looking like [LinkedEntityFieldName_0]_[LinkingToRelatedEntityFieldName_1], field 0 is the field in this entity and field 1 is the field in relatedEntity. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The name must match a navigator name exactly. Anything else is silently ignored.
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewAppraisal":
					SetupSyncCrewAppraisal(relatedEntity);
					break;
				case "CrewCourse":
					SetupSyncCrewCourse(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewTrainingStatu":
					SetupSyncCrewTrainingStatu(relatedEntity);
					break;
				case "CRWOBAppraisal":
					SetupSyncCRWOBAppraisal(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity specified from this entity.</summary>
		/// <param name="relatedEntity">Related entity to unset the relation for.</param>
		/// <param name="fieldName">Name of related entity collection where the related entity is located. String looking like [LinkedEntityFieldName_0]_[LinkingToRelatedEntityFieldName_1], field 0 is the field in this entity and field 1 is the field in relatedEntity. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Called when the related side removes this entity. The other side started the change,
			// so it is not signalled back (false), but the FK field here is cleared (true) so it
			// no longer points at the removed entity.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewAppraisal":
					DesetupSyncCrewAppraisal(false, true);
					break;
				case "CrewCourse":
					DesetupSyncCrewCourse(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewTrainingStatu":
					DesetupSyncCrewTrainingStatu(false, true);
					break;
				case "CRWOBAppraisal":
					DesetupSyncCRWOBAppraisal(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities this entity depends on, meaning, entities referenced by FK fields in this entity.</summary>
		/// <returns>List of IEntity2 instances this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is returned here, even though this entity holds eight FKs.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, meaning, entities that have a FK field pointing to this entity.</summary>
		/// <returns>List of IEntity2 instances which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each related entity that is currently set is returned. Null navigators are skipped,
			// so the list holds at most eight entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewAppraisal!=null)
			{
				toReturn.Add(_crewAppraisal);
			}
			if(_crewCourse!=null)
			{
				toReturn.Add(_crewCourse);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewTrainingStatu!=null)
			{
				toReturn.Add(_crewTrainingStatu);
			}
			if(_cRWOBAppraisal!=null)
			{
				toReturn.Add(_cRWOBAppraisal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections, which are the collections marked with [MemberOfEntity] in the entity</summary>
		/// <returns>List of all member collections gathered by reflection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> memberCollections = new List<IEntityCollection2>();
			return memberCollections;
		}

		/// <summary> Adds the related entities of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for every related entity. Its
				// graph is not carried across, and after deserialization the navigators read null.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewAppraisal", (!this.MarkedForDeletion?_crewAppraisal:null));
				info.AddValue("_crewCourse", (!this.MarkedForDeletion?_crewCourse:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewTrainingStatu", (!this.MarkedForDeletion?_crewTrainingStatu:null));
				info.AddValue("_cRWOBAppraisal", (!this.MarkedForDeletion?_cRWOBAppraisal:null));
				
			}
			
			// The base class writes the fields after the related entities, whichever serialization
			// optimization is used.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, which exist for the entity fields of this entity. </summary>
		/// <returns>List with IEntityRelation objects pointing to the foreign key constraints the fields of this entity represent, taken from the related entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingNeedRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'CompanyEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CompanyEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current CmpId value. When CmpId is null, the bucket compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewAppraisalEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CrewAppraisalEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewCourseEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CrewCourseEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCourse()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCourseFields.CouId, null, ComparisonOperator.Equal, this.CouId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewDocumentTypeEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CrewDocumentTypeEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewPersonalDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CrewPersonalDetailEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewServiceDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CrewServiceDetailEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CrewTrainingStatusEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CrewTrainingStatusEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingStatusFields.TstId, null, ComparisonOperator.Equal, this.TstId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'CRWOBAppraisalEntity' using a relation of type 'n:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which is ready for usage in fetch logic. It's T is CRWOBAppraisalEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.CahId, null, ComparisonOperator.Equal, this.CahId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory));
		}

		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>True if one or more member collections are populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections()
				;
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the related data from the fields. (array elements can be null), for relations with a multiplicty of 1:1 or m:1</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All eight keys are always present. A navigator that is not set appears with a null
			// value rather than being left out.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CrewAppraisal", _crewAppraisal);
			toReturn.Add("CrewCourse", _crewCourse);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewTrainingStatu", _crewTrainingStatu);
			toReturn.Add("CRWOBAppraisal", _cRWOBAppraisal);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook so the hook can use the injected members.
			PerformDependencyInjection();
						
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataBinding attributes which are set on the properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table. The keys must match the field names, and
			// adding a name twice throws during type initialisation, which makes the whole entity
			// type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouDeliveryMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouValidationStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MandatoryRequirement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndActualTrainDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndCmUsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndCourseRecommended", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndIsAddedByVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndRaisedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndRaisedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndSchTrainDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndTrainingComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TndUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewTrainingNeedRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.CmpId } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance to unhook its handler.
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is detached
			// first, being signalled and having its FK reset, so this entity is never synced to
			// two parents for one relation.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				// After this call the FK field, CmpId in this case, follows the company's key. The
				// empty string array means no property changes on the related side are mirrored
				// into this entity.
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewTrainingNeedRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the Company side of the relationship.</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is mirrored here, so every change on that side is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewAppraisal, new PropertyChangedEventHandler( OnCrewAppraisalPropertyChanged ), "CrewAppraisal", StaticCrewTrainingNeedRelations.CrewAppraisalEntityUsingAppIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.AppId } );		
			_crewAppraisal = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisal </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisal(IEntityCore relatedEntity)
		{
			if(_crewAppraisal!=relatedEntity)
			{		
				DesetupSyncCrewAppraisal(true, true);
				_crewAppraisal = (CrewAppraisalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisal, new PropertyChangedEventHandler( OnCrewAppraisalPropertyChanged ), "CrewAppraisal", StaticCrewTrainingNeedRelations.CrewAppraisalEntityUsingAppIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CrewAppraisal side of the relationship.</summary>
		private void OnCrewAppraisalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewCourse</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewCourse(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewCourse, new PropertyChangedEventHandler( OnCrewCoursePropertyChanged ), "CrewCourse", StaticCrewTrainingNeedRelations.CrewCourseEntityUsingCouIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.CouId } );		
			_crewCourse = null;
		}
		
		/// <summary> setups the sync logic for member _crewCourse </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCourse(IEntityCore relatedEntity)
		{
			if(_crewCourse!=relatedEntity)
			{		
				DesetupSyncCrewCourse(true, true);
				_crewCourse = (CrewCourseEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewCourse, new PropertyChangedEventHandler( OnCrewCoursePropertyChanged ), "CrewCourse", StaticCrewTrainingNeedRelations.CrewCourseEntityUsingCouIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CrewCourse side of the relationship.</summary>
		private void OnCrewCoursePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewTrainingNeedRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.DocId } );		
			_crewDocumentType = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocumentType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{		
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewTrainingNeedRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CrewDocumentType side of the relationship.</summary>
		private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewTrainingNeedRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewTrainingNeedRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CrewPersonalDetail side of the relationship.</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewTrainingNeedRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceDetail </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewTrainingNeedRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CrewServiceDetail side of the relationship.</summary>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewTrainingStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewTrainingStatu, new PropertyChangedEventHandler( OnCrewTrainingStatuPropertyChanged ), "CrewTrainingStatu", StaticCrewTrainingNeedRelations.CrewTrainingStatusEntityUsingTstIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.TstId } );		
			_crewTrainingStatu = null;
		}
		
		/// <summary> setups the sync logic for member _crewTrainingStatu </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingStatu(IEntityCore relatedEntity)
		{
			if(_crewTrainingStatu!=relatedEntity)
			{		
				DesetupSyncCrewTrainingStatu(true, true);
				_crewTrainingStatu = (CrewTrainingStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingStatu, new PropertyChangedEventHandler( OnCrewTrainingStatuPropertyChanged ), "CrewTrainingStatu", StaticCrewTrainingNeedRelations.CrewTrainingStatusEntityUsingTstIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CrewTrainingStatu side of the relationship.</summary>
		private void OnCrewTrainingStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cRWOBAppraisal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAppraisal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCrewTrainingNeedRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, signalRelatedEntity, "CrewTrainingNeeds", resetFKFields, new int[] { (int)CrewTrainingNeedFieldIndex.CahId } );		
			_cRWOBAppraisal = null;
		}
		
		/// <summary> setups the sync logic for member _cRWOBAppraisal </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAppraisal(IEntityCore relatedEntity)
		{
			if(_cRWOBAppraisal!=relatedEntity)
			{		
				DesetupSyncCRWOBAppraisal(true, true);
				_cRWOBAppraisal = (CRWOBAppraisalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCrewTrainingNeedRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, new string[] {  } );
			}
		}
		/// <summary> Event handler for property changes in the CRWOBAppraisal side of the relationship.</summary>
		private void OnCRWOBAppraisalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingNeedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given, and a fresh empty set is created only when none
			// is supplied. Fields are set before the validator and before member setup so that
			// both see them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

				/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CompanyEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'Company'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewAppraisalEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CrewAppraisal'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisal { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewCourseEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CrewCourse'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewCourse { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewCourseEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCourse")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseEntity, 0, null, null, null, null, "CrewCourse", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewDocumentTypeEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CrewDocumentType'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewPersonalDetailEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CrewPersonalDetail'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewServiceDetailEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CrewServiceDetail'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewTrainingStatusEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CrewTrainingStatu'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingStatu { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingStatusEntity, 0, null, null, null, null, "CrewTrainingStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CRWOBAppraisalEntity' as
		/// well. The InversePropertyName of the actual context property which returns the entity object is: 'CRWOBAppraisal'</summary>
		/// <returns>IPrefetchPathElement2 ready to use in prefetch path setups.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisal { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets / sets the custom properties hashtable for this entity type</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewTrainingNeedEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable of the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		
		/// <summary>Gets / sets the custom properties hashtable of the fields of this entity type</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewTrainingNeedEntity.FieldsCustomProperties;}
		}
		/// <summary> Represents the relation objects pointing away from this entity</summary>
		public static new CrewTrainingNeedRelations Relations
		{
			// A new relations object is created on every access, so callers can change the result
			// without affecting other callers.
			get { return new CrewTrainingNeedRelations(); }
		}

		/// <summary> The AppId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."APP_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AppId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.AppId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.AppId, value); }
		}

		/// <summary> The CahId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."CAH_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CahId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.CahId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.CahId, value); }
		}

		/// <summary> The CmpId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.CmpId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.CmpId, value); }
		}

		/// <summary> The CouDeliveryMode property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."COU_DELIVERY_MODE".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CouDeliveryMode
		{ 
			// Nullable Int32, stored as-is. No range or set of allowed values is enforced here.
			get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingNeedFieldIndex.CouDeliveryMode, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.CouDeliveryMode, value); }
		}

		/// <summary> The CouId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."COU_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CouId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.CouId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.CouId, value); }
		}

		/// <summary> The CouValidationStatus property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."COU_VALIDATION_STATUS".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CouValidationStatus
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingNeedFieldIndex.CouValidationStatus, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.CouValidationStatus, value); }
		}

		/// <summary> The CrwId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."CRW_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.CrwId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.CrwId, value); }
		}

		/// <summary> The DocId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."DOC_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DocId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.DocId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.DocId, value); }
		}

		/// <summary> The MandatoryRequirement property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."MANDATORY_REQUIREMENT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> MandatoryRequirement
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingNeedFieldIndex.MandatoryRequirement, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.MandatoryRequirement, value); }
		}

		/// <summary> The ProId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."PRO_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ProId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.ProId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.ProId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			// The column is not nullable and is typed Guid rather than Guid?.
			get { return (System.Guid)GetValue((int)CrewTrainingNeedFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."SET_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.SetId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.SetId, value); }
		}

		/// <summary> The TndActualTrainDate property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_ACTUAL_TRAIN_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TndActualTrainDate
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingNeedFieldIndex.TndActualTrainDate, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndActualTrainDate, value); }
		}

		/// <summary> The TndCancelled property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> TndCancelled
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingNeedFieldIndex.TndCancelled, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndCancelled, value); }
		}

		/// <summary> The TndCmUsrId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_CM_USR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndCmUsrId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndCmUsrId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndCmUsrId, value); }
		}

		/// <summary> The TndCourseRecommended property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_COURSE_RECOMMENDED".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndCourseRecommended
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndCourseRecommended, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndCourseRecommended, value); }
		}

		/// <summary> The TndCreatedBy property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndCreatedBy
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndCreatedBy, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndCreatedBy, value); }
		}

		/// <summary> The TndCreatedOn property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TndCreatedOn
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingNeedFieldIndex.TndCreatedOn, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndCreatedOn, value); }
		}

		/// <summary> The TndDesc property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndDesc
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndDesc, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndDesc, value); }
		}

		/// <summary> The TndId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TndId
		{ 
			// TndId is the primary key, VarChar(20) and not nullable. When it is left null on a
			// new entity, OnBeforeEntitySave may fill it from the key generator.
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndId, value); }
		}

		/// <summary> The TndIsAddedByVessel property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_IS_ADDED_BY_VESSEL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> TndIsAddedByVessel
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingNeedFieldIndex.TndIsAddedByVessel, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndIsAddedByVessel, value); }
		}

		/// <summary> The TndRaisedBy property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_RAISED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndRaisedBy
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndRaisedBy, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndRaisedBy, value); }
		}

		/// <summary> The TndRaisedOn property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_RAISED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TndRaisedOn
		{ 
			// The column is not nullable and the audit step does not fill it, so it has to be
			// given a value before an insert.
			get { return (System.DateTime)GetValue((int)CrewTrainingNeedFieldIndex.TndRaisedOn, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndRaisedOn, value); }
		}

		/// <summary> The TndSchTrainDate property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_SCH_TRAIN_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TndSchTrainDate
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingNeedFieldIndex.TndSchTrainDate, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndSchTrainDate, value); }
		}

		/// <summary> The TndTrainingComments property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_TRAINING_COMMENTS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndTrainingComments
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndTrainingComments, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndTrainingComments, value); }
		}

		/// <summary> The TndUpdatedBy property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TndUpdatedBy
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TndUpdatedBy, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndUpdatedBy, value); }
		}

		/// <summary> The TndUpdatedOn property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TND_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TndUpdatedOn
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingNeedFieldIndex.TndUpdatedOn, false); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TndUpdatedOn, value); }
		}

		/// <summary> The TstId property of the Entity CrewTrainingNeed<br/><br/></summary>
		/// <remarks>Mapped on table field: "CREW_TRAINING_NEEDS"."TST_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TstId
		{ 
			get { return (System.String)GetValue((int)CrewTrainingNeedFieldIndex.TstId, true); }
			set { SetValue((int)CrewTrainingNeedFieldIndex.TstId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set 
			{
				// During deserialization the setter attaches the entity directly, without the
				// navigator logic that would also update the other side's collection while that
				// graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the inverse
					// "CrewTrainingNeeds" collection on the related entity in step. Assigning null
					// detaches the current entity.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAppraisalEntity CrewAppraisal
		{
			get { return _crewAppraisal; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisal(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CrewAppraisal", _crewAppraisal, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewCourseEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewCourseEntity CrewCourse
		{
			get { return _crewCourse; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewCourse(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CrewCourse", _crewCourse, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CrewDocumentType", _crewDocumentType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewTrainingStatusEntity CrewTrainingStatu
		{
			get { return _crewTrainingStatu; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewTrainingStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CrewTrainingStatu", _crewTrainingStatu, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CRWOBAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBAppraisalEntity CRWOBAppraisal
		{
			get { return _cRWOBAppraisal; }
			set 
			{
				if(base.IsDeserializing)
				{
					SetupSyncCRWOBAppraisal(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingNeeds", "CRWOBAppraisal", _cRWOBAppraisal, true); 
				}
			}
		}

		/// <summary> Returns true or false if this entity is in the hierarchy of another entity (is a subtype of, or is in any case<br/>in the entity inheritance hierarchy of the type specified. Uses the inheritance info provide by the entity's factory</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value must match the entity's EntityType member. It is used for the type checks
			// in the prefetch paths above.
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity); }
		}

		#region Included Code

		#region OnInitialized

		/// <summary>
		/// The base runs here with nothing added. Any later setup must come after this call.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion OnInitialized


		#region Validation
		/// <summary>
		/// These strings must match the navigator property names and the switch cases above. They
		/// are used as field keys when reporting errors against related entities.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string CrewAppraisal = "CrewAppraisal";
			public static readonly string CrewCourse = "CrewCourse";
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string CrewTrainingStatu = "CrewTrainingStatu";
			public static readonly string CRWOBAppraisal = "CRWOBAppraisal";
		}
		/// <summary>
		/// Raised when the validity of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Is this entity valid as a whole.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged fires only when the value actually flips. Setting the same value
			// twice raises nothing.
			set
			{ if (_isValid == value) return; _isValid = value;

				if (this.ValidationChanged != null)
				{ this.ValidationChanged(this, EventArgs.Empty); }
			}
		}

		/// <summary>
		/// Run this entity through the delegate defined
		/// </summary>
		/// <returns>True or false</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the value is fine. Only
			// non-empty results are recorded. This loop never clears an older error, so a field
			// stays in error until something else resets it.
			foreach (var v in this._validationRules)
			{
				var errorMessage = v.Value();
				if (string.IsNullOrEmpty(errorMessage)) continue;

				// The key of the rule is used as the field name for the error. Rule keys therefore
				// have to match entity field names for the error to show on the right field.
				this.SetEntityFieldError(v.Key, errorMessage, false);
				// A change notification is raised for the field so bound UI re-reads the error
				// text.
				this.OnPropertyChanged(v.Key);
			}

			// Validity covers every recorded field error, not just those from the rules above.
			// Zero errors, or no error table at all, means valid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count==0);
			return IsValidEntity;
		}
		#endregion


		#region AuditSupport

		/// <summary>
		/// Audit fields are found by name suffix, not by index. Every field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so TndCreatedBy, TndCreatedOn,
		/// TndUpdatedBy and TndUpdatedOn are caught here. Renaming one of them so the suffix no
		/// longer matches silently stops its auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. Saving
			// outside a configured container fails here, before validation runs.
			var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fieldNames = Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{
				// Created* fields are stamped only on insert. Updated* fields are stamped on every
				// save, so a new row gets both pairs filled with the same user and roughly the
				// same moment.
				if (IsNew)
				{
					// A null UserId leaves the existing CreatedBy value unchanged instead of
					// clearing it. GetCurrentUser is called twice for every matching field.
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are each
					// read separately, so on insert they can differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Same rule as CreatedBy: without a current UserId the previous UpdatedBy value
				// stays in place while UpdatedOn still moves forward.
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

			}

		}

		/// <summary>
		/// Set this to true to keep audit values supplied by the caller, for example when copying
		/// rows. It affects only the next saves of this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion


		#region ORM Hooks

		/// <summary>
		/// Save-time hook with a fixed order: audit fields, then validation, then key generation.
		/// Audit values are written before validation, so rules see the final CreatedBy/UpdatedOn
		/// values. The key is generated only after validation passes, so a rejected save throws
		/// with the primary key still null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing) SetAuditFields();

			// ValidateThis also counts field errors that were set earlier, for example through
			// SetRelatedEntityFieldError, so the save can be refused even when every rule in
			// _validationRules returns empty.
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded. The
				// message then holds only the header line.
				if (DataErrorInfoErrorsPerField != null )
				{
					foreach (var i in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the header. The field names
						// themselves are not included, only the messages.
						sb.Append(Environment.NewLine);
						sb.Append(i.Value);
					}
				}

				var sErrors = "An attempt to save invalid data was identified. Please review the following errors - " +
							  Environment.NewLine +
							  sb;
				// Throwing here aborts the save. The entity keeps the audit values written above
				// even though nothing reached the database.
				throw new ORMEntityValidationException(sErrors , this);
			}

			// Keys are generated only for new entities. An existing row never has its key
			// replaced, even if TndId reads null.
			if (IsNew)
			{
				// GUID case
				if (PrimaryKeyFields.Count == 1
					&& PrimaryKeyFields[0].DataType == typeof (String)
					&& PrimaryKeyFields[0].CurrentValue == null)
				{
					// The key is filled only when there is exactly one primary key field, it is a
					// string, and it is still null. A TndId set by the caller or through a
					// constructor is kept. A composite or non-string key is left to the caller.
					var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// Only tables the generator recognises get a generated key. For any other
					// table the key stays null and the insert goes ahead without one.
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						//we have a string, we have no current value for the key and the table is EvraTo standard
						var k = pkGenerator.GeneratePrimaryKey(this);
						// The value is written through the field, not through the TndId property,
						// so it lands directly in the primary key slot checked above.
						PrimaryKeyFields[0].CurrentValue = k;
					}
				}
			}


		}

		#endregion


		/// <summary>
		/// Lets outside code, such as checks on a related entity, record an error on this entity.
		/// That error then makes ValidateThis and the next save fail, because ValidateThis never
		/// clears it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}



		#endregion


	}
}
