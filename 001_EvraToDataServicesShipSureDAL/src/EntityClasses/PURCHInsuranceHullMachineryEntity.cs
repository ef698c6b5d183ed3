using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PURCHInsuranceHullMachinery'.<br/><br/></summary>
	[Serializable]
	public class PURCHInsuranceHullMachineryEntity : CommonEntityBase

		{
		private CompanyEntity _companyHMLead;
		private CompanyEntity _companyIVLead;
		private CompanyEntity _companyLOHLead;
		private CompanyEntity _companyReInsured;
		private CompanyEntity _companyWarLead;
		private PURCHVesselInsuranceEntity _pURCHVesselInsurance;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors



		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PURCHInsuranceHullMachineryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rule key is the field name the error is attached to; a rule returns null or empty for
		/// valid and a message otherwise. The deserialization constructor recreates this as an
		/// empty dictionary, so rules are not carried across serialization.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public PURCHInsuranceHullMachineryEntity() : base("PURCHInsuranceHullMachineryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PURCHInsuranceHullMachineryEntity(IEntityFields2 fields) : base("PURCHInsuranceHullMachineryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PURCHInsuranceHullMachineryEntity</param>
		public PURCHInsuranceHullMachineryEntity(IValidator validator) : base("PURCHInsuranceHullMachineryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="phmId">PK value for PURCHInsuranceHullMachinery which data should be fetched into this PURCHInsuranceHullMachinery object</param>
		public PURCHInsuranceHullMachineryEntity(System.String phmId) : base("PURCHInsuranceHullMachineryEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only places it in the fields; no fetch happens here, and the entity
			// stays new until loaded.
			this.PhmId = phmId;
		}

		/// <summary>CTor</summary>
		/// <param name="phmId">PK value for PURCHInsuranceHullMachinery which data should be fetched into this PURCHInsuranceHullMachinery object</param>
		/// <param name="validator">The custom validator object for this PURCHInsuranceHullMachineryEntity</param>
		public PURCHInsuranceHullMachineryEntity(System.String phmId, IValidator validator) : base("PURCHInsuranceHullMachineryEntity")
		{
			InitClassEmpty(validator, null);
			this.PhmId = phmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHInsuranceHullMachineryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor path only if it is written
			// explicitly, so the dictionary is assigned here to keep ValidateThis from hitting
			// null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast optimization the related entities are not written by GetObjectData, so they
			// are not read back here either; the two methods must stay in step on field names and
			// condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_companyHMLead = (CompanyEntity)info.GetValue("_companyHMLead", typeof(CompanyEntity));
				if(_companyHMLead!=null)
				{
					// Re-attaches the save notification that is not serialized, so this entity
					// still learns when a deserialized related entity is saved.
					_companyHMLead.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyIVLead = (CompanyEntity)info.GetValue("_companyIVLead", typeof(CompanyEntity));
				if(_companyIVLead!=null)
				{
					_companyIVLead.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyLOHLead = (CompanyEntity)info.GetValue("_companyLOHLead", typeof(CompanyEntity));
				if(_companyLOHLead!=null)
				{
					_companyLOHLead.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyReInsured = (CompanyEntity)info.GetValue("_companyReInsured", typeof(CompanyEntity));
				if(_companyReInsured!=null)
				{
					_companyReInsured.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyWarLead = (CompanyEntity)info.GetValue("_companyWarLead", typeof(CompanyEntity));
				if(_companyWarLead!=null)
				{
					_companyWarLead.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pURCHVesselInsurance = (PURCHVesselInsuranceEntity)info.GetValue("_pURCHVesselInsurance", typeof(PURCHVesselInsuranceEntity));
				if(_pURCHVesselInsurance!=null)
				{
					_pURCHVesselInsurance.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all related entities are restored, since it fixes up the field
				// state of the whole deserialized graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. This method will determine which related entity has to be desynced as a result of the FK field change and will desync that entity</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to one foreign key field detaches only the matching related entity, without
			// resetting the key that was just set; other fields fall through to the base.
			switch((PURCHInsuranceHullMachineryFieldIndex)fieldIndex)
			{
				case PURCHInsuranceHullMachineryFieldIndex.CmpIdHmlead:
					DesetupSyncCompanyHMLead(true, false);
					break;
				case PURCHInsuranceHullMachineryFieldIndex.CmpIdIvlead:
					DesetupSyncCompanyIVLead(true, false);
					break;
				case PURCHInsuranceHullMachineryFieldIndex.CmpIdLoHlead:
					DesetupSyncCompanyLOHLead(true, false);
					break;
				case PURCHInsuranceHullMachineryFieldIndex.CmpIdReInsured:
					DesetupSyncCompanyReInsured(true, false);
					break;
				case PURCHInsuranceHullMachineryFieldIndex.CmpIdWarLead:
					DesetupSyncCompanyWarLead(true, false);
					break;
				case PURCHInsuranceHullMachineryFieldIndex.PviId:
					DesetupSyncPURCHVesselInsurance(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CompanyHMLead":
					CompanyHMLead = (CompanyEntity)entity;
					break;
				case "CompanyIVLead":
					CompanyIVLead = (CompanyEntity)entity;
					break;
				case "CompanyLOHLead":
					CompanyLOHLead = (CompanyEntity)entity;
					break;
				case "CompanyReInsured":
					CompanyReInsured = (CompanyEntity)entity;
					break;
				case "CompanyWarLead":
					CompanyWarLead = (CompanyEntity)entity;
					break;
				case "PURCHVesselInsurance":
					PURCHVesselInsurance = (PURCHVesselInsuranceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations this entity has for the field specified</summary>
		/// <param name="fieldName">Name of the field of the relatedEntity which nameds how this entity is related to the field specified in relatedEntity</param>
		/// <returns>The relation object to use for related entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified</summary>
		/// <param name="fieldName">Name of the field of the relatedEntity which nameds how this entity is related to the field specified in relatedEntity</param>
		/// <returns>The relation object to use for related entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturnCollection = new RelationCollection();
			switch(fieldName)
			{
				// Each navigator name maps to exactly one relation; an unknown name yields an
				// empty collection, so the prefetch path getters that index [0] would throw for an
				// unknown name.
				case "CompanyHMLead":
					toReturnCollection.Add(Relations.CompanyEntityUsingCmpIdHmlead);
					break;
				case "CompanyIVLead":
					toReturnCollection.Add(Relations.CompanyEntityUsingCmpIdIvlead);
					break;
				case "CompanyLOHLead":
					toReturnCollection.Add(Relations.CompanyEntityUsingCmpIdLoHlead);
					break;
				case "CompanyReInsured":
					toReturnCollection.Add(Relations.CompanyEntityUsingCmpIdReInsured);
					break;
				case "CompanyWarLead":
					toReturnCollection.Add(Relations.CompanyEntityUsingCmpIdWarLead);
					break;
				case "PURCHVesselInsurance":
					toReturnCollection.Add(Relations.PURCHVesselInsuranceEntityUsingPviId);
					break;
				default:
					break;
			}
			return toReturnCollection;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation mapped as a one-sided relation</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// In case of OneToOne relations, the new related entity will be set as new parent of this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to set the relation for. If left empty/null, it will determine itself (loop) which field to use for this relation. As this can lead to ambiguity
		///  in some cases, it's best to supply the field name.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyHMLead":
					SetupSyncCompanyHMLead(relatedEntity);
					break;
				case "CompanyIVLead":
					SetupSyncCompanyIVLead(relatedEntity);
					break;
				case "CompanyLOHLead":
					SetupSyncCompanyLOHLead(relatedEntity);
					break;
				case "CompanyReInsured":
					SetupSyncCompanyReInsured(relatedEntity);
					break;
				case "CompanyWarLead":
					SetupSyncCompanyWarLead(relatedEntity);
					break;
				case "PURCHVesselInsurance":
					SetupSyncPURCHVesselInsurance(relatedEntity);
					break;
				default:
					break;
			}			
		}

		/// <summary>Unsets the related entity for the relation name specified. If the relation is 1:1 it will set the property of the entity related to null. 
		/// If the relation isn't a 1:1 relation it will remove the entity from the related entity collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the relation to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CompanyHMLead":
					DesetupSyncCompanyHMLead(false, true);
					break;
				case "CompanyIVLead":
					DesetupSyncCompanyIVLead(false, true);
					break;
				case "CompanyLOHLead":
					DesetupSyncCompanyLOHLead(false, true);
					break;
				case "CompanyReInsured":
					DesetupSyncCompanyReInsured(false, true);
					break;
				case "CompanyWarLead":
					DesetupSyncCompanyWarLead(false, true);
					break;
				case "PURCHVesselInsurance":
					DesetupSyncPURCHVesselInsurance(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has dependent entities which depend on it through non-optional referential constraints. Dependent entities should always be deleted first,
		/// otherwise a ORM exception will be thrown because a referential constraint would be broken.</summary>
		/// <returns>true if there are depending entities and the referential constraints are non-optional, false otherwise</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a required constraint, so the list is always
			// empty and it can be deleted without deleting others first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Determines whether this entity has dependent entities which depend on it through optional or non-optional referential constraints. Dependent entities should always be deleted first,
		/// otherwise a ORM exception will be thrown because a referential constraint would be broken.</summary>
		/// <returns>true if there are depending entities, false otherwise</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All six related entities are parents on the one side of m:1 relations; each one that
			// is set is returned so it is saved before this entity and its key is available for
			// the foreign key.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_companyHMLead!=null)
			{
				toReturn.Add(_companyHMLead);
			}
			if(_companyIVLead!=null)
			{
				toReturn.Add(_companyIVLead);
			}
			if(_companyLOHLead!=null)
			{
				toReturn.Add(_companyLOHLead);
			}
			if(_companyReInsured!=null)
			{
				toReturn.Add(_companyReInsured);
			}
			if(_companyWarLead!=null)
			{
				toReturn.Add(_companyWarLead);
			}
			if(_pURCHVesselInsurance!=null)
			{
				toReturn.Add(_pURCHVesselInsurance);
			}

			return toReturn;
		}
 
		/// <summary> Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element. </summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every navigator is listed even when null, so callers see all six names with a null
			// value for unset relations.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CompanyHMLead", _companyHMLead);
			toReturn.Add("CompanyIVLead", _companyIVLead);
			toReturn.Add("CompanyLOHLead", _companyLOHLead);
			toReturn.Add("CompanyReInsured", _companyReInsured);
			toReturn.Add("CompanyWarLead", _companyWarLead);
			toReturn.Add("PURCHVesselInsurance", _pURCHVesselInsurance);

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of the entity collections held by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// receiving side gets no references to them.
				info.AddValue("_companyHMLead", (!this.MarkedForDeletion?_companyHMLead:null));
				info.AddValue("_companyIVLead", (!this.MarkedForDeletion?_companyIVLead:null));
				info.AddValue("_companyLOHLead", (!this.MarkedForDeletion?_companyLOHLead:null));
				info.AddValue("_companyReInsured", (!this.MarkedForDeletion?_companyReInsured:null));
				info.AddValue("_companyWarLead", (!this.MarkedForDeletion?_companyWarLead:null));
				info.AddValue("_pURCHVesselInsurance", (!this.MarkedForDeletion?_pURCHVesselInsurance:null));
			}
			
			// The base call comes last so that the related entity values added above sit alongside
			// the base data in the same SerializationInfo.
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Retrieves all possible entity relations. For internal use only in (de)serialization. 
		/// </summary>
		/// <returns>List with entity relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHInsuranceHullMachineryRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyHMLead()
		{
			// Filters on the foreign key value alone; a null CmpIdHmlead produces a predicate
			// comparing to null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdHmlead));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyIVLead()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdIvlead));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyLOHLead()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdLoHlead));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyReInsured()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdReInsured));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyWarLead()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdWarLead));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PURCHVesselInsurance' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesselInsurance()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesselInsuranceFields.PviId, null, ComparisonOperator.Equal, this.PviId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table so that lookups by field name never miss; a
			// field added to the entity needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdHmlead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdIvlead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdLoHlead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdReInsured", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdWarLead", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmAmd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmCollisionDeductible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmHmamount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmHmamount2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmHmdeductible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmHmriskNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIceDamageDeductible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIceDamagePremium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIceDamagePremium2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIvamount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIvamount2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIvpremium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmIvpremium2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmLoHbasis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmLoHdailyAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmLoHpremium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmLoHriskNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmPrimaryContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmWarAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmWarAmount2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmWarPremium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhmWarPremium2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Related Entity Synchronization
		/// <summary> Removes the sync logic for member _companyHMLead</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyHMLead(bool signalRelatedEntity, bool resetFKFields)
		{
			// The third name passed is the collection on the Company side for this role; the LOH
			// role uses a singular name, unlike the other roles, and it must match the related
			// entity's member exactly.
			this.PerformDesetupSyncRelatedEntity(_companyHMLead, new PropertyChangedEventHandler(OnCompanyHMLeadPropertyChanged), "CompanyHMLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdHmleadStatic, true, signalRelatedEntity, "PURCHInsuranceHullMachineriesHMLead", resetFKFields, new int[] { (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdHmlead });
			// Cleared after the framework call because that call still needs the old instance to
			// unhook handlers and signal it.
			_companyHMLead = null;
		}

		/// <summary> setups the sync logic for member _companyHMLead</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyHMLead(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same instance again is a no-op, while a
			// different instance first fully detaches the old one and resets CmpIdHmlead before
			// attaching.
			if(_companyHMLead!=relatedEntity)
			{
				DesetupSyncCompanyHMLead(true, true);
				_companyHMLead = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_companyHMLead, new PropertyChangedEventHandler(OnCompanyHMLeadPropertyChanged), "CompanyHMLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdHmleadStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyHMLeadPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _companyIVLead</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyIVLead(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_companyIVLead, new PropertyChangedEventHandler(OnCompanyIVLeadPropertyChanged), "CompanyIVLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdIvleadStatic, true, signalRelatedEntity, "PURCHInsuranceHullMachineriesIVLead", resetFKFields, new int[] { (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdIvlead });
			_companyIVLead = null;
		}

		/// <summary> setups the sync logic for member _companyIVLead</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyIVLead(IEntityCore relatedEntity)
		{
			if(_companyIVLead!=relatedEntity)
			{
				DesetupSyncCompanyIVLead(true, true);
				_companyIVLead = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_companyIVLead, new PropertyChangedEventHandler(OnCompanyIVLeadPropertyChanged), "CompanyIVLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdIvleadStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyIVLeadPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _companyLOHLead</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyLOHLead(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_companyLOHLead, new PropertyChangedEventHandler(OnCompanyLOHLeadPropertyChanged), "CompanyLOHLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdLoHleadStatic, true, signalRelatedEntity, "PURCHInsuranceHullMachineryLOHLead", resetFKFields, new int[] { (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdLoHlead });
			_companyLOHLead = null;
		}

		/// <summary> setups the sync logic for member _companyLOHLead</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyLOHLead(IEntityCore relatedEntity)
		{
			if(_companyLOHLead!=relatedEntity)
			{
				DesetupSyncCompanyLOHLead(true, true);
				_companyLOHLead = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_companyLOHLead, new PropertyChangedEventHandler(OnCompanyLOHLeadPropertyChanged), "CompanyLOHLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdLoHleadStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyLOHLeadPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _companyReInsured</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyReInsured(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_companyReInsured, new PropertyChangedEventHandler(OnCompanyReInsuredPropertyChanged), "CompanyReInsured", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdReInsuredStatic, true, signalRelatedEntity, "PURCHInsuranceHullMachineriesReInsured", resetFKFields, new int[] { (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdReInsured });
			_companyReInsured = null;
		}

		/// <summary> setups the sync logic for member _companyReInsured</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyReInsured(IEntityCore relatedEntity)
		{
			if(_companyReInsured!=relatedEntity)
			{
				DesetupSyncCompanyReInsured(true, true);
				_companyReInsured = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_companyReInsured, new PropertyChangedEventHandler(OnCompanyReInsuredPropertyChanged), "CompanyReInsured", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdReInsuredStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyReInsuredPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _companyWarLead</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyWarLead(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_companyWarLead, new PropertyChangedEventHandler(OnCompanyWarLeadPropertyChanged), "CompanyWarLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdWarLeadStatic, true, signalRelatedEntity, "PURCHInsuranceHullMachineriesWarLead", resetFKFields, new int[] { (int)PURCHInsuranceHullMachineryFieldIndex.CmpIdWarLead });
			_companyWarLead = null;
		}

		/// <summary> setups the sync logic for member _companyWarLead</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyWarLead(IEntityCore relatedEntity)
		{
			if(_companyWarLead!=relatedEntity)
			{
				DesetupSyncCompanyWarLead(true, true);
				_companyWarLead = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_companyWarLead, new PropertyChangedEventHandler(OnCompanyWarLeadPropertyChanged), "CompanyWarLead", StaticPURCHInsuranceHullMachineryRelations.CompanyEntityUsingCmpIdWarLeadStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyWarLeadPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _pURCHVesselInsurance</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPURCHVesselInsurance(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pURCHVesselInsurance, new PropertyChangedEventHandler(OnPURCHVesselInsurancePropertyChanged), "PURCHVesselInsurance", StaticPURCHInsuranceHullMachineryRelations.PURCHVesselInsuranceEntityUsingPviIdStatic, true, signalRelatedEntity, "PURCHInsuranceHullMachineries", resetFKFields, new int[] { (int)PURCHInsuranceHullMachineryFieldIndex.PviId });
			_pURCHVesselInsurance = null;
		}

		/// <summary> setups the sync logic for member _pURCHVesselInsurance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPURCHVesselInsurance(IEntityCore relatedEntity)
		{
			if(_pURCHVesselInsurance!=relatedEntity)
			{
				// Detach with signalling and key reset comes before the new assignment, so the
				// previous vessel insurance drops this entity from its collection.
				DesetupSyncPURCHVesselInsurance(true, true);
				_pURCHVesselInsurance = (PURCHVesselInsuranceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pURCHVesselInsurance, new PropertyChangedEventHandler(OnPURCHVesselInsurancePropertyChanged), "PURCHVesselInsurance", StaticPURCHInsuranceHullMachineryRelations.PURCHVesselInsuranceEntityUsingPviIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPURCHVesselInsurancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHInsuranceHullMachineryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only when none is given are fresh empty
			// fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected services and init hooks can use
			// them.
			InitClassMembers();
			OnInitialized();
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PURCHInsuranceHullMachineryRelations Relations { get { return new PURCHInsuranceHullMachineryRelations(); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> Returns a new IPrefetchPathElement object which contains all relations of PURCHInsuranceHullMachineryEntity.CompanyHMLead</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyHMLead
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("CompanyHMLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyHMLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Returns a new IPrefetchPathElement object which contains all relations of PURCHInsuranceHullMachineryEntity.CompanyIVLead</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyIVLead
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("CompanyIVLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyIVLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Returns a new IPrefetchPathElement object which contains all relations of PURCHInsuranceHullMachineryEntity.CompanyLOHLead</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyLOHLead
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("CompanyLOHLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyLOHLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Returns a new IPrefetchPathElement object which contains all relations of PURCHInsuranceHullMachineryEntity.CompanyReInsured</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyReInsured
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("CompanyReInsured")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyReInsured", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Returns a new IPrefetchPathElement object which contains all relations of PURCHInsuranceHullMachineryEntity.CompanyWarLead</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyWarLead
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("CompanyWarLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyWarLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Returns a new IPrefetchPathElement object which contains all relations of PURCHInsuranceHullMachineryEntity.PURCHVesselInsurance</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesselInsurance
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesselInsuranceEntityFactory)))), (IEntityRelation)GetRelationsForField("PURCHVesselInsurance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, 0, null, null, null, null, "PURCHVesselInsurance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property in the Entity class is marked as Browsable(false) to prevent design-time errors.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (the key) a Dictionary with customproperty-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property in the Entity class is marked as Browsable(false) to prevent design-time errors.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> The CmpIdHmlead property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String CmpIdHmlead
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdHmlead, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdHmlead, value); }
		}
		/// <summary> The CmpIdIvlead property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String CmpIdIvlead
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdIvlead, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdIvlead, value); }
		}
		/// <summary> The CmpIdLoHlead property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String CmpIdLoHlead
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdLoHlead, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdLoHlead, value); }
		}
		/// <summary> The CmpIdReInsured property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String CmpIdReInsured
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdReInsured, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdReInsured, value); }
		}
		/// <summary> The CmpIdWarLead property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String CmpIdWarLead
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdWarLead, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.CmpIdWarLead, value); }
		}
		/// <summary> The CurId property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.CurId, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.CurId, value); }
		}
		/// <summary> The PhmAmd property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmAmd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmAmd, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmAmd, value); }
		}
		/// <summary> The PhmCollisionDeductible property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmCollisionDeductible
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmCollisionDeductible, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmCollisionDeductible, value); }
		}
		/// <summary> The PhmCreatedBy property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmCreatedBy, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmCreatedBy, value); }
		}
		/// <summary> The PhmCreatedOn property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.DateTime PhmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmCreatedOn, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmCreatedOn, value); }
		}
		/// <summary> The PhmEndDate property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.DateTime> PhmEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmEndDate, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmEndDate, value); }
		}
		/// <summary> The PhmHmamount property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmHmamount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmamount, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmamount, value); }
		}
		/// <summary> The PhmHmamount2 property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmHmamount2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmamount2, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmamount2, value); }
		}
		/// <summary> The PhmHmdeductible property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmHmdeductible
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmdeductible, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmdeductible, value); }
		}
		/// <summary> The PhmHmriskNo property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmHmriskNo
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmriskNo, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmHmriskNo, value); }
		}
		/// <summary> The PhmIceDamageDeductible property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIceDamageDeductible
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamageDeductible, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamageDeductible, value); }
		}
		/// <summary> The PhmIceDamagePremium property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIceDamagePremium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium, value); }
		}
		/// <summary> The PhmIceDamagePremium2 property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIceDamagePremium2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium2, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIceDamagePremium2, value); }
		}
		/// <summary> The PhmId property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmId
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmId, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmId, value); }
		}
		/// <summary> The PhmIsDeleted property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.Boolean PhmIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIsDeleted, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIsDeleted, value); }
		}
		/// <summary> The PhmIvamount property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIvamount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvamount, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvamount, value); }
		}
		/// <summary> The PhmIvamount2 property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIvamount2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvamount2, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvamount2, value); }
		}
		/// <summary> The PhmIvpremium property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIvpremium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium, value); }
		}
		/// <summary> The PhmIvpremium2 property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmIvpremium2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium2, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmIvpremium2, value); }
		}
		/// <summary> The PhmLoHbasis property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmLoHbasis
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHbasis, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHbasis, value); }
		}
		/// <summary> The PhmLoHdailyAmount property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmLoHdailyAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHdailyAmount, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHdailyAmount, value); }
		}
		/// <summary> The PhmLoHpremium property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmLoHpremium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHpremium, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHpremium, value); }
		}
		/// <summary> The PhmLoHriskNo property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmLoHriskNo
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHriskNo, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmLoHriskNo, value); }
		}
		/// <summary> The PhmPrimaryContact property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmPrimaryContact
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmPrimaryContact, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmPrimaryContact, value); }
		}
		/// <summary> The PhmStartDate property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.DateTime> PhmStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmStartDate, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmStartDate, value); }
		}
		/// <summary> The PhmUpdatedBy property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PhmUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedBy, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedBy, value); }
		}
		/// <summary> The PhmUpdatedOn property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.DateTime PhmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedOn, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmUpdatedOn, value); }
		}
		/// <summary> The PhmWarAmount property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmWarAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount, value); }
		}
		/// <summary> The PhmWarAmount2 property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmWarAmount2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount2, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarAmount2, value); }
		}
		/// <summary> The PhmWarPremium property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmWarPremium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium, value); }
		}
		/// <summary> The PhmWarPremium2 property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual Nullable<System.Decimal> PhmWarPremium2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium2, false); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PhmWarPremium2, value); }
		}
		/// <summary> The PviId property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.String PviId
		{
			get { return (System.String)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.PviId, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.PviId, value); }
		}
		/// <summary> The Rowguid property of the Entity PURCHInsuranceHullMachinery<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHInsuranceHullMachineryFieldIndex.Rowguid, true); }
			set { SetValue((int)PURCHInsuranceHullMachineryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity'. This entity is on the m side of the m:1 relation. </summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyHMLead
		{
			get { return _companyHMLead; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would signal the other side and mark fields changed.
				if(IsDeserializing)
				{
					SetupSyncCompanyHMLead(value);
				}
				else
				{
					// Outside deserialization the framework updates both sides and the foreign key
					// field together, so set navigators through this property rather than the
					// backing field.
					SetSingleRelatedEntityNavigator(value, "PURCHInsuranceHullMachineriesHMLead", "CompanyHMLead", _companyHMLead, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity'. This entity is on the m side of the m:1 relation. </summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyIVLead
		{
			get { return _companyIVLead; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyIVLead(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHInsuranceHullMachineriesIVLead", "CompanyIVLead", _companyIVLead, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity'. This entity is on the m side of the m:1 relation. </summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyLOHLead
		{
			get { return _companyLOHLead; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyLOHLead(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHInsuranceHullMachineryLOHLead", "CompanyLOHLead", _companyLOHLead, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity'. This entity is on the m side of the m:1 relation. </summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyReInsured
		{
			get { return _companyReInsured; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyReInsured(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHInsuranceHullMachineriesReInsured", "CompanyReInsured", _companyReInsured, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity'. This entity is on the m side of the m:1 relation. </summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyWarLead
		{
			get { return _companyWarLead; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompanyWarLead(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHInsuranceHullMachineriesWarLead", "CompanyWarLead", _companyWarLead, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PURCHVesselInsuranceEntity'. This entity is on the m side of the m:1 relation. </summary>
		[Browsable(false)]
		public virtual PURCHVesselInsuranceEntity PURCHVesselInsurance
		{
			get { return _pURCHVesselInsurance; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPURCHVesselInsurance(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHInsuranceHullMachineries", "PURCHVesselInsurance", _pURCHVesselInsurance, true);
				}
			}
		}
		
		/// <summary>Returns the inheritance type of this hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		/// <returns>true if this entity is a subtype in an inheritance hierarchy.</returns>
		protected override bool LLBLGenProIsSubType { get { return false; } }
			
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity; } }
		#endregion
		#region Custom Entity code

		/// <summary>Method which will be called when the entity is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}	
		
		
		#endregion
		
	
		#region IDataErrorInfo Members
				
				
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on an actual change of state, so repeated
				// validation with the same outcome stays silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty result. Errors
		/// are only added here, never cleared, so a field that becomes valid keeps its old error
		/// unless something else removes it. With no rules registered the result depends only on
		/// errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var pair in _validationRules) {
				var result = pair.Value();
			
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity is derived from all recorded field errors, not only those from this pass,
			// so errors set through SetRelatedEntityFieldError also make the entity invalid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		 #endregion
		#region Auditing
		/// <summary>
		/// This procedure is used to set the Audit Fields in an Entity
		/// This procedure is called before the entity is saved
		/// </summary>
		private void SetAuditFields() {
			// Resolved once per call; a missing IContextUserService registration makes the save
			// fail here before validation.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames()) {
				if (this.IsNew) {
					if (fieldName.EndsWith("CreatedBy")) {
						// A null user id leaves the existing value in place instead of overwriting
						// it with null.
						if (cus.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId; }
					}
					if (fieldName.EndsWith("CreatedOn")) {
						// Local time, not UTC, is written; a new entity gets CreatedOn and
						// UpdatedOn from two separate reads of the clock, which can differ
						// slightly.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy")) {
					if (cus.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId; }
				}
				if (fieldName.EndsWith("UpdatedOn")) {
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When this property is Set to True, The Audit Procedures are not run and the Properties are not updates
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
	
		#endregion
									
		/// <summary>
		/// Save hook order matters: audit fields are stamped first, then validation runs, then a
		/// key is generated. Validation therefore sees the stamped CreatedBy/UpdatedBy values, and
		/// no key is generated for an entity that fails validation, because the exception leaves
		/// the method before that step.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the audit fields keep whatever values the caller
			// set, including none on a new entity.
			if (!ByPassAutoAuditing) { SetAuditFields(); }

			// A failed validation throws instead of returning, so the save is aborted; the message
			// lists every error currently recorded per field, one per line.
			if(!ValidateThis())
			{
				var errors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded, so it
				// is checked before enumerating.
				if (DataErrorInfoErrorsPerField != null) {
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception carries this entity so callers can inspect the field errors behind
				// the message.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is only generated for new entities with a single string primary key that is
			// still null; an explicitly set PhmId, including the one passed to the constructor, is
			// left untouched.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a registration for IPrimaryKeyGenerator must exist or resolution
							// fails here.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							// Entities the generator does not recognise as using the standard
							// identifier keep a null key, and the save proceeds with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the Error Message for a field for this entity
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result) {
			// Lets outside code report an error found through a related entity; it also counts
			// against IsValidEntity on the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

public static class MemberNames
{
	/// <summary>Member name CompanyHMLead</summary>
	public static readonly string CompanyHMLead = "CompanyHMLead";
	/// <summary>Member name CompanyIVLead</summary>
	public static readonly string CompanyIVLead = "CompanyIVLead";
	/// <summary>Member name CompanyLOHLead</summary>
	public static readonly string CompanyLOHLead = "CompanyLOHLead";
	/// <summary>Member name CompanyReInsured</summary>
	public static readonly string CompanyReInsured = "CompanyReInsured";
	/// <summary>Member name CompanyWarLead</summary>
	public static readonly string CompanyWarLead = "CompanyWarLead";
	/// <summary>Member name PURCHVesselInsurance</summary>
	public static readonly string PURCHVesselInsurance = "PURCHVesselInsurance";
}
    }
}
