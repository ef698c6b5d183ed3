using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewDocumentArchived'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewDocumentArchivedEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CountryEntity _country;
		private CrewAddressEntity _crewAddress;
		private CrewDocumentStatusEntity _crewDocumentStatu;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid = false;

		#endregion
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// A non mapped field which has been added to the entity which appears in the results
		/// </summary>
		public int NoOfAttachments { get; set; }

		/// <summary>
		/// Without entity's complex type
		/// </summary>
		public void SetPropertiesFromCrewDocumentEntity(CrewDocumentEntity crewDocumentEntity)
		{
			this.CrdId = crewDocumentEntity.CrdId;
			this.CrwId = crewDocumentEntity.CrwId;
			this.DocId = crewDocumentEntity.DocId;
			this.DstId = crewDocumentEntity.DstId;
			this.CrdNumber = crewDocumentEntity.CrdNumber;
			this.CrdCountry = crewDocumentEntity.CrdCountry;
			this.CrdIssued = crewDocumentEntity.CrdIssued;
			this.CrdExpiry = crewDocumentEntity.CrdExpiry;
			this.CrdRevalid = crewDocumentEntity.CrdRevalid;
			this.CrdCancelled = crewDocumentEntity.CrdCancelled;
			this.CrdComments = crewDocumentEntity.CrdComments;
			this.CrdApprovedBy = crewDocumentEntity.CrdApprovedBy;
			this.CrdPlace = crewDocumentEntity.CrdPlace;
			this.CrdStatus = crewDocumentEntity.CrdStatus;
			this.CrdSupersededBy = crewDocumentEntity.CrdSupersededBy;
			this.CrdIsPrimaryDocument = crewDocumentEntity.CrdIsPrimaryDocument;
			this.Rowguid = crewDocumentEntity.Rowguid;
			this.CadId = crewDocumentEntity.CadId;
			this.CdaId = crewDocumentEntity.CdaId;
			this.CrdCost = crewDocumentEntity.CrdCost;
			this.CrdCostCurrency = crewDocumentEntity.CrdCostCurrency;
			this.CrdExpenses = crewDocumentEntity.CrdExpenses;
			this.CrdExpensesCurrency = crewDocumentEntity.CrdExpensesCurrency;
			this.CrdExternalProvided = crewDocumentEntity.CrdExternalProvided;
			this.CrdClientCosting = crewDocumentEntity.CrdClientCosting;
			this.VesId = crewDocumentEntity.VesId;
			this.CrdAddFinancialData = crewDocumentEntity.CrdAddFinancialData;
			this.TevId = crewDocumentEntity.TevId;
			this.CrdReviewedBy = crewDocumentEntity.CrdReviewedBy;
			this.CrdReviewedOn = crewDocumentEntity.CrdReviewedOn;
			this.CrdCreatedBy = crewDocumentEntity.CrdCreatedBy;
			this.CrdCreatedOn = crewDocumentEntity.CrdCreatedOn;
		}

		static CrewDocumentArchivedEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the<see cref="CrewDocumentArchivedEntity"/>class.
		/// </summary>
		public CrewDocumentArchivedEntity():base("CrewDocumentArchivedEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>
		/// Initializes a new instance of the<see cref="CrewDocumentArchivedEntity"/>class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity, can be null</param>
		public CrewDocumentArchivedEntity(IEntityFields2 fields):base("CrewDocumentArchivedEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewDocumentArchivedEntity"/>class using a IValidator instance.
		/// </summary>
		/// <param name="validator">Validator instance which will be used to validate entity</param>
		public CrewDocumentArchivedEntity(IValidator validator):base("CrewDocumentArchivedEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewDocumentArchivedEntity"/>class using the specified PK.
		/// </summary>
		/// <param name="crdId">PK value for CrewDocumentArchived which data should be fetched into this CrewDocumentArchived object</param>
		public CrewDocumentArchivedEntity(System.String crdId):base("CrewDocumentArchivedEntity")
		{
			InitClassEmpty(null, null);
			this.CrdId = crdId;
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewDocumentArchivedEntity"/>class using the specified PK.
		/// </summary>
		/// <param name="crdId">PK value for CrewDocumentArchived which data should be fetched into this CrewDocumentArchived object</param>
		/// <param name="validator">Validator instance which will be used to validate entity</param>
		public CrewDocumentArchivedEntity(System.String crdId, IValidator validator):base("CrewDocumentArchivedEntity")
		{
			InitClassEmpty(validator, null);
			this.CrdId = crdId;
		}		
		
		/// <summary>
		/// Private CTor for deserialization support - server side only
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocumentArchivedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
#if !CF				
			_validationRules = new Dictionary<string, Func<string>>();
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAddress = (CrewAddressEntity)info.GetValue("_crewAddress", typeof(CrewAddressEntity));
				if(_crewAddress!=null)
				{
					_crewAddress.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentStatu = (CrewDocumentStatusEntity)info.GetValue("_crewDocumentStatu", typeof(CrewDocumentStatusEntity));
				if(_crewDocumentStatu!=null)
				{
					_crewDocumentStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}

		/// <summary>
		/// Performs the desync setup when a FK field changed whose id is passed.<br/>
		/// It will desync the entity this entity references through the FK field with the passed id, so a new related
		/// entity can be related through that field. 
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewDocumentArchivedFieldIndex)fieldIndex)
			{

				case CrewDocumentArchivedFieldIndex.CadId:
					DesetupSyncCrewAddress(true, false);
					break;
				case CrewDocumentArchivedFieldIndex.CrdCountry:
					DesetupSyncCountry(true, false);
					break;
				case CrewDocumentArchivedFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewDocumentArchivedFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewDocumentArchivedFieldIndex.DstId:
					DesetupSyncCrewDocumentStatu(true, false);
					break;
			default:
				// make base class see if it has to do something, otherwise it's a normal field so ignore it.
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
			}
		}

		/// <summary>
		/// Sets the related property with the passed in name to the passed in entity instance. Used by prefetch path logic.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{

				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewAddress":
					this.CrewAddress = (CrewAddressEntity)entity;
					break;
				case "CrewDocumentStatu":
					this.CrewDocumentStatu = (CrewDocumentStatusEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					// try if baseclass knows it
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations collection for the specified related entity.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection that composes all the relations the fieldname is part of</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Gets the relations collection for the specified related entity.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection that composes all the relations the fieldname is part of</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCrdCountry);
					break;
				case "CrewAddress":
					toReturn.Add(Relations.CrewAddressEntityUsingCadId);
					break;
				case "CrewDocumentStatu":
					toReturn.Add(Relations.CrewDocumentStatusEntityUsingDstId);
					break;
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
 				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this entity has any mandatory to save bidirectional OneWay relations set up which have not been set yet.</summary>
		/// <param name="propertyName">Name of the property which contains the property, or null if all properties have to be checked.</param>
		/// <returns><b>true</b> if there are mandatory to save bidirectional OneWay relations which were not set yet, <b>false</b> otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInvalidRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfInvalidRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}

			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if the fieldName is "Customer", FieldInfoProviderSingleton.GetInstance() will set the reference to the Customer property
		/// in entity related to this entity by the relation specified with fieldName. Uses late binding (reflection)</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to traverse.</param>
		/// <remarks>Only usable for 1:1 or M:1 relations</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewAddress":
					SetupSyncCrewAddress(relatedEntity);
					break;
				case "CrewDocumentStatu":
					SetupSyncCrewDocumentStatu(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property which maps to the passed in field name. Reverses the actions taken by SetRelatedEntity</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity for fieldname</param>
		/// <param name="fieldName">Name of field mapped onto the relation to traverse.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call on the entity related to this entity (through fieldName) the method to remove itself (it's PK value) from that entity. Only usable for FieldName properties which represent 1:1 / 1:m relations. If false it won't do this, which will lead to FK out of sync situations if not used properly.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewAddress":
					DesetupSyncCrewAddress(false, true);
					break;
				case "CrewDocumentStatu":
					DesetupSyncCrewDocumentStatu(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines which entity properties are dependent on the entity type passed, and fills a list with these properties.</summary>
		/// <param name="dependingRelatedEntities">List of depending entities (entities for which this property should be set before a save action for this entity started)</param>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines which entity properties are dependent on this entity, and fills a list with these properties.</summary>
		/// <param name="dependentRelatedEntities">List of depending entities (entities which have to be set after a save action for this entity)</param>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewAddress!=null)
			{
				toReturn.Add(_crewAddress);
			}
			if(_crewDocumentStatu!=null)
			{
				toReturn.Add(_crewDocumentStatu);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}
		/// <summary>Determines which entity collections are member of this entity, and fills a list with them.</summary>
		/// <param name="collectionsQueue">List of member entity collections</param>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
#if !CF
		/// <summary>
		/// Will be called from the GetObjectData method to let this Entity instance serialize its own data. The target instance for the SerializationInfo is supplied by the calling GetObjectData().
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewAddress", (!this.MarkedForDeletion?_crewAddress:null));
				info.AddValue("_crewDocumentStatu", (!this.MarkedForDeletion?_crewDocumentStatu:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));

			}
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Constructs a filter instance, directed on database field 'CrwId'. </summary>
		/// <returns>Ready to use IPredicateExpression. </returns>
		public IPredicateExpression ConstructFilterForUCCrwId() 
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(CrewDocumentArchivedFields.CrwId == this.Fields.GetCurrentValue((int)CrewDocumentArchivedFieldIndex.CrwId));
			return filter;
		}

		/// <summary>Gets all relations of the CrewDocumentArchivedEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocumentArchivedRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		///  to fetch the requested RelatedEntity for this entity</summary>		
		/// <returns> Empty IRelationPredicateBucket if the property RelatedEntity is not settable for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId,null, ComparisonOperator.Equal, this.CrdCountry));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		///  to fetch the requested RelatedEntity for this entity</summary>		
		/// <returns> Empty IRelationPredicateBucket if the property RelatedEntity is not settable for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAddress()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAddressFields.CadId,null, ComparisonOperator.Equal, this.CadId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		///  to fetch the requested RelatedEntity for this entity</summary>		
		/// <returns> Empty IRelationPredicateBucket if the property RelatedEntity is not settable for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentStatusFields.DstId,null, ComparisonOperator.Equal, this.DstId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		///  to fetch the requested RelatedEntity for this entity</summary>		
		/// <returns> Empty IRelationPredicateBucket if the property RelatedEntity is not settable for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId,null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		///  to fetch the requested RelatedEntity for this entity</summary>		
		/// <returns> Empty IRelationPredicateBucket if the property RelatedEntity is not settable for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId,null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentArchivedEntityFactory));
		}

		/// <summary>Determines which entity collections are member of this entity, and puts them onto the queue.</summary>
		/// <param name="collectionsQueue">Queue with member entity collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all the member collections and puts them onto the queue passed in</summary>
		/// <param name="collectionsQueue">Queue which will receive the entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if  has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Creates new collections dynamically, which are member on this instance. This applies to incrementally fetched collections, but those are also
		/// sometimes empty, so we would otherwise not know of their existence. 
		/// The collections are put onto the Queue so the caller can make the right EntityCollection instance subclass. </summary>
		/// <param name="collectionsQueue">Queue instance to put new EntityCollection instances into.</param>
		/// <param name="requiredQueue">Queue instance to put bool instances into: a flag for every EntityCollection instance which has to be incrementally fetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Creates the dictionary containing the related entities, with the name of the related property as key.</summary>
		/// <returns>Dictionary with the name of the related property as key and the related entity as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewAddress", _crewAddress);
			toReturn.Add("CrewDocumentStatu", _crewDocumentStatu);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdAddFinancialData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdClientCosting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCostCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpenses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpensesCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExternalProvided", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExternalProvider", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdIsPrimaryDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdIssued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdRevalid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdReviewedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdReviewedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdSupersededBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TevId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CountryEntityUsingCrdCountryStatic, true, signalRelatedEntity, "CrewDocumentArchived", resetFKFields, new int[] { (int)CrewDocumentArchivedFieldIndex.CrdCountry } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CountryEntityUsingCrdCountryStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _country.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAddress</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAddress(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAddress, new PropertyChangedEventHandler( OnCrewAddressPropertyChanged ), "CrewAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewAddressEntityUsingCadIdStatic, true, signalRelatedEntity, "CrewDocumentArchiveds", resetFKFields, new int[] { (int)CrewDocumentArchivedFieldIndex.CadId } );
			_crewAddress = null;
		}
		
		/// <summary> setups the sync logic for member _crewAddress</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAddress(IEntityCore relatedEntity)
		{
			if(_crewAddress==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewAddress(true, true);
			_crewAddress = (CrewAddressEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAddress, new PropertyChangedEventHandler( OnCrewAddressPropertyChanged ), "CrewAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewAddressEntityUsingCadIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewAddress.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewAddressPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}

		/// <summary> Removes the sync logic for member _crewDocumentStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, signalRelatedEntity, "CrewDocumentArchiveds", resetFKFields, new int[] { (int)CrewDocumentArchivedFieldIndex.DstId } );
			_crewDocumentStatu = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocumentStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentStatu(IEntityCore relatedEntity)
		{
			if(_crewDocumentStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewDocumentStatu(true, true);
			_crewDocumentStatu = (CrewDocumentStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewDocumentStatu.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewDocumentStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewDocumentArchiveds", resetFKFields, new int[] { (int)CrewDocumentArchivedFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewDocumentType(true, true);
			_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewDocumentType.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewDocumentArchived", resetFKFields, new int[] { (int)CrewDocumentArchivedFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentArchivedRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewPersonalDetail.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
					default:
						break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDocumentArchivedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

		
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocumentArchivedRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocumentArchivedRelations(); }
		}
		/// <summary> Hashtable with custom properties for this entity-type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CountryEntity' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities to prefetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAddressEntity' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities to prefetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAddress { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAddressEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAddress")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAddressEntity, 0, null, null, null, null, "CrewAddress", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentStatusEntity' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities to prefetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentStatu { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, 0, null, null, null, null, "CrewDocumentStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentTypeEntity' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities to prefetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailEntity' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities to prefetch.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Hashtable with custom properties for this entity-type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Hashtable with custom properties for the fields of this entity-type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Hashtable with custom properties for the fields of this entity-type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}



		/// <summary> The CadId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CadId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CadId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CadId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CadId, value); }
		}
			

		/// <summary> The CdaId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CdaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String CdaId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CdaId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CdaId, value); }
		}
			

		/// <summary> The CrdAddFinancialData property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdAddFinancialData".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Boolean> CrdAddFinancialData
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdAddFinancialData, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdAddFinancialData, value); }
		}
			

		/// <summary> The CrdApprovedBy property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdApprovedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdApprovedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdApprovedBy, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdApprovedBy, value); }
		}
			

		/// <summary> The CrdCancelled property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdCancelled".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Byte CrdCancelled
		{
			get { return (System.Byte)GetValue((int)CrewDocumentArchivedFieldIndex.CrdCancelled, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdCancelled, value); }
		}
			

		/// <summary> The CrdClientCosting property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdClientCosting".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdClientCosting
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdClientCosting, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdClientCosting, value); }
		}
			

		/// <summary> The CrdComments property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdComments".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdComments
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdComments, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdComments, value); }
		}
			

		/// <summary> The CrdCost property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdCost".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Double> CrdCost
		{
			get { return (Nullable<System.Double>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdCost, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdCost, value); }
		}
			

		/// <summary> The CrdCostCurrency property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdCostCurrency".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdCostCurrency
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdCostCurrency, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdCostCurrency, value); }
		}
			

		/// <summary> The CrdCountry property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdCountry".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 9, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdCountry
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdCountry, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdCountry, value); }
		}
			

		/// <summary> The CrdCreatedBy property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdCreatedBy, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdCreatedBy, value); }
		}
			

		/// <summary> The CrdCreatedOn property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> CrdCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdCreatedOn, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdCreatedOn, value); }
		}
			

		/// <summary> The CrdExpenses property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdExpenses".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Double> CrdExpenses
		{
			get { return (Nullable<System.Double>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdExpenses, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdExpenses, value); }
		}
			

		/// <summary> The CrdExpensesCurrency property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdExpensesCurrency".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdExpensesCurrency
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdExpensesCurrency, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdExpensesCurrency, value); }
		}
			

		/// <summary> The CrdExpiry property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdExpiry".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> CrdExpiry
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdExpiry, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdExpiry, value); }
		}
			

		/// <summary> The CrdExternalProvided property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdExternalProvided".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Boolean> CrdExternalProvided
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdExternalProvided, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdExternalProvided, value); }
		}
			

		/// <summary> The CrdExternalProvider property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdExternalProvider".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdExternalProvider
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdExternalProvider, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdExternalProvider, value); }
		}
			

		/// <summary> The CrdId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdId, value); }
		}
			

		/// <summary> The CrdIsPrimaryDocument property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdIsPrimaryDocument".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Boolean CrdIsPrimaryDocument
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentArchivedFieldIndex.CrdIsPrimaryDocument, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdIsPrimaryDocument, value); }
		}
			

		/// <summary> The CrdIssued property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdIssued".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> CrdIssued
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdIssued, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdIssued, value); }
		}
			

		/// <summary> The CrdNumber property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdNumber
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdNumber, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdNumber, value); }
		}
			

		/// <summary> The CrdPlace property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdPlace".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdPlace
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdPlace, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdPlace, value); }
		}
			

		/// <summary> The CrdRevalid property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdRevalid".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> CrdRevalid
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdRevalid, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdRevalid, value); }
		}
			

		/// <summary> The CrdReviewedBy property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdReviewedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdReviewedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdReviewedBy, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdReviewedBy, value); }
		}
			

		/// <summary> The CrdReviewedOn property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdReviewedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> CrdReviewedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdReviewedOn, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdReviewedOn, value); }
		}
			

		/// <summary> The CrdStatus property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdStatus".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdStatus
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdStatus, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdStatus, value); }
		}
			

		/// <summary> The CrdSupersededBy property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdSupersededBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdSupersededBy
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdSupersededBy, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdSupersededBy, value); }
		}
			

		/// <summary> The CrdUpdatedBy property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrdUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrdUpdatedBy, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdUpdatedBy, value); }
		}
			

		/// <summary> The CrdUpdatedOn property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> CrdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewDocumentArchivedFieldIndex.CrdUpdatedOn, false); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrdUpdatedOn, value); }
		}
			

		/// <summary> The CrwId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.CrwId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.CrwId, value); }
		}
			

		/// <summary> The DocId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."DocId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.DocId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.DocId, value); }
		}
			

		/// <summary> The DstId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."DstId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 13, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DstId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.DstId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.DstId, value); }
		}
			

		/// <summary> The Rowguid property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDocumentArchivedFieldIndex.Rowguid, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.Rowguid, value); }
		}
			

		/// <summary> The TevId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."TevId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String TevId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.TevId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.TevId, value); }
		}
			

		/// <summary> The VesId property of the Entity CrewDocumentArchived<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentArchived"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewDocumentArchivedFieldIndex.VesId, true); }		
			set	{ SetValue((int)CrewDocumentArchivedFieldIndex.VesId, value); }
		}
			



		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Forces loading of related entity on read access on a lazy loaded entity: if the relation property is marked as LazyLoad in the dbms adapter project
		/// and this property is read and currently isn't set, a fetch is performed in an own execution context.<br/></summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get
			{
				return _country;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentArchived", "Country", _country, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewAddressEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Forces loading of related entity on read access on a lazy loaded entity: if the relation property is marked as LazyLoad in the dbms adapter project
		/// and this property is read and currently isn't set, a fetch is performed in an own execution context.<br/></summary>
		[Browsable(false)]
		public virtual CrewAddressEntity CrewAddress
		{
			get
			{
				return _crewAddress;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewAddress(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentArchiveds", "CrewAddress", _crewAddress, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewDocumentStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Forces loading of related entity on read access on a lazy loaded entity: if the relation property is marked as LazyLoad in the dbms adapter project
		/// and this property is read and currently isn't set, a fetch is performed in an own execution context.<br/></summary>
		[Browsable(false)]
		public virtual CrewDocumentStatusEntity CrewDocumentStatu
		{
			get
			{
				return _crewDocumentStatu;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentArchiveds", "CrewDocumentStatu", _crewDocumentStatu, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Forces loading of related entity on read access on a lazy loaded entity: if the relation property is marked as LazyLoad in the dbms adapter project
		/// and this property is read and currently isn't set, a fetch is performed in an own execution context.<br/></summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get
			{
				return _crewDocumentType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentArchiveds", "CrewDocumentType", _crewDocumentType, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>
		/// Forces loading of related entity on read access on a lazy loaded entity: if the relation property is marked as LazyLoad in the dbms adapter project
		/// and this property is read and currently isn't set, a fetch is performed in an own execution context.<br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
					CallSetRelatedEntityDuringDeserialization(value, "CrewDocumentArchived");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_crewPersonalDetail != null);
						DesetupSyncCrewPersonalDetail(true, true);
						if (raisePropertyChanged)
						{
							OnPropertyChanged("CrewPersonalDetail");
						}
					}
					else
					{
						if(_crewPersonalDetail != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewDocumentArchived");
							SetupSyncCrewPersonalDetail(value);
						}
					}
				}
			}
		}

		
		/// <summary> Returns an indication whether the entity of this type is in a hierarchy of entities, or this type is standalone</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the TypeDiscriminator field for this instance. If the value is null, null is returned</summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity; }
		}

	#region Custom Entity code

		/// <summary>
		/// Method exposed primarily for testing purpose to manually execute the OnInitialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
    
		#region Validation
		/// <summary>
		/// Event raised when validation state has been changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets / sets whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{ 
			get
			{
				return _isValid;
			}
			set
			{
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

		/// <summary>
		/// Runs all validation rules and returns whether the entity is valid
		/// </summary>
		public bool ValidateThis()
		{
			// Validate all properties throughh all the rules
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				string result = item.Value();

				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Audit Fields

		private void SetAuditFields()
		{
			var contextUserService = 
				ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Created By and Created On should only defaulted when this is a new entity
					if (fieldName.EndsWith("CreatedBy"))
					{
						// Only apply the value if we have a current user
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;

				}

				// Updated By and Updated On logic is used for both new and existing entities
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Only apply the value if we have a current user
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Update Audit fields but skip during testing when this is not set
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validate entity before persisting
			if (!ValidateThis())
			{
				var message = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorField in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(errorField.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + message, this);
			}

			if (IsNew)
			{
				// If the Primary Key contains only a single field and the field is a string
				// then generate the primary key via the IPrimaryKeyGenerator service	
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Check if the Primary Key field is one of the default EvraTo standard identifiers
							// such as UsrId or PrtId which instruct the server to create a Primary Key using the system
							// default alphanumeric key algo. 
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

		#region Validation / Setting of Errors

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Nested type: MemberNames

		public static class MemberNames {
			public static readonly string Country = "Country";
			public static readonly string CrewAddress = "CrewAddress";
			public static readonly string CrewDocumentStatu = "CrewDocumentStatu";
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}
		#endregion

	#endregion
}
}
