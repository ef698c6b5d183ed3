using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Linq.Expressions;
#if !CF
using SD.LLBLGen.Pro.ORMSupportClasses;
#endif
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetailExtension'.<br/><br/></summary>
	[Serializable]
	public partial class CrewServiceDetailExtensionEntity : CommonEntityBase
	{
		private CloudDocumentEntity _cloudDocument;
		private CompanyEntity _company;
		private CrewCostCentreEntity _crewCostCentre;
		private CrewPoolEntity _crewPool;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewSignOffTypeEntity _crewSignOffType;
		private PRLPeriodEntity _pRLPeriod;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>
		/// Static cTor
		/// </summary>
		static CrewServiceDetailExtensionEntity()
		{
			SetupCustomPropertyHashtables();
		}


		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewServiceDetailExtensionEntity() : base("CrewServiceDetailExtensionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewServiceDetailExtensionEntity(IEntityFields2 fields) : base("CrewServiceDetailExtensionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewServiceDetailExtensionEntity</param>
		public CrewServiceDetailExtensionEntity(IValidator validator) : base("CrewServiceDetailExtensionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="extId">PK value for CrewServiceDetailExtension which data should be fetched into this CrewServiceDetailExtension object</param>
		public CrewServiceDetailExtensionEntity(System.String extId) : base("CrewServiceDetailExtensionEntity")
		{
			InitClassEmpty(null, null);
			this.ExtId = extId;
		}

		/// <summary> CTor</summary>
		/// <param name="extId">PK value for CrewServiceDetailExtension which data should be fetched into this CrewServiceDetailExtension object</param>
		/// <param name="validator">The custom validator object for this CrewServiceDetailExtensionEntity</param>
		public CrewServiceDetailExtensionEntity(System.String extId, IValidator validator) : base("CrewServiceDetailExtensionEntity")
		{
			InitClassEmpty(validator, null);
			this.ExtId = extId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewServiceDetailExtensionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if(_cloudDocument!=null)
				{
					_cloudDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewCostCentre = (CrewCostCentreEntity)info.GetValue("_crewCostCentre", typeof(CrewCostCentreEntity));
				if(_crewCostCentre!=null)
				{
					_crewCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewSignOffType = (CrewSignOffTypeEntity)info.GetValue("_crewSignOffType", typeof(CrewSignOffTypeEntity));
				if(_crewSignOffType!=null)
				{
					_crewSignOffType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriod = (PRLPeriodEntity)info.GetValue("_pRLPeriod", typeof(PRLPeriodEntity));
				if(_pRLPeriod!=null)
				{
					_pRLPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewServiceDetailExtensionFieldIndex)fieldIndex)
			{
				case CrewServiceDetailExtensionFieldIndex.CenId:
					DesetupSyncCrewCostCentre(true, false);
					break;
				case CrewServiceDetailExtensionFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewServiceDetailExtensionFieldIndex.ExtCrewManagementOff:
					DesetupSyncCompany(true, false);
					break;
				case CrewServiceDetailExtensionFieldIndex.ExtLogEttid:
					DesetupSyncCloudDocument(true, false);
					break;
				case CrewServiceDetailExtensionFieldIndex.PayId:
					DesetupSyncPRLPeriod(true, false);
					break;
				case CrewServiceDetailExtensionFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewServiceDetailExtensionFieldIndex.SgtIdSignOn:
					DesetupSyncCrewSignOffType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDocument":
					this.CloudDocument = (CloudDocumentEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewCostCentre":
					this.CrewCostCentre = (CrewCostCentreEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewSignOffType":
					this.CrewSignOffType = (CrewSignOffTypeEntity)entity;
					break;
				case "PRLPeriod":
					this.PRLPeriod = (PRLPeriodEntity)entity;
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
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudDocument":
					toReturn.Add(Relations.CloudDocumentEntityUsingExtLogEttid);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingExtCrewManagementOff);
					break;
				case "CrewCostCentre":
					toReturn.Add(Relations.CrewCostCentreEntityUsingCenId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewSignOffType":
					toReturn.Add(Relations.CrewSignOffTypeEntityUsingSgtIdSignOn);
					break;
				case "PRLPeriod":
					toReturn.Add(Relations.PRLPeriodEntityUsingPayId);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CrewCostCentre":
					SetupSyncCrewCostCentre(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewSignOffType":
					SetupSyncCrewSignOffType(relatedEntity);
					break;
				case "PRLPeriod":
					SetupSyncPRLPeriod(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewCostCentre":
					DesetupSyncCrewCostCentre(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewSignOffType":
					DesetupSyncCrewSignOffType(false, true);
					break;
				case "PRLPeriod":
					DesetupSyncPRLPeriod(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cloudDocument!=null)
			{
				toReturn.Add(_cloudDocument);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewCostCentre!=null)
			{
				toReturn.Add(_crewCostCentre);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewSignOffType!=null)
			{
				toReturn.Add(_crewSignOffType);
			}
			if(_pRLPeriod!=null)
			{
				toReturn.Add(_pRLPeriod);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewCostCentre", (!this.MarkedForDeletion?_crewCostCentre:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewSignOffType", (!this.MarkedForDeletion?_crewSignOffType:null));
				info.AddValue("_pRLPeriod", (!this.MarkedForDeletion?_pRLPeriod:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewServiceDetailExtensionRelations().GetAllRelations();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewServiceDetailExtensionRelations Relations
		{
			get	{ return new CrewServiceDetailExtensionRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDocument 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCostCentre 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreEntity, 0, null, null, null, null, "CrewCostCentre", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewSignOffType 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewSignOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewSignOffType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity, 0, null, null, null, null, "CrewSignOffType", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all relations of this entity with other entity classes.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriod 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriod", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewServiceDetailExtensionEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
		  get { return _customProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned IDictionary contains per fieldname a dictionary of name-value pairs. Pass String.Empty as fieldname to get the entity custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>The custom properties for the fields of this entity type. The returned IDictionary contains per fieldname a dictionary of name-value pairs. Pass String.Empty as fieldname to get the entity custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewServiceDetailExtensionEntity.FieldsCustomProperties;}
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDocumentFields.EttId, null, ComparisonOperator.Equal, ExtLogEttid));
			return bucket;
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, ExtCrewManagementOff));
			return bucket;
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCostCentre()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCostCentreFields.CenId, null, ComparisonOperator.Equal, CenId));
			return bucket;
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, CplId));
			return bucket;
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, SetId));
			return bucket;
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewSignOffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSignOffTypeFields.SgtId, null, ComparisonOperator.Equal, SgtIdSignOn));
			return bucket;
		}
	
		/// <summary>Method used by the code generator which drops the filter (Set) which specifies the related entity to fetch if there is one specified
		/// for the relationtype passed.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, null, ComparisonOperator.Equal, PayId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 instance which is used by the entity base class to create new IEntity objects for example for related entities.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailExtensionEntityFactory));
		}

		/// <summary>Adds the member collections which are member of predecessor entities to the queue passed as well.
		/// The passed queue contains all the member entity collections of inheritors of this current entity type.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Performs the actions required to populate the fields provided from the Queue of EntityCollections passed.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Indicates whether this entity has any populated member entity collections (is a tree entity, recursively).</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create and adds needed member collections to the queue which are members of predecessor entities.
		/// The passed queue contains all the member entity collections of inheritors of this current entity type.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in the related field objects</summary>
		/// <returns>Dictionary with per property name the related object, or an empty dictionary if no related data objects were found.</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudDocument", _cloudDocument);
			toReturn.Add("Company", _company);
			toReturn.Add("CrewCostCentre", _crewCostCentre);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewSignOffType", _crewSignOffType);
			toReturn.Add("PRLPeriod", _pRLPeriod);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataBinding Engine support.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtAgreedBySeafarer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtCabinNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtCrewManagementOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtCrewReadyOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtExcludeFromPayroll", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtExtendedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtExtendedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtExtensionReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtLogEttid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtLogtimestamp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtLoguserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtMobilisationAcceptedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtMobilisationAcceptedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtMobilisedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtPayrollProcessedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtQtdays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtRankDuty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtSignOffTravelTargetCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtSignOnTravelTargetCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetCostCentre", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetExtensionValidUntil", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIsExtensionApproved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetIsRankTemporary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetJobCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetTorvalixMissingRemarkedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetTorvalixMissingRemarkedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetTorvalixMissingRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIdSignOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", StaticCrewServiceDetailExtensionRelations.CloudDocumentEntityUsingExtLogEttidStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.ExtLogEttid } );
			_cloudDocument = null;
		}

		/// <summary> setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			if(_cloudDocument!=relatedEntity)
			{
				DesetupSyncCloudDocument(true, true);
				_cloudDocument = (CloudDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", StaticCrewServiceDetailExtensionRelations.CloudDocumentEntityUsingExtLogEttidStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCloudDocumentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewServiceDetailExtensionRelations.CompanyEntityUsingExtCrewManagementOffStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.ExtCrewManagementOff } );
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCrewServiceDetailExtensionRelations.CompanyEntityUsingExtCrewManagementOffStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewCostCentre</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewCostCentre, new PropertyChangedEventHandler( OnCrewCostCentrePropertyChanged ), "CrewCostCentre", StaticCrewServiceDetailExtensionRelations.CrewCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.CenId } );
			_crewCostCentre = null;
		}

		/// <summary> setups the sync logic for member _crewCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCostCentre(IEntityCore relatedEntity)
		{
			if(_crewCostCentre!=relatedEntity)
			{
				DesetupSyncCrewCostCentre(true, true);
				_crewCostCentre = (CrewCostCentreEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewCostCentre, new PropertyChangedEventHandler( OnCrewCostCentrePropertyChanged ), "CrewCostCentre", StaticCrewServiceDetailExtensionRelations.CrewCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewCostCentrePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewServiceDetailExtensionRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.CplId } );
			_crewPool = null;
		}

		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", StaticCrewServiceDetailExtensionRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewServiceDetailExtensionRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewServiceDetailExtensionRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewSignOffType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewSignOffType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewSignOffType, new PropertyChangedEventHandler( OnCrewSignOffTypePropertyChanged ), "CrewSignOffType", StaticCrewServiceDetailExtensionRelations.CrewSignOffTypeEntityUsingSgtIdSignOnStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.SgtIdSignOn } );
			_crewSignOffType = null;
		}

		/// <summary> setups the sync logic for member _crewSignOffType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewSignOffType(IEntityCore relatedEntity)
		{
			if(_crewSignOffType!=relatedEntity)
			{
				DesetupSyncCrewSignOffType(true, true);
				_crewSignOffType = (CrewSignOffTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewSignOffType, new PropertyChangedEventHandler( OnCrewSignOffTypePropertyChanged ), "CrewSignOffType", StaticCrewServiceDetailExtensionRelations.CrewSignOffTypeEntityUsingSgtIdSignOnStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewSignOffTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", StaticCrewServiceDetailExtensionRelations.PRLPeriodEntityUsingPayIdStatic, true, signalRelatedEntity, "CrewServiceDetailExtensions", resetFKFields, new int[] { (int)CrewServiceDetailExtensionFieldIndex.PayId } );
			_pRLPeriod = null;
		}

		/// <summary> setups the sync logic for member _pRLPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriod(IEntityCore relatedEntity)
		{
			if(_pRLPeriod!=relatedEntity)
			{
				DesetupSyncPRLPeriod(true, true);
				_pRLPeriod = (PRLPeriodEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", StaticCrewServiceDetailExtensionRelations.PRLPeriodEntityUsingPayIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPRLPeriodPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewServiceDetailExtensionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

#region Class Property Declarations



		/// <summary> The CenId property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."CenId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.CenId, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.CenId, value); }
		}

		/// <summary> The CplId property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."CplId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.CplId, value); }
		}

		/// <summary> The ExtAgreedBySeafarer property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtAgreedBySeafarer".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ExtAgreedBySeafarer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtAgreedBySeafarer, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtAgreedBySeafarer, value); }
		}

		/// <summary> The ExtCabinNo property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtCabinNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtCabinNo
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCabinNo, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCabinNo, value); }
		}

		/// <summary> The ExtCancelled property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ExtCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCancelled, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCancelled, value); }
		}

		/// <summary> The ExtCrewManagementOff property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtCrewManagementOff".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtCrewManagementOff
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCrewManagementOff, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCrewManagementOff, value); }
		}

		/// <summary> The ExtCrewReadyOn property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtCrewReadyOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExtCrewReadyOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCrewReadyOn, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtCrewReadyOn, value); }
		}

		/// <summary> The ExtExcludeFromPayroll property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtExcludeFromPayroll".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> ExtExcludeFromPayroll
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExcludeFromPayroll, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExcludeFromPayroll, value); }
		}

		/// <summary> The ExtExtendedBy property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtExtendedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtExtendedBy
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExtendedBy, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExtendedBy, value); }
		}

		/// <summary> The ExtExtendedOn property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtExtendedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExtExtendedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExtendedOn, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExtendedOn, value); }
		}

		/// <summary> The ExtExtensionReason property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtExtensionReason".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> ExtExtensionReason
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExtensionReason, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtExtensionReason, value); }
		}

		/// <summary> The ExtId property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String ExtId
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtId, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtId, value); }
		}

		/// <summary> The ExtLogEttid property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtLogEttid".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtLogEttid
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtLogEttid, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtLogEttid, value); }
		}

		/// <summary> The ExtLogtimestamp property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtLogtimestamp".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExtLogtimestamp
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtLogtimestamp, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtLogtimestamp, value); }
		}

		/// <summary> The ExtLoguserId property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtLoguserId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtLoguserId
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtLoguserId, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtLoguserId, value); }
		}

		/// <summary> The ExtMobilisationAcceptedBy property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtMobilisationAcceptedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtMobilisationAcceptedBy
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtMobilisationAcceptedBy, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtMobilisationAcceptedBy, value); }
		}

		/// <summary> The ExtMobilisationAcceptedOn property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtMobilisationAcceptedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExtMobilisationAcceptedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtMobilisationAcceptedOn, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtMobilisationAcceptedOn, value); }
		}

		/// <summary> The ExtMobilisedBy property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtMobilisedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtMobilisedBy
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtMobilisedBy, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtMobilisedBy, value); }
		}

		/// <summary> The ExtPayrollProcessedOn property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtPayrollProcessedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExtPayrollProcessedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtPayrollProcessedOn, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtPayrollProcessedOn, value); }
		}

		/// <summary> The ExtQtdays property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtQtdays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> ExtQtdays
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtQtdays, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtQtdays, value); }
		}

		/// <summary> The ExtRankDuty property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtRankDuty".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ExtRankDuty
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtRankDuty, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtRankDuty, value); }
		}

		/// <summary> The ExtSignOffTravelTargetCost property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtSignOffTravelTargetCost".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ExtSignOffTravelTargetCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtSignOffTravelTargetCost, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtSignOffTravelTargetCost, value); }
		}

		/// <summary> The ExtSignOnTravelTargetCost property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."ExtSignOnTravelTargetCost".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> ExtSignOnTravelTargetCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrewServiceDetailExtensionFieldIndex.ExtSignOnTravelTargetCost, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.ExtSignOnTravelTargetCost, value); }
		}

		/// <summary> The PayId property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."PayId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.PayId, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.PayId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewServiceDetailExtensionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetCostCentre property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetCostCentre".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetCostCentre
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetCostCentre, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetCostCentre, value); }
		}

		/// <summary> The SetExtensionValidUntil property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetExtensionValidUntil".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SetExtensionValidUntil
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetExtensionValidUntil, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetExtensionValidUntil, value); }
		}

		/// <summary> The SetId property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetId, value); }
		}

		/// <summary> The SetIsExtensionApproved property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetIsExtensionApproved".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SetIsExtensionApproved
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetIsExtensionApproved, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetIsExtensionApproved, value); }
		}

		/// <summary> The SetIsRankTemporary property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetIsRankTemporary".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SetIsRankTemporary
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetIsRankTemporary, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetIsRankTemporary, value); }
		}

		/// <summary> The SetJobCode property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetJobCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetJobCode
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetJobCode, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetJobCode, value); }
		}

		/// <summary> The SetTorvalixMissingRemarkedBy property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetTorvalixMissingRemarkedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetTorvalixMissingRemarkedBy
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarkedBy, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarkedBy, value); }
		}

		/// <summary> The SetTorvalixMissingRemarkedOn property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetTorvalixMissingRemarkedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SetTorvalixMissingRemarkedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarkedOn, false); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarkedOn, value); }
		}

		/// <summary> The SetTorvalixMissingRemarks property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SetTorvalixMissingRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetTorvalixMissingRemarks
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarks, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SetTorvalixMissingRemarks, value); }
		}

		/// <summary> The SgtIdSignOn property of the Entity CrewServiceDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewServiceDetailExtension"."SgtIdSignOn".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SgtIdSignOn
		{
			get { return (System.String)GetValue((int)CrewServiceDetailExtensionFieldIndex.SgtIdSignOn, true); }
			set	{ SetValue((int)CrewServiceDetailExtensionFieldIndex.SgtIdSignOn, value); }
		}






		/// <summary> Gets / sets related entity of type 'CloudDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CloudDocumentEntity CloudDocument
		{
			get { return _cloudDocument; }
			set { if(IsDeserializing) { SetupSyncCloudDocument(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "CloudDocument", _cloudDocument, true);}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set { if(IsDeserializing) { SetupSyncCompany(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "Company", _company, true);}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewCostCentreEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewCostCentreEntity CrewCostCentre
		{
			get { return _crewCostCentre; }
			set { if(IsDeserializing) { SetupSyncCrewCostCentre(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "CrewCostCentre", _crewCostCentre, true);}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set { if(IsDeserializing) { SetupSyncCrewPool(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "CrewPool", _crewPool, true);}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set { if(IsDeserializing) { SetupSyncCrewServiceDetail(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "CrewServiceDetail", _crewServiceDetail, true);}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewSignOffTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewSignOffTypeEntity CrewSignOffType
		{
			get { return _crewSignOffType; }
			set { if(IsDeserializing) { SetupSyncCrewSignOffType(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "CrewSignOffType", _crewSignOffType, true);}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLPeriodEntity PRLPeriod
		{
			get { return _pRLPeriod; }
			set { if(IsDeserializing) { SetupSyncPRLPeriod(value);} else {
								SetSingleRelatedEntityNavigator(value, "CrewServiceDetailExtensions", "PRLPeriod", _pRLPeriod, true);}
			}
		}






	
#endregion

#region Custom Entity code

		/// <summary>The inheritance hierarchy type this entity type is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether the entity this entity is mapped on is a subtype (TypedView/TypedList/Entity) in an abstract or concrete
		/// inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary>Indicates which value represents this Entity Type in the inheritance hierarchy this Entity is in. 
		/// This value can differ per point in the hierarchy . This value represents the raw entity type number as specified in the .NET generated code.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity; } }

		/// <summary>Method which is called when this entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region Validation

		/// <summary>Occurs when entity validation result changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this entity is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				if (_isValid == value)
				{
					return;
				}
				
				_isValid = value;

				// Notify about changed status
				if (ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the this entity.
		/// </summary>
		/// <returns>True if entity passed validation otherwise false</returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var error = validationRule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(validationRule.Key, error, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}
		#endregion
		
		/// <summary>
		/// Section holding all the defined fieldname properties to be used in type-safe commands.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CloudDocument="CloudDocument";
			public static readonly string Company="Company";
			public static readonly string CrewCostCentre="CrewCostCentre";
			public static readonly string CrewPool="CrewPool";
			public static readonly string CrewServiceDetail="CrewServiceDetail";
			public static readonly string CrewSignOffType="CrewSignOffType";
			public static readonly string PRLPeriod="PRLPeriod";
		}
	
		private void SetAuditFields()
		{
			var userContextService = ServiceLocator.Current.GetInstance<IContextUserService>();

			string[] fields = this.Fields.GetFieldNames();


			foreach (string fieldName in fields)
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userContextService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
					
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContextService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userContextService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Declare property only for current generation. It allows to set a generic method
		/// that will be called when one needs to bypass the auto filling of audit fields (usefull for migration)
		/// </summary>
		public bool ByPassAutoAuditing { get; set;} 
		

		/// <summary>
		/// method which permits to perform custom action
		/// before the entity is saved to the persistent storage.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			
			
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (this.IsNew)
			{
				var pkFields = this.PrimaryKeyFields;
				if (pkFields.Count == 1)
				{
					if (pkFields[0].DataType == typeof(string))
					{
						if (pkFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								pkFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
#endregion


		}
}
