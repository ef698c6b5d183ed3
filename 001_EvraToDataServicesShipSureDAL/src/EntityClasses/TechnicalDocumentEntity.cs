using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TechnicalDocument'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TechnicalDocumentEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private DocCategoryEntity _docCategory;
		private TechnicalDocumentCategoryEntity _technicalDocumentCategory;
		private CloudDocumentEntity _cloudDocument;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Plain property outside the field set: it is not persisted, tracked or serialized as an
		/// entity field.
		/// </summary>
		public string CategoryName{ get; set; }

		/// <summary>
		/// Sets up some required object properties for <see cref="EvraTo.DataServices.Shared.Contracts.Purchasing.TechnicalDocument"/> in order to save.
		/// </summary>
		/// <param name="technicalDocumentRequest"></param>
		public void SetPropertiesForSaveTechnicalDocument(EvraTo.DataServices.Shared.Contracts.Purchasing.TechnicalDocument technicalDocumentRequest)
		{
			CoyId = technicalDocumentRequest.AccountingCompanyIdentifier;
			OrderNo = technicalDocumentRequest.OrderNumber;
			Comment = technicalDocumentRequest.Comment;
			Title = technicalDocumentRequest.Title;
			DctId = technicalDocumentRequest.DctId;
			DatRequiredToSync = technicalDocumentRequest.RequiredToSync;
		}
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of
		/// this entity class is constructed.</summary>
		static TechnicalDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rule name to check function. A non-empty result is the error text stored against the
		/// field of that name. The dictionary starts out empty and is rebuilt empty after
		/// deserialization, so rules do not travel with a serialized entity.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> CTor</summary>
		public TechnicalDocumentEntity():base("TechnicalDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in the IEntity.Fields property for details.</remarks>
		public TechnicalDocumentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("TechnicalDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TechnicalDocumentEntity</param>
		public TechnicalDocumentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TechnicalDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="docId">PK value for TechnicalDocument which data should be fetched into this TechnicalDocument object</param>
		public TechnicalDocumentEntity(System.String docId):base("TechnicalDocumentEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only. No fetch happens here; an adapter has to load the data.
			this.DocId = docId;
		}

		/// <summary> CTor</summary>
		/// <param name="docId">PK value for TechnicalDocument which data should be fetched into this TechnicalDocument object</param>
		/// <param name="validator">The custom validator object for this TechnicalDocumentEntity</param>
		public TechnicalDocumentEntity(System.String docId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TechnicalDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.DocId = docId;
		}
		
		/// <summary> Protected CTor, for (de)serialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected TechnicalDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With the Fast optimization the related entities are neither written by GetObjectData
			// nor read back here, so the two methods must keep the same condition and the same key
			// names.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Re-attaches the after-save handler that a deserialized reference would
					// otherwise lack.
					_company.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_docCategory = (DocCategoryEntity)info.GetValue("_docCategory", typeof(DocCategoryEntity));
				if(_docCategory!=null)
				{
					_docCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_technicalDocumentCategory = (TechnicalDocumentCategoryEntity)info.GetValue("_technicalDocumentCategory", typeof(TechnicalDocumentCategoryEntity));
				if(_technicalDocumentCategory!=null)
				{
					_technicalDocumentCategory.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if(_cloudDocument!=null)
				{
					_cloudDocument.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when an FK field changes.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the loaded related entity it pointed at, so the
			// navigator never disagrees with the key. DocId has no case here, so changing it
			// leaves CloudDocument linked.
			switch((TechnicalDocumentFieldIndex)fieldIndex)
			{
				case TechnicalDocumentFieldIndex.DctId:
					DesetupSyncDocCategory(true, false);
					break;
				case TechnicalDocumentFieldIndex.SourceId:
					DesetupSyncCompany(true, false);
					break;
				case TechnicalDocumentFieldIndex.TdcId:
					DesetupSyncTechnicalDocumentCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
					case "Company":
						this.Company = (CompanyEntity)entity;
						break;
					case "DocCategory":
						this.DocCategory = (DocCategoryEntity)entity;
						break;
					case "TechnicalDocumentCategory":
						this.TechnicalDocumentCategory = (TechnicalDocumentCategoryEntity)entity;
						break;
					case "CloudDocument":
						this.CloudDocument = (CloudDocumentEntity)entity;
						break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity with a certain fieldname. It either returns 0 or 1 relations.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>0 or 1 instances of IRelation.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a certain fieldname. This method is static and used by both the non-static GetRelationsForFieldOfType and the entity factory.
		/// It either returns 0 or 1 relations.</summary>
		/// <param name="fieldName">Name of the field to get the relations of.</param>
		/// <returns>0 or 1 instances of IRelation.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(TechnicalDocumentEntity.Relations.CompanyEntityUsingSourceId);
					break;
				case "DocCategory":
					toReturn.Add(TechnicalDocumentEntity.Relations.DocCategoryEntityUsingDctId);
					break;
				case "TechnicalDocumentCategory":
					toReturn.Add(TechnicalDocumentEntity.Relations.TechnicalDocumentCategoryEntityUsingTdcId);
					break;
				case "CloudDocument":
					toReturn.Add(TechnicalDocumentEntity.Relations.CloudDocumentEntityUsingFkMatchedId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation. If the passed in name is null, it
		/// checks if the relation is a single sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <br />
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName )
			{
				case null:
					return ((numberOfOneWayRelations==1) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "DocCategory":
					SetupSyncDocCategory(relatedEntity);
					break;
				case "TechnicalDocumentCategory":
					SetupSyncTechnicalDocumentCategory(relatedEntity);
					break;
				case "CloudDocument":
					SetupSyncCloudDocument(relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to TRUE the many-to-one collection on the related entity, related to this entity will be updated as well.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "DocCategory":
					DesetupSyncDocCategory(false, true);
					break;
				case "TechnicalDocumentCategory":
					DesetupSyncTechnicalDocumentCategory(false, true);
					break;
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by FK fields in this entity.  Does not perform a db query.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only CloudDocument is listed as depending on this entity: it references it through
			// FkMatchedId = DocId, so it is saved after this entity. Company, DocCategory and
			// TechnicalDocumentCategory are the other direction and are listed in
			// GetDependentRelatedEntities.
			if(_cloudDocument !=null)
			{
				toReturn.Add(_cloudDocument);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by the FK field of this entity and fields in those entities. Loads the entities if they're not available.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_company !=null)
			{
				toReturn.Add(_company);
			}
			if(_docCategory !=null)
			{
				toReturn.Add(_docCategory);
			}
			if(_technicalDocumentCategory !=null)
			{
				toReturn.Add(_technicalDocumentCategory);
			}

			return toReturn;
		}
		
		/// <summary> Gets all related data objects, hence all referenced EntityCollections/Entity objects (1:1/m:1) and all entities which
		/// reference this entity (1:1/1:m) and their EntityCollections, and returns them in a list. It will only return entity references and
		/// collections which are currently in memory, it won't fetch data.</summary>
		/// <remarks>Used by_Collectable, DeleteEntityGraph_ and UpdateEntityGraph_, therefore, this method should not be optimized in any way to
		/// get the relations which are currently needed for persistence, as all relations are necessary for the two recursive methods.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Fills the EntityFieldsFactory references inside this entity. This is done by the deserialization code for performance reasons.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This is a method used internally")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this entity is marked for deletion, so
				// a deleted entity does not carry its graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_docCategory", (!this.MarkedForDeletion?_docCategory:null));
				info.AddValue("_technicalDocumentCategory", (!this.MarkedForDeletion?_technicalDocumentCategory:null));
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
			
				

			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all the relations of the EntityType 'TechnicalDocumentEntity' to other Entity types</summary>
		/// <returns>a List of all relations for this Entity-Type</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TechnicalDocumentRelations().GetAllRelations(); }
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to the TechnicalDocumentEntity</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SourceId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCompany
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to the TechnicalDocumentEntity</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocCategoryFields.DctId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DctId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoDocCategory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to the TechnicalDocumentEntity</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTechnicalDocumentCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentCategoryFields.TdcId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TdcId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoTechnicalDocumentCategory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched with a relation to the TechnicalDocumentEntity</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The CloudDocument is matched by its FkMatchedId against this entity's DocId, unlike
			// the other relations, which match on an FK field held here.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDocumentFields.FkMatchedId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DocId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCloudDocument
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		
		/// <summary>Creates a new entity collection factory. On every descendent type it is implemented like this:<br/><br/>return new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TechnicalDocumentEntityFactory();</summary>
		/// <remarks>This method is used by LLBLGen Pro runtime libraries.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TechnicalDocumentEntityFactory));
		}
		
		/// <summary>Adds the members of collections to the collectionsQueue, which have to be saved after this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Determines whether this entity has populated member EntityCollections independent from an entity sync.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the entity has populated member EntityCollections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Gets all related data objects, but only those which are in memory. Used by the cloning logic.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("DocCategory", _docCategory);
			toReturn.Add("TechnicalDocumentCategory", _technicalDocumentCategory);
			toReturn.Add("CloudDocument", _cloudDocument);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatOriginator", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatRequiredToSync", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileData", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReplicateToVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Source", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TdcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		



		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.CompanyEntityUsingSourceIdStatic, true, signalRelatedEntity, "TechnicalDocuments", resetFKFields, new int[] { (int)TechnicalDocumentFieldIndex.SourceId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Related Entity that has to be linked as the target of this property</param>
		private void SetupSyncCompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same instance again is a no-op. Any other value,
			// including null, first unlinks the old entity and resets SourceId.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.CompanyEntityUsingSourceIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is executed when a property is changed on a member.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _docCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.DocCategoryEntityUsingDctIdStatic, true, signalRelatedEntity, "TechnicalDocuments", resetFKFields, new int[] { (int)TechnicalDocumentFieldIndex.DctId } );
			_docCategory = null;
		}
		
		/// <summary>setups the sync logic for member _docCategory</summary>
		/// <param name="relatedEntity">Related Entity that has to be linked as the target of this property</param>
		private void SetupSyncDocCategory(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_docCategory!=relatedEntity)
			{
				DesetupSyncDocCategory(true, true);
				_docCategory = (DocCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.DocCategoryEntityUsingDctIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is executed when a property is changed on a member.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDocCategoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _technicalDocumentCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTechnicalDocumentCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _technicalDocumentCategory, new PropertyChangedEventHandler( OnTechnicalDocumentCategoryPropertyChanged ), "TechnicalDocumentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.TechnicalDocumentCategoryEntityUsingTdcIdStatic, true, signalRelatedEntity, "TechnicalDocuments", resetFKFields, new int[] { (int)TechnicalDocumentFieldIndex.TdcId } );
			_technicalDocumentCategory = null;
		}
		
		/// <summary>setups the sync logic for member _technicalDocumentCategory</summary>
		/// <param name="relatedEntity">Related Entity that has to be linked as the target of this property</param>
		private void SetupSyncTechnicalDocumentCategory(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_technicalDocumentCategory!=relatedEntity)
			{
				DesetupSyncTechnicalDocumentCategory(true, true);
				_technicalDocumentCategory = (TechnicalDocumentCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _technicalDocumentCategory, new PropertyChangedEventHandler( OnTechnicalDocumentCategoryPropertyChanged ), "TechnicalDocumentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.TechnicalDocumentCategoryEntityUsingTdcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is executed when a property is changed on a member.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnTechnicalDocumentCategoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing false for resetting FK fields leaves DocId untouched when the cloud document
			// is unlinked, since DocId is this entity's own key and not an FK to it.
			base.PerformDesetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.CloudDocumentEntityUsingFkMatchedIdStatic, false, signalRelatedEntity, "TechnicalDocument", false, new int[] { (int)TechnicalDocumentFieldIndex.DocId } );
			_cloudDocument = null;
		}
		
		/// <summary>setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Related Entity that has to be linked as the target of this property</param>
		private void SetupSyncCloudDocument(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_cloudDocument!=relatedEntity)
			{
				DesetupSyncCloudDocument(true, true);
				_cloudDocument = (CloudDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTechnicalDocumentRelations.CloudDocumentEntityUsingFkMatchedIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is executed when a property is changed on a member.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCloudDocumentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TechnicalDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh field set, which is what makes the entity count
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Custom Entity code
		
		/// <summary>
		/// Creates a new instance of <see cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.TechnicalDocumentRelations"/> for this entity. Useful for entity fetches.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TechnicalDocumentRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TechnicalDocumentRelations();}
		}


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned will be thread safe. Multiple different threads calling the getter will get back thread-specific arrays.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Adds a Company. Use in an entity's (fluent) query PrefetchPath.Add() only.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Adds a DocCategory. Use in an entity's (fluent) query PrefetchPath.Add() only.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocCategory
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, 0, null, null, null, null, "DocCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Adds a TechnicalDocumentCategory. Use in an entity's (fluent) query PrefetchPath.Add() only.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTechnicalDocumentCategory
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TechnicalDocumentCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("TechnicalDocumentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentCategoryEntity, 0, null, null, null, null, "TechnicalDocumentCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Adds a CloudDocument. Use in an entity's (fluent) query PrefetchPath.Add() only.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCloudDocument
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CloudDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned will be thread safe. Multiple different threads calling the getter will get back thread-specific arrays.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be thread safe. Multiple different threads calling the getter will get back thread-specific arrays.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be thread safe. Multiple different threads calling the getter will get back thread-specific arrays.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Represents the model based FieldInfo object for property CloudStatus.<br/><br/></summary>
		public virtual System.Int32 CloudStatus
		{
			get { return (System.Int32)GetValue((int)TechnicalDocumentFieldIndex.CloudStatus, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.CloudStatus, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property Comment.<br/><br/></summary>
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.Comment, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.Comment, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property CoyId.<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.CoyId, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.CoyId, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property CreatedBy.<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.CreatedBy, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property CreatedOn.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TechnicalDocumentFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.CreatedOn, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property DatOriginator.<br/><br/></summary>
		public virtual System.String DatOriginator
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.DatOriginator, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.DatOriginator, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property DatRequiredToSync.<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> DatRequiredToSync
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)TechnicalDocumentFieldIndex.DatRequiredToSync, false); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.DatRequiredToSync, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property DctId.<br/><br/></summary>
		public virtual System.String DctId
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.DctId, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.DctId, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property DocId.<br/><br/></summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.DocId, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.DocId, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property FileData.<br/><br/></summary>
		public virtual System.Byte[] FileData
		{
			get { return (System.Byte[])GetValue((int)TechnicalDocumentFieldIndex.FileData, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.FileData, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property FileSize.<br/><br/></summary>
		public virtual System.Nullable<System.Int32> FileSize
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)TechnicalDocumentFieldIndex.FileSize, false); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.FileSize, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property FileType.<br/><br/></summary>
		public virtual System.String FileType
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.FileType, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.FileType, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property OrderNo.<br/><br/></summary>
		public virtual System.String OrderNo
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.OrderNo, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.OrderNo, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property ReplicateToVessel.<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ReplicateToVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)TechnicalDocumentFieldIndex.ReplicateToVessel, false); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.ReplicateToVessel, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property Rowguid.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TechnicalDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.Rowguid, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property Source.<br/><br/></summary>
		public virtual System.String Source
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.Source, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.Source, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property SourceId.<br/><br/></summary>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.SourceId, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.SourceId, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property TdcId.<br/><br/></summary>
		public virtual System.String TdcId
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.TdcId, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.TdcId, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property Title.<br/><br/></summary>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.Title, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.Title, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property UpdatedBy.<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)TechnicalDocumentFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.UpdatedBy, value);}
		}

		/// <summary>Represents the model based FieldInfo object for property UpdatedOn.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)TechnicalDocumentFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)TechnicalDocumentFieldIndex.UpdatedOn, value);}
		}


		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			
			set
			{
				// While deserializing, the sync is set up directly without the navigator, which
				// would otherwise signal the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "TechnicalDocuments", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DocCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocCategoryEntity DocCategory
		{
			get
			{
				return _docCategory;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDocCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "TechnicalDocuments", "DocCategory", _docCategory, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'TechnicalDocumentCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual TechnicalDocumentCategoryEntity TechnicalDocumentCategory
		{
			get
			{
				return _technicalDocumentCategory;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTechnicalDocumentCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "TechnicalDocuments", "TechnicalDocumentCategory", _technicalDocumentCategory, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CloudDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CloudDocumentEntity CloudDocument
		{
			get
			{
				return _cloudDocument;
			}
			
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCloudDocument(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "TechnicalDocument");
				}
				else
				{
					// Clearing the link raises CloudDocument's property-changed event only if
					// something was actually linked before.
					if(value==null)
					{
						bool alreadyHasValue = _cloudDocument!=null;
						DesetupSyncCloudDocument(true, true);
						if(alreadyHasValue)
						{
							OnPropertyChanged("CloudDocument");
						}
					}
					else
					{
						if(_cloudDocument!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "TechnicalDocument");
							SetupSyncCloudDocument(value);
						}
					}
					
				}
			}
		}




	


		/// <summary> Returns the full parent-subling ItemType hierarchy of this entity instance, back till the base of the inheritance tree. If there isn't an inheritance tree,
		/// it will return a hierarchy on length 1 (if not IsNew) or 0 (if IsNew). The hierarchy is used to remove entity from all entities manipulated
		/// with an Add or remove method.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
			{
			get { return false;}
		}

		/// <summary>The ItemType enum value for this entity, as an integer value, usable for ToString() in llblgenprodbenums.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
			{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity; }
		}

		/// <summary> 
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		#region Included Code

		#endregion

		#endregion

		#region Member Names Enum

        public static class MemberNames
        {
		        /// <summary>Member name TechnicalDocumentCategory</summary>
        		public static readonly string TechnicalDocumentCategory = "TechnicalDocumentCategory";
		        /// <summary>Member name DocCategory</summary>
        		public static readonly string DocCategory = "DocCategory";
		        /// <summary>Member name Company</summary>
        		public static readonly string Company = "Company";
		        /// <summary>Member name CloudDocument</summary>
        		public static readonly string CloudDocument = "CloudDocument";
		}
		#endregion
		#region Validation
		public event System.EventHandler ValidationChanged;
        private bool _isValid;

        /// <summary>
        /// The setter raises ValidationChanged only when the value actually flips, so repeated
        /// validations with the same result raise no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// Runs every registered rule and records a field error for each one that returns a
        /// non-empty message. Rules that pass do not clear errors set earlier, so validity is
        /// judged from the whole accumulated error list, not only from this run.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var errorMsg = rule.Value();
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    SetEntityFieldError(rule.Key, errorMsg, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Valid means no per-field errors remain; a null error list also counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed property, so any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Created fields are
		/// written only while the entity is new, and Updated fields on every save. For a new entity
		/// saved by user X, CreatedBy and UpdatedBy both become X, and CreatedOn and UpdatedOn both
		/// take local time, each read separately through DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a registration for the user
			// service must exist or the save fails here.
			var currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves any value already in the By fields in place
						// instead of clearing it. The current user is fetched anew for each check.
						if (currentUser.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = currentUser.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely, so the caller's own
		/// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values are saved unchanged. Validation and
		/// key assignment still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline, in fixed order: audit stamping, then validation, then key assignment.
		/// Validation runs after stamping so rules see the stamped audit values, and the key is
		/// assigned only once validation has passed, so a rejected save leaves a new entity's key
		/// untouched.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalBeforeSave

			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, which aborts the save before any key is generated. The
			// message lists every field error stored on the entity, one per line, including errors
			// set earlier through SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// The per-field error list may be null even when ValidateThis returns false only
				// if the entity was marked invalid elsewhere, so the message can end up with no
				// listed errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb}", this);
			}

			// Primary Key Automation
			if (this.IsNew)
			{
				// Single primary keys only
				if (this.PrimaryKeyFields.Count == 1)
				{
					// String only primary keys
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						// Primary key not assigned then automatically assign
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
								// Key generation applies only to new entities with exactly one
								// primary key field of type string whose value is still null.
								// Composite keys, non-string keys and keys already set by the
								// caller are left as they are. An empty string is not null, so it
								// is kept as the key.
								var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity follows the standard
								// identifier scheme. When it does not, the key stays null and the
								// save goes ahead without one.
								if (generator.IsEvraToStandardIdentifier(this))
								{
									string key = generator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = key;
								}
						}
					}
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
