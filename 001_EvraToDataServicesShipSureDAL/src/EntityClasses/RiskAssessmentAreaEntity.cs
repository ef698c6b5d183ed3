using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RiskAssessmentArea'.<br/><br/></summary>
	[Serializable]
	public class RiskAssessmentAreaEntity : CommonEntityBase
	{
		private EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private EntityCollection<InspectionTemplateSectionEntity> _inspectionTemplateSections;
		private EntityCollection<InspectionChapterReferenceEntity> _inspectionChapterReferences;
		private EntityCollection<VpqQuestionEntity> _vpqQuestions;
		private EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
		private EntityCollection<RiskAssessmentActivityEntity> _riskAssessmentActivities;
		private EntityCollection<InspectionFindingEntity> _inspectionFindings;
		private EntityCollection<InsuranceClaimsEntity> _insuranceClaims;
		private EntityCollection<SystemAreaSubCategoryEntity> _systemAreaSubCategories;
		private DefectAttributeLookupEntity _defectAttributeLookup;
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Initializes the <see cref="RiskAssessmentAreaEntity"/> class.
		/// </summary>
		static RiskAssessmentAreaEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>The validation rules of this entity, per field name.</summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		
		/// <summary> Initializes a new instance of the <see cref="RiskAssessmentAreaEntity"/> class.</summary>
		public RiskAssessmentAreaEntity():base("RiskAssessmentAreaEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> Initializes a new instance of the <see cref="RiskAssessmentAreaEntity"/> class using the passed in IEntityFields2 instance.</summary>
		public RiskAssessmentAreaEntity(IEntityFields2 fields):base("RiskAssessmentAreaEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="RiskAssessmentAreaEntity"/> class using the passed in <see cref="IValidator" /> instance which should be used to validate this entity.</summary>
		/// <param name="validator">IValidator to use for validating this entity calls</param>
		public RiskAssessmentAreaEntity(IValidator validator):base("RiskAssessmentAreaEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="RiskAssessmentAreaEntity"/> class.</summary>
		public RiskAssessmentAreaEntity(System.String ntyId):base("RiskAssessmentAreaEntity")
		{
			InitClassEmpty(null, null);
			NtyId = ntyId;
		}

		/// <summary>Initializes a new instance of the <see cref="RiskAssessmentAreaEntity"/> class. </summary>
		/// <param name="ntyId">The primary key value.</param>	
		/// <param name="validator">IValidator to use for validating this entity calls</param>
		public RiskAssessmentAreaEntity(System.String ntyId, IValidator validator):base("RiskAssessmentAreaEntity")
		{
			InitClassEmpty(validator, null);
			NtyId = ntyId;
		}


		/// <summary>Required for correct serialization. DO NOT USE.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Exists only for serialization, do not use.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentAreaEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, System.Func<string>>();

#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
#endif
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_inspectionTemplateSections = (EntityCollection<InspectionTemplateSectionEntity>)info.GetValue("_inspectionTemplateSections", typeof(EntityCollection<InspectionTemplateSectionEntity>));
				_inspectionChapterReferences = (EntityCollection<InspectionChapterReferenceEntity>)info.GetValue("_inspectionChapterReferences", typeof(EntityCollection<InspectionChapterReferenceEntity>));
				_vpqQuestions = (EntityCollection<VpqQuestionEntity>)info.GetValue("_vpqQuestions", typeof(EntityCollection<VpqQuestionEntity>));
				_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EntityCollection<JsaJobDetailEntity>));
				_riskAssessmentActivities = (EntityCollection<RiskAssessmentActivityEntity>)info.GetValue("_riskAssessmentActivities", typeof(EntityCollection<RiskAssessmentActivityEntity>));
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));
				_insuranceClaims = (EntityCollection<InsuranceClaimsEntity>)info.GetValue("_insuranceClaims", typeof(EntityCollection<InsuranceClaimsEntity>));
				_systemAreaSubCategories = (EntityCollection<SystemAreaSubCategoryEntity>)info.GetValue("_systemAreaSubCategories", typeof(EntityCollection<SystemAreaSubCategoryEntity>));
				_defectAttributeLookup = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup!=null)
				{
					_defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
#if !CF
			}
#endif
		}

		/// <summary>Performs the desync setup when a FK field changes value, using the field index specified..</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RiskAssessmentAreaFieldIndex)fieldIndex)
			{
				case RiskAssessmentAreaFieldIndex.DalIdSystemAreaGroup:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				case RiskAssessmentAreaFieldIndex.IalIdSystemAreaGroup:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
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
			switch(propertyName)
			{
				case "DefectAttributeLookup":
					DefectAttributeLookup = (DefectAttributeLookupEntity)entity;
					break;
				case "InspectionAttributeLookup":
					InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "InspectionTemplateSections":
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)entity);
					break;
				case "InspectionChapterReferences":
					this.InspectionChapterReferences.Add((InspectionChapterReferenceEntity)entity);
					break;
				case "VpqQuestions":
					this.VpqQuestions.Add((VpqQuestionEntity)entity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)entity);
					break;
				case "RiskAssessmentActivities":
					this.RiskAssessmentActivities.Add((RiskAssessmentActivityEntity)entity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimsEntity)entity);
					break;
				case "SystemAreaSubCategories":
					this.SystemAreaSubCategories.Add((SystemAreaSubCategoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified field, if it's a related entity field. Otherwise it will throw an exception</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.DefectAttributeLookupEntityUsingDalIdSystemAreaGroup);
					break;
				case "InspectionAttributeLookup":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup);
					break;
				case "DefectWorkOrders":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.DefectWorkOrderEntityUsingNtyId);
					break;
				case "InspectionTemplateSections":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.InspectionTemplateSectionEntityUsingNtyId);
					break;
				case "InspectionChapterReferences":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.InspectionChapterReferenceEntityUsingNtyId);
					break;
				case "VpqQuestions":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.VpqQuestionEntityUsingNtyId);
					break;
				case "JsaJobDetails":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.JsaJobDetailEntityUsingNtyId);
					break;
				case "RiskAssessmentActivities":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.RiskAssessmentActivityEntityUsingNtyId);
					break;
				case "InspectionFindings":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.InspectionFindingEntityUsingNtyId);
					break;
				case "InsuranceClaims":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.InsuranceClaimsEntityUsingIclSystemArea);
					break;
				case "SystemAreaSubCategories":
					toReturn.Add(RiskAssessmentAreaEntity.Relations.SystemAreaSubCategoryEntityUsingNtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation mapped by the property specified is a one way relation. If the name is null, it checks whether the entity has any one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfDirtyRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified related entity as the related entity for the fieldname specified.</summary>
		/// <param name="relatedEntity">the related entity</param>
		/// <param name="fieldName">the fieldname the relatedEntity is related on</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "InspectionTemplateSections":
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)relatedEntity);
					break;
				case "InspectionChapterReferences":
					this.InspectionChapterReferences.Add((InspectionChapterReferenceEntity)relatedEntity);
					break;
				case "VpqQuestions":
					this.VpqQuestions.Add((VpqQuestionEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "RiskAssessmentActivities":
					this.RiskAssessmentActivities.Add((RiskAssessmentActivityEntity)relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimsEntity)relatedEntity);
					break;
				case "SystemAreaSubCategories":
					this.SystemAreaSubCategories.Add((SystemAreaSubCategoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the specified related entity as the related entity for the fieldname specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entities which are related and their collections.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "DefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTemplateSections":
					base.PerformRelatedEntityRemoval(this.InspectionTemplateSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionChapterReferences":
					base.PerformRelatedEntityRemoval(this.InspectionChapterReferences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VpqQuestions":
					base.PerformRelatedEntityRemoval(this.VpqQuestions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaJobDetails":
					base.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RiskAssessmentActivities":
					base.PerformRelatedEntityRemoval(this.RiskAssessmentActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionFindings":
					base.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InsuranceClaims":
					base.PerformRelatedEntityRemoval(this.InsuranceClaims, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SystemAreaSubCategories":
					base.PerformRelatedEntityRemoval(this.SystemAreaSubCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all related entities which depend on this entity.</summary>
		/// <returns>An empty list, as no related entity depends on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all related entities this entity depends on, meaning the FK fields of this entity point to their PK.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by generic themes.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			toReturn.Add(DefectWorkOrders);
			toReturn.Add(InspectionTemplateSections);
			toReturn.Add(InspectionChapterReferences);
			toReturn.Add(VpqQuestions);
			toReturn.Add(JsaJobDetails);
			toReturn.Add(RiskAssessmentActivities);
			toReturn.Add(InspectionFindings);
			toReturn.Add(InsuranceClaims);
			toReturn.Add(SystemAreaSubCategories);

			return toReturn;
		}



		/// <summary>Required for correct serialization. DO NOT USE.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Exists only for serialization, do not use.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
#endif
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_inspectionTemplateSections", ((_inspectionTemplateSections!=null) && (_inspectionTemplateSections.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSections:null);
				info.AddValue("_inspectionChapterReferences", ((_inspectionChapterReferences!=null) && (_inspectionChapterReferences.Count>0) && !this.MarkedForDeletion)?_inspectionChapterReferences:null);
				info.AddValue("_vpqQuestions", ((_vpqQuestions!=null) && (_vpqQuestions.Count>0) && !this.MarkedForDeletion)?_vpqQuestions:null);
				info.AddValue("_jsaJobDetails", ((_jsaJobDetails!=null) && (_jsaJobDetails.Count>0) && !this.MarkedForDeletion)?_jsaJobDetails:null);
				info.AddValue("_riskAssessmentActivities", ((_riskAssessmentActivities!=null) && (_riskAssessmentActivities.Count>0) && !this.MarkedForDeletion)?_riskAssessmentActivities:null);
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				info.AddValue("_insuranceClaims", ((_insuranceClaims!=null) && (_insuranceClaims.Count>0) && !this.MarkedForDeletion)?_insuranceClaims:null);
				info.AddValue("_systemAreaSubCategories", ((_systemAreaSubCategories!=null) && (_systemAreaSubCategories.Count>0) && !this.MarkedForDeletion)?_systemAreaSubCategories:null);
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));

#if !CF
			}
#endif

			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all relations of the RiskAssessmentAreaEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentAreaRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'DefectWorkOrders' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'InspectionTemplateSections' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSections()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateSectionFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'InspectionChapterReferences' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionChapterReferences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionChapterReferenceFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'VpqQuestions' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVpqQuestions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VpqQuestionFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'JsaJobDetails' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'RiskAssessmentActivities' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'InspectionFindings' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFindingFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'InsuranceClaims' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaims()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimsFields.IclSystemArea, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entities of type 'SystemAreaSubCategories' using a relation of type '1:n'</summary>
		/// <returns>A IPredicateExprsesion which represents a filter that should be used to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSystemAreaSubCategories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SystemAreaSubCategoryFields.NtyId, null, ComparisonOperator.Equal, this.NtyId));
			return bucket;
		}
		
		
		/// <summary>Retrieves the related entity of type 'DefectAttributeLookup', using a relation of type 'm:1'</summary>
		/// <returns>Filter with which the related entity can be fetched.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalIdSystemAreaGroup));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'InspectionAttributeLookup', using a relation of type 'm:1'</summary>
		/// <returns>Filter with which the related entity can be fetched.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdSystemAreaGroup));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is capable of producing the entity object of this instance. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory));
		}

		/// <summary>Adds the member entity collections, which are currently available in the object hierarchy to the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to fill with entity collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_defectWorkOrders);
			collectionsQueue.Enqueue(_inspectionTemplateSections);
			collectionsQueue.Enqueue(_inspectionChapterReferences);
			collectionsQueue.Enqueue(_vpqQuestions);
			collectionsQueue.Enqueue(_jsaJobDetails);
			collectionsQueue.Enqueue(_riskAssessmentActivities);
			collectionsQueue.Enqueue(_inspectionFindings);
			collectionsQueue.Enqueue(_insuranceClaims);
			collectionsQueue.Enqueue(_systemAreaSubCategories);
		}
		
		/// <summary> 
		/// Populates the member entity collections, which are currently available in this graph, from the queue passed in. The queue contains the entity
		/// collections for this instance in the order they appeared in GetMemberEntityCollections()
		/// </summary>
		/// <param name="collectionsQueue">queue to fill with entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_inspectionTemplateSections = (EntityCollection<InspectionTemplateSectionEntity>)collectionsQueue.Dequeue();
			_inspectionChapterReferences = (EntityCollection<InspectionChapterReferenceEntity>)collectionsQueue.Dequeue();
			_vpqQuestions = (EntityCollection<VpqQuestionEntity>)collectionsQueue.Dequeue();
			_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)collectionsQueue.Dequeue();
			_riskAssessmentActivities = (EntityCollection<RiskAssessmentActivityEntity>)collectionsQueue.Dequeue();
			_inspectionFindings = (EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
			_insuranceClaims = (EntityCollection<InsuranceClaimsEntity>)collectionsQueue.Dequeue();
			_systemAreaSubCategories = (EntityCollection<SystemAreaSubCategoryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if one or more member entity collections are populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool anyPopulated = false;
			anyPopulated |= _defectWorkOrders != null;
			anyPopulated |= _inspectionTemplateSections != null;
			anyPopulated |= _inspectionChapterReferences != null;
			anyPopulated |= _vpqQuestions != null;
			anyPopulated |= _jsaJobDetails != null;
			anyPopulated |= _riskAssessmentActivities != null;
			anyPopulated |= _inspectionFindings != null;
			anyPopulated |= _insuranceClaims != null;
			anyPopulated |= _systemAreaSubCategories != null;
			return anyPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates entity collections required by this entity</summary>
		/// <param name="collectionsQueue">queue to be filled with populated entity collections</param>
		/// <param name="requiredQueue">queue of required flags for the entity collections to add</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionChapterReferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionChapterReferenceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VpqQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VpqQuestionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JsaJobDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RiskAssessmentActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InsuranceClaimsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SystemAreaSubCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SystemAreaSubCategoryEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with the relations objects which represent objects related to the current entity, when using prefetch. In bucket.ExcludedIncludedFields it knows which fields
		/// were excluded from the query, so related objects are left NULL. The returned dictionary will have a value for all the related objects which were fetched.</summary>
		/// <returns>A dictionary which contains the related entities which have been fetched or have been created as empty.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("InspectionTemplateSections", _inspectionTemplateSections);
			toReturn.Add("InspectionChapterReferences", _inspectionChapterReferences);
			toReturn.Add("VpqQuestions", _vpqQuestions);
			toReturn.Add("JsaJobDetails", _jsaJobDetails);
			toReturn.Add("RiskAssessmentActivities", _riskAssessmentActivities);
			toReturn.Add("InspectionFindings", _inspectionFindings);
			toReturn.Add("InsuranceClaims", _insuranceClaims);
			toReturn.Add("SystemAreaSubCategories", _systemAreaSubCategories);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding Properties feature</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DalIdSystemAreaGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdSystemAreaGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyCritNoteCat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NtyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _defectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", StaticRiskAssessmentAreaRelations.DefectAttributeLookupEntityUsingDalIdSystemAreaGroupStatic, true, signalRelatedEntity, "RiskAssessmentAreas", resetFKFields, new int[] { (int)RiskAssessmentAreaFieldIndex.DalIdSystemAreaGroup } );
			_defectAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _defectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup!=relatedEntity)
			{
				DesetupSyncDefectAttributeLookup(true, true);
				_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", StaticRiskAssessmentAreaRelations.DefectAttributeLookupEntityUsingDalIdSystemAreaGroupStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property changed events in _defectAttributeLookup.</summary>
		private void OnDefectAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", StaticRiskAssessmentAreaRelations.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroupStatic, true, signalRelatedEntity, "RiskAssessmentAreas", resetFKFields, new int[] { (int)RiskAssessmentAreaFieldIndex.IalIdSystemAreaGroup } );
			_inspectionAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _inspectionAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			if(_inspectionAttributeLookup!=relatedEntity)
			{
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", StaticRiskAssessmentAreaRelations.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroupStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for property changed events in _inspectionAttributeLookup.</summary>
		private void OnInspectionAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentAreaEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object representing a relation from RiskAssessmentArea to another Entity, which means it gets the relation info for the relations the RiskAssessmentAreaEntity has so it can be used by other objects.</summary>
		public static RiskAssessmentAreaRelations Relations
		{
			get	{ return new RiskAssessmentAreaRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned by this property is read-only. Do not modify it in any way.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		#region Custom Entity property code
		/// <summary> Gets the prefetch path element for related entity DefectWorkOrders.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity InspectionTemplateSections.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSections
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSections")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity InspectionChapterReferences.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionChapterReferences
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<InspectionChapterReferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionChapterReferenceEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionChapterReferences")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.InspectionChapterReferenceEntity, 0, null, null, null, null, "InspectionChapterReferences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity VpqQuestions.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathVpqQuestions
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<VpqQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VpqQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("VpqQuestions")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.VpqQuestionEntity, 0, null, null, null, null, "VpqQuestions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity JsaJobDetails.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<JsaJobDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetails")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity RiskAssessmentActivities.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivities
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<RiskAssessmentActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivities")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity InspectionFindings.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity InsuranceClaims.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaims
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<InsuranceClaimsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimsEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaims")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, 0, null, null, null, null, "InsuranceClaims", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity SystemAreaSubCategories.<br/><br/>
		/// <i>Remark: the collection retrieved will be a new collection same as when using RelationPredicateBucket.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathSystemAreaSubCategories
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<SystemAreaSubCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SystemAreaSubCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("SystemAreaSubCategories")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.SystemAreaSubCategoryEntity, 0, null, null, null, null, "SystemAreaSubCategories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> Gets the prefetch path element for related entity DefectAttributeLookup<br/><br/>
		/// <i>Remark: a new target instance is created if no match was found in the graph to merge with.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the prefetch path element for related entity InspectionAttributeLookup<br/><br/>
		/// <i>Remark: a new target instance is created if no match was found in the graph to merge with.</i></summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, (int)ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets a dictionary which contains per CLR type (HashTable key) a HashTable, which contains fieldname/propertyname pairs which act as the custom properties for that field.</summary>
		/// <remarks>The data returned by this property is read-only. Do not modify it in any way.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Gets a dictionary with custom properties which can be set by a developer, and read at runtime by a databinding.
		/// Using this property can safe immense amounts of typecasts in code because you can request these values via string constants instead of direct class access.
		/// Work together with the field custom properties. Use this for example by the binding code to set the headertext's of columns in code.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RiskAssessmentAreaEntity.CustomProperties;}
		}

		/// <summary>Gets a dictionary with dictionaries for field specific custom properties which can be set by a developer, and read at runtime by a databinding.
		/// Using this property can safe immense amounts of typecasts in code because you can request these values via string constants instead of direct class access.
		/// Work together with the field custom properties. Use this for example by the binding code to set the headertext's of columns in code.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RiskAssessmentAreaEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The SystemArea Group field of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."DAL_ID_SYSTEM_AREA_GROUP".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): YES, NO, NO, NEVER.</remarks>
		public virtual System.String DalIdSystemAreaGroup
		{
			get { return (System.String)GetValue((int)RiskAssessmentAreaFieldIndex.DalIdSystemAreaGroup, true); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.DalIdSystemAreaGroup, value); }
		}
		/// <summary>The InspAttribute Group field of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."IAL_ID_SYSTEM_AREA_GROUP".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): YES, NO, NO, NEVER.</remarks>
		public virtual System.String IalIdSystemAreaGroup
		{
			get { return (System.String)GetValue((int)RiskAssessmentAreaFieldIndex.IalIdSystemAreaGroup, true); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.IalIdSystemAreaGroup, value); }
		}
		/// <summary>The Criticality NotificationCategory of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."NTY_CRIT_NOTE_CAT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): YES, NO, NO, NEVER.</remarks>
		public virtual System.String NtyCritNoteCat
		{
			get { return (System.String)GetValue((int)RiskAssessmentAreaFieldIndex.NtyCritNoteCat, true); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.NtyCritNoteCat, value); }
		}
		/// <summary>The Deleted property of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."NTY_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): YES, NO, NO, NEVER.</remarks>
		public virtual Nullable<System.Boolean> NtyDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RiskAssessmentAreaFieldIndex.NtyDeleted, false); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.NtyDeleted, value); }
		}
		/// <summary>The NtyId property of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."NTY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 22.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NO, YES, NO, NEVER.</remarks>
		public virtual System.String NtyId
		{
			get { return (System.String)GetValue((int)RiskAssessmentAreaFieldIndex.NtyId, true); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.NtyId, value); }
		}
		/// <summary>The NtyUpdatedBy property of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."NTY_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): YES, NO, NO, NEVER.</remarks>
		public virtual System.String NtyUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentAreaFieldIndex.NtyUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.NtyUpdatedBy, value); }
		}
		/// <summary>The NtyUpdatedOn property of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."NTY_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): YES, NO, NO, NEVER.</remarks>
		public virtual Nullable<System.DateTime> NtyUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentAreaFieldIndex.NtyUpdatedOn, false); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.NtyUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity RiskAssessmentArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentArea"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): NO, NO, NO, NEVER.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentAreaFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentAreaFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			get	{ return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("RiskAssessmentArea", true, false, ref _defectWorkOrders); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'InspectionTemplateSectionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionEntity))]
		public virtual EntityCollection<InspectionTemplateSectionEntity> InspectionTemplateSections
		{
			get	{ return GetOrCreateEntityCollection<InspectionTemplateSectionEntity, InspectionTemplateSectionEntityFactory>("RiskAssessmentArea", true, false, ref _inspectionTemplateSections); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'InspectionChapterReferenceEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionChapterReferenceEntity))]
		public virtual EntityCollection<InspectionChapterReferenceEntity> InspectionChapterReferences
		{
			get	{ return GetOrCreateEntityCollection<InspectionChapterReferenceEntity, InspectionChapterReferenceEntityFactory>("RiskAssessmentArea", true, false, ref _inspectionChapterReferences); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VpqQuestionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VpqQuestionEntity))]
		public virtual EntityCollection<VpqQuestionEntity> VpqQuestions
		{
			get	{ return GetOrCreateEntityCollection<VpqQuestionEntity, VpqQuestionEntityFactory>("RiskAssessmentArea", true, false, ref _vpqQuestions); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'JsaJobDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EntityCollection<JsaJobDetailEntity> JsaJobDetails
		{
			get	{ return GetOrCreateEntityCollection<JsaJobDetailEntity, JsaJobDetailEntityFactory>("RiskAssessmentArea", true, false, ref _jsaJobDetails); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'RiskAssessmentActivityEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RiskAssessmentActivityEntity))]
		public virtual EntityCollection<RiskAssessmentActivityEntity> RiskAssessmentActivities
		{
			get	{ return GetOrCreateEntityCollection<RiskAssessmentActivityEntity, RiskAssessmentActivityEntityFactory>("RiskAssessmentArea", true, false, ref _riskAssessmentActivities); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'InspectionFindingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get	{ return GetOrCreateEntityCollection<InspectionFindingEntity, InspectionFindingEntityFactory>("RiskAssessmentArea", true, false, ref _inspectionFindings); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'InsuranceClaimsEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InsuranceClaimsEntity))]
		public virtual EntityCollection<InsuranceClaimsEntity> InsuranceClaims
		{
			get	{ return GetOrCreateEntityCollection<InsuranceClaimsEntity, InsuranceClaimsEntityFactory>("RiskAssessmentArea", true, false, ref _insuranceClaims); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'SystemAreaSubCategoryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new (empty) instance is returned with no related entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SystemAreaSubCategoryEntity))]
		public virtual EntityCollection<SystemAreaSubCategoryEntity> SystemAreaSubCategories
		{
			get	{ return GetOrCreateEntityCollection<SystemAreaSubCategoryEntity, SystemAreaSubCategoryEntityFactory>("RiskAssessmentArea", true, false, ref _systemAreaSubCategories); }
		}

		
		/// <summary>Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get
			{
				return _defectAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentAreas", "DefectAttributeLookup", _defectAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get
			{
				return _inspectionAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentAreas", "InspectionAttributeLookup", _inspectionAttributeLookup, true);
				}
			}
		}


	

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance is subType. If a class is in an hierarchy and it is subtype, this property should return true by overriding it. Only the required entities in the inheritance tree
		/// overriding this property so it returns true.
		/// </summary>
		/// <value><c>true</c> if this instance is subType; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType
		{
			get {	return false;}
		}
		
		/// <summary>Returns the value in the EntityType enum which maps to this entity's type. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity; }
		}
		
		/// <summary>Executed after the entity is initialized. Added because partial methods are not working if the methods are called in constructors by the base classes.</summary>
		protected override void OnInitialized()
		{

			base.OnInitialized();
		}

		#endregion
		#region Code for IDataErrorInfo support

		/// <summary>Event which is raised when the IsValid state of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Flag which is true when this entity has no validation errors and false otherwise.</summary>
		private bool _isValid;
		/// <summary>Gets a value indicating whether this entity has no validation errors.</summary>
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

		/// <summary>Validates this entity using the validation rules for this entity .</summary>
		/// <returns><c>true</c> if this entity has no validation errors; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Code for automatic setting of the audit fields
		
		/// <summary>A public property for bypassing the entity specific code in SetAuditFields()</summary> 
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit values for insert.</summary>
		private void SetAuditFields()
		{
			IContextUserService requestUserProvider = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
            {
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (requestUserProvider.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = requestUserProvider.GetCurrentUser().UserId;
					}
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(requestUserProvider.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = requestUserProvider.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
            }
		}
		#endregion
		#region Code for automatic validation before each save
		/// <summary>This method is called right before the entity is persisted, it validates the entity using the 
		/// entity's validation rule collection. If any errors are found, an ORMEntityValidationException is thrown.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Entity level validations:
			//Validate the entity, and throw an exception if validation failed. This is done to force the developer
			//fix the error, instead of ignoring the validation error., which would otherwise be the case
			if(!ValidateThis())
			{
				StringBuilder detailedValidationMessage = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var currentError in DataErrorInfoErrorsPerField)
					{
						detailedValidationMessage.Append(Environment.NewLine + currentError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + detailedValidationMessage.ToString(), this);
			}
			
			//Auto-generate PrimaryKey: supports only single-column PKs
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Only generate the key if it has no been set already
					if (PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (generator.IsEvraToStandardIdentifier(this))
						{
							string newPkValue = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newPkValue;
						}						
					}
				}

			}			
		}
	#endregion

		/// <summary>Sets a field specific error text in the entity with the fieldname and the result passed in and raises PropertyChanged for the dataerror property.</summary>
		/// <param name="fieldname">The fieldname for which the result is generated.</param>
		/// <param name="result">The error text result for the field specified.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>MemberNames is a static class which is provided to be used for template binding. It is used to reduce hardcoded references to a property name</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectAttributeLookup</summary>
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";

			/// <summary>Member name InspectionAttributeLookup</summary>
			public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
			/// <summary>Member name DefectWorkOrders</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name InspectionTemplateSections</summary>
			public static readonly string InspectionTemplateSections = "InspectionTemplateSections";
			/// <summary>Member name InspectionChapterReferences</summary>
			public static readonly string InspectionChapterReferences = "InspectionChapterReferences";
			/// <summary>Member name VpqQuestions</summary>
			public static readonly string VpqQuestions = "VpqQuestions";
			/// <summary>Member name JsaJobDetails</summary>
			public static readonly string JsaJobDetails = "JsaJobDetails";
			/// <summary>Member name RiskAssessmentActivities</summary>
			public static readonly string RiskAssessmentActivities = "RiskAssessmentActivities";
			/// <summary>Member name InspectionFindings</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
			/// <summary>Member name InsuranceClaims</summary>
			public static readonly string InsuranceClaims = "InsuranceClaims";
			/// <summary>Member name SystemAreaSubCategories</summary>
			public static readonly string SystemAreaSubCategories = "SystemAreaSubCategories";

		}
	}
}
