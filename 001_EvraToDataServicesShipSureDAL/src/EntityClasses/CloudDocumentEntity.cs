using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
		/// Entity class which represents the entity 'CloudDocument'.<br/><br/>
		/// 
		/// </summary>
	[Serializable]
	public class CloudDocumentEntity : CommonEntityBase
	{
		private EntityCollection<VessInvoiceHeaderTemporaryEntity> _vessInvoiceHeaderTemporaries;
		private EntityCollection<CloudEntityScannedForCrewEntity> _cloudEntityScannedForCrews;
		private EntityCollection<ThumbnailEntity> _thumbnails;
		private EntityCollection<CompanyCertificateEntity> _companyCertificates;
		private EntityCollection<CrewServiceDetailExtensionEntity> _crewServiceDetailExtensions;
		private EntityCollection<CloudEntityScannedDownloadLogEntity> _cloudEntityScannedDownloadLogs;
		private CloudDataSourceEntity _cloudDataSource;
		private UserDetailEntity _userDetail;
		private TechnicalDocumentEntity _technicalDocument;
		private InspectionEntity _inspection;
		private VescertificateEntity _vesselCertificate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid= false;
		
		public void ValidateRequiredFields()
		{
		}
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CloudDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CloudDocumentEntity():base("CloudDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public CloudDocumentEntity(IEntityFields2 fields):base("CloudDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CloudDocumentEntity</param>
		public CloudDocumentEntity(IValidator validator):base("CloudDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ettId">PK value for CloudDocument which data should be fetched into this CloudDocument object</param>
		public CloudDocumentEntity(System.String ettId):base("CloudDocumentEntity")
		{
			InitClassEmpty(null, null);
			this.EttId = ettId;
		}

		/// <summary> CTor</summary>
		/// <param name="ettId">PK value for CloudDocument which data should be fetched into this CloudDocument object</param>
		/// <param name="validator">The custom validator object for this CloudDocumentEntity</param>
		public CloudDocumentEntity(System.String ettId, IValidator validator):base("CloudDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.EttId = ettId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CloudDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessInvoiceHeaderTemporaries = (EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries", typeof(EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				_cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>)info.GetValue("_cloudEntityScannedForCrews", typeof(EntityCollection<CloudEntityScannedForCrewEntity>));
				_thumbnails = (EntityCollection<ThumbnailEntity>)info.GetValue("_thumbnails", typeof(EntityCollection<ThumbnailEntity>));
				_companyCertificates = (EntityCollection<CompanyCertificateEntity>)info.GetValue("_companyCertificates", typeof(EntityCollection<CompanyCertificateEntity>));
				_crewServiceDetailExtensions = (EntityCollection<CrewServiceDetailExtensionEntity>)info.GetValue("_crewServiceDetailExtensions", typeof(EntityCollection<CrewServiceDetailExtensionEntity>));
				_cloudEntityScannedDownloadLogs = (EntityCollection<CloudEntityScannedDownloadLogEntity>)info.GetValue("_cloudEntityScannedDownloadLogs", typeof(EntityCollection<CloudEntityScannedDownloadLogEntity>));
				_cloudDataSource = (CloudDataSourceEntity)info.GetValue("_cloudDataSource", typeof(CloudDataSourceEntity));
				if(_cloudDataSource!=null)
				{
					_cloudDataSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_technicalDocument = (TechnicalDocumentEntity)info.GetValue("_technicalDocument", typeof(TechnicalDocumentEntity));
				if(_technicalDocument!=null)
				{
					_technicalDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspection = (InspectionEntity)info.GetValue("_inspection", typeof(InspectionEntity));
				if(_inspection!=null)
				{
					_inspection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselCertificate = (VescertificateEntity)info.GetValue("_vesselCertificate", typeof(VescertificateEntity));
				if(_vesselCertificate!=null)
				{
					_vesselCertificate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CloudDocumentFieldIndex)fieldIndex)
			{
				case CloudDocumentFieldIndex.EttCreatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case CloudDocumentFieldIndex.EtxId:
					DesetupSyncCloudDataSource(true, false);
					break;
				case CloudDocumentFieldIndex.FkMatchedId:
					DesetupSyncTechnicalDocument(true, false);
					DesetupSyncInspection(true, false);
					DesetupSyncVesselCertificate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name is a Collection, the entity will be added to that collection. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CloudDataSource":
					this.CloudDataSource = (CloudDataSourceEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)entity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)entity);
					break;
				case "Thumbnails":
					this.Thumbnails.Add((ThumbnailEntity)entity);
					break;
				case "CompanyCertificates":
					this.CompanyCertificates.Add((CompanyCertificateEntity)entity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)entity);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)entity);
					break;
				case "TechnicalDocument":
					this.TechnicalDocument = (TechnicalDocumentEntity)entity;
					break;
				case "Inspection":
					this.Inspection = (InspectionEntity)entity;
					break;
				case "VesselCertificate":
					this.VesselCertificate = (VescertificateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field.</summary>
		/// <remarks>Used for related data logic</remarks>
		/// <param name="fieldName">The fieldname for which to get the relations.</param>
		/// <returns>the related relations for the field specified by the fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CloudDocumentEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of this Entity, regardless of their AssociatedEntity Type</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudDataSource":
					toReturn.Add(Relations.CloudDataSourceEntityUsingEtxId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingEttCreatedBy);
					break;
				case "VessInvoiceHeaderTemporaries":
					toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingEttId);
					break;
				case "CloudEntityScannedForCrews":
					toReturn.Add(Relations.CloudEntityScannedForCrewEntityUsingEttId);
					break;
				case "Thumbnails":
					toReturn.Add(Relations.ThumbnailEntityUsingEttId);
					break;
				case "CompanyCertificates":
					toReturn.Add(Relations.CompanyCertificateEntityUsingEttId);
					break;
				case "CrewServiceDetailExtensions":
					toReturn.Add(Relations.CrewServiceDetailExtensionEntityUsingExtLogEttid);
					break;
				case "CloudEntityScannedDownloadLogs":
					toReturn.Add(Relations.CloudEntityScannedDownloadLogEntityUsingEttId);
					break;
				case "TechnicalDocument":
					toReturn.Add(Relations.TechnicalDocumentEntityUsingFkMatchedId);
					break;
				case "Inspection":
					toReturn.Add(Relations.InspectionEntityUsingFkMatchedId);
					break;
				case "VesselCertificate":
					toReturn.Add(Relations.VescertificateEntityUsingFkMatchedId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether this entity has a one way relation contained with other entity type, .</summary>
		/// <returns>true if there is a relation for this entity, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name is a Collection, the entity will be added to that collection. </summary>
		/// <param name="relatedEntity">the related entity to set for this entity</param>
		/// <param name="fieldName">the name of the member which links to the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					SetupSyncCloudDataSource(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VessInvoiceHeaderTemporaries":
					this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)relatedEntity);
					break;
				case "Thumbnails":
					this.Thumbnails.Add((ThumbnailEntity)relatedEntity);
					break;
				case "CompanyCertificates":
					this.CompanyCertificates.Add((CompanyCertificateEntity)relatedEntity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)relatedEntity);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)relatedEntity);
					break;
				case "TechnicalDocument":
					SetupSyncTechnicalDocument(relatedEntity);
					break;
				case "Inspection":
					SetupSyncInspection(relatedEntity);
					break;
				case "VesselCertificate":
					SetupSyncVesselCertificate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property name is a Collection, the entity will be removed from that collection.</summary>
		/// <param name="relatedEntity">the related entity to unset for this entity</param>
		/// <param name="fieldName">the name of the member which links to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true and this entity has a relation which is many-to-one on the passed in releatedEntity, the realtedEntity will be removed also. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CloudDataSource":
					DesetupSyncCloudDataSource(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VessInvoiceHeaderTemporaries":
					base.PerformRelatedEntityRemoval(this.VessInvoiceHeaderTemporaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudEntityScannedForCrews":
					base.PerformRelatedEntityRemoval(this.CloudEntityScannedForCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Thumbnails":
					base.PerformRelatedEntityRemoval(this.Thumbnails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompanyCertificates":
					base.PerformRelatedEntityRemoval(this.CompanyCertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailExtensions":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudEntityScannedDownloadLogs":
					base.PerformRelatedEntityRemoval(this.CloudEntityScannedDownloadLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TechnicalDocument":
					DesetupSyncTechnicalDocument(false, true);
					break;
				case "Inspection":
					DesetupSyncInspection(false, true);
					break;
				case "VesselCertificate":
					DesetupSyncVesselCertificate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made by entity references in this instance with the type specified.</summary>
		/// <returns>List with entities this entity has a reference to.</returns>
		/// <remarks>Only one level deep. Used by the helper class for prefetch path generation.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references made by other entities to this entity instance with the type specified.</summary>
		/// <returns>List with entities which have made a reference to this entity.</returns>
		/// <remarks>Only one level deep. Used by the helper class for prefetch path generation.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cloudDataSource!=null)
			{
				toReturn.Add(_cloudDataSource);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_technicalDocument!=null)
			{
				toReturn.Add(_technicalDocument);
			}
			if(_inspection!=null)
			{
				toReturn.Add(_inspection);
			}
			if(_vesselCertificate!=null)
			{
				toReturn.Add(_vesselCertificate);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List with 0 or more IEntityCollection objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VessInvoiceHeaderTemporaries);
			toReturn.Add(this.CloudEntityScannedForCrews);
			toReturn.Add(this.Thumbnails);
			toReturn.Add(this.CompanyCertificates);
			toReturn.Add(this.CrewServiceDetailExtensions);
			toReturn.Add(this.CloudEntityScannedDownloadLogs);
			return toReturn;
		}

		#if !CF
		/// <summary>Gets the object data for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vessInvoiceHeaderTemporaries", ((_vessInvoiceHeaderTemporaries!=null) && (_vessInvoiceHeaderTemporaries.Count>0) && !this.MarkedForDeletion)?_vessInvoiceHeaderTemporaries:null);
				info.AddValue("_cloudEntityScannedForCrews", ((_cloudEntityScannedForCrews!=null) && (_cloudEntityScannedForCrews.Count>0) && !this.MarkedForDeletion)?_cloudEntityScannedForCrews:null);
				info.AddValue("_thumbnails", ((_thumbnails!=null) && (_thumbnails.Count>0) && !this.MarkedForDeletion)?_thumbnails:null);
				info.AddValue("_companyCertificates", ((_companyCertificates!=null) && (_companyCertificates.Count>0) && !this.MarkedForDeletion)?_companyCertificates:null);
				info.AddValue("_crewServiceDetailExtensions", ((_crewServiceDetailExtensions!=null) && (_crewServiceDetailExtensions.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailExtensions:null);
				info.AddValue("_cloudEntityScannedDownloadLogs", ((_cloudEntityScannedDownloadLogs!=null) && (_cloudEntityScannedDownloadLogs.Count>0) && !this.MarkedForDeletion)?_cloudEntityScannedDownloadLogs:null);
				info.AddValue("_cloudDataSource", (!this.MarkedForDeletion?_cloudDataSource:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_technicalDocument", (!this.MarkedForDeletion?_technicalDocument:null));
				info.AddValue("_inspection", (!this.MarkedForDeletion?_inspection:null));
				info.AddValue("_vesselCertificate", (!this.MarkedForDeletion?_vesselCertificate:null));
			}

			base.GetObjectData(info, context);
		}
		#endif

		/// <summary> Creates a filter on the unique constraint field FkMatchedId, using its current value.</summary>
		public IPredicateExpression ConstructFilterForUCFkMatchedId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(CloudDocumentFields.FkMatchedId == this.Fields.GetCurrentValue((int)CloudDocumentFieldIndex.FkMatchedId));
			return filter;
		}

		/// <summary>Gets the all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CloudDocumentRelations().GetAllRelations();
		}

		/// <summary> Creates a bucket which filters the related entities of type 'VessInvoiceHeaderTemporary' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporaries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceHeaderTemporaryFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entities of type 'CloudEntityScannedForCrew' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedForCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedForCrewFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entities of type 'Thumbnail' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoThumbnails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ThumbnailFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entities of type 'CompanyCertificate' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyCertificates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyCertificateFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entities of type 'CrewServiceDetailExtension' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailExtensions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailExtensionFields.ExtLogEttid, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entities of type 'CloudEntityScannedDownloadLog' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedDownloadLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedDownloadLogFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entity of type 'CloudDataSource' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDataSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDataSourceFields.EtxId, null, ComparisonOperator.Equal, this.EtxId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entity of type 'UserDetail' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.EttCreatedBy));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entity of type 'TechnicalDocument' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTechnicalDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TechnicalDocumentFields.DocId, null, ComparisonOperator.Equal, this.FkMatchedId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entity of type 'Inspection' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.VstId, null, ComparisonOperator.Equal, this.FkMatchedId));
			return bucket;
		}

		/// <summary> Creates a bucket which filters the related entity of type 'Vescertificate' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertificateFields.ScrId, null, ComparisonOperator.Equal, this.FkMatchedId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._vessInvoiceHeaderTemporaries);
			collectionsQueue.Enqueue(this._cloudEntityScannedForCrews);
			collectionsQueue.Enqueue(this._thumbnails);
			collectionsQueue.Enqueue(this._companyCertificates);
			collectionsQueue.Enqueue(this._crewServiceDetailExtensions);
			collectionsQueue.Enqueue(this._cloudEntityScannedDownloadLogs);
		}

		/// <summary>Gets the member collections queue from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vessInvoiceHeaderTemporaries = (EntityCollection<VessInvoiceHeaderTemporaryEntity>) collectionsQueue.Dequeue();
			this._cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>) collectionsQueue.Dequeue();
			this._thumbnails = (EntityCollection<ThumbnailEntity>) collectionsQueue.Dequeue();
			this._companyCertificates = (EntityCollection<CompanyCertificateEntity>) collectionsQueue.Dequeue();
			this._crewServiceDetailExtensions = (EntityCollection<CrewServiceDetailExtensionEntity>) collectionsQueue.Dequeue();
			this._cloudEntityScannedDownloadLogs = (EntityCollection<CloudEntityScannedDownloadLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._vessInvoiceHeaderTemporaries != null);
			toReturn |= (this._cloudEntityScannedForCrews != null);
			toReturn |= (this._thumbnails != null);
			toReturn |= (this._companyCertificates != null);
			toReturn |= (this._crewServiceDetailExtensions != null);
			toReturn |= (this._cloudEntityScannedDownloadLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThumbnailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThumbnailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompanyCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyCertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailExtensionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedDownloadLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudDataSource", _cloudDataSource);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VessInvoiceHeaderTemporaries", _vessInvoiceHeaderTemporaries);
			toReturn.Add("CloudEntityScannedForCrews", _cloudEntityScannedForCrews);
			toReturn.Add("Thumbnails", _thumbnails);
			toReturn.Add("CompanyCertificates", _companyCertificates);
			toReturn.Add("CrewServiceDetailExtensions", _crewServiceDetailExtensions);
			toReturn.Add("CloudEntityScannedDownloadLogs", _cloudEntityScannedDownloadLogs);
			toReturn.Add("TechnicalDocument", _technicalDocument);
			toReturn.Add("Inspection", _inspection);
			toReturn.Add("VesselCertificate", _vesselCertificate);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstIdSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttFriendlyFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttOcrvalidationDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttOcrvalidationStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttReference1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttReference2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttReference3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttReference4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttReplicateToVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttScanSitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FkMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDestSync", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFileSync", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MigrationStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _cloudDataSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDataSource(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cloudDataSource, new PropertyChangedEventHandler( OnCloudDataSourcePropertyChanged ), "CloudDataSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.CloudDataSourceEntityUsingEtxIdStatic, true, signalRelatedEntity, "CloudDocuments", resetFKFields, new int[] { (int)CloudDocumentFieldIndex.EtxId } );
			_cloudDataSource = null;
		}
		
		/// <summary>setups the sync logic for member _cloudDataSource</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCloudDataSource(IEntityCore relatedEntity)
		{
			if(_cloudDataSource!=relatedEntity)
			{		
				DesetupSyncCloudDataSource(true, true);
				_cloudDataSource = (CloudDataSourceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cloudDataSource, new PropertyChangedEventHandler( OnCloudDataSourcePropertyChanged ), "CloudDataSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.CloudDataSourceEntityUsingEtxIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for delayed entity creation</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCloudDataSourcePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.UserDetailEntityUsingEttCreatedByStatic, true, signalRelatedEntity, "CloudDocument", resetFKFields, new int[] { (int)CloudDocumentFieldIndex.EttCreatedBy } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.UserDetailEntityUsingEttCreatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for delayed entity creation</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _technicalDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTechnicalDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _technicalDocument, new PropertyChangedEventHandler( OnTechnicalDocumentPropertyChanged ), "TechnicalDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.TechnicalDocumentEntityUsingFkMatchedIdStatic, true, signalRelatedEntity, "CloudDocument", resetFKFields, new int[] { (int)CloudDocumentFieldIndex.FkMatchedId } );
			_technicalDocument = null;
		}
		
		/// <summary>setups the sync logic for member _technicalDocument</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncTechnicalDocument(IEntityCore relatedEntity)
		{
			if(_technicalDocument!=relatedEntity)
			{		
				DesetupSyncTechnicalDocument(true, true);
				_technicalDocument = (TechnicalDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _technicalDocument, new PropertyChangedEventHandler( OnTechnicalDocumentPropertyChanged ), "TechnicalDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.TechnicalDocumentEntityUsingFkMatchedIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for delayed entity creation</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnTechnicalDocumentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _inspection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.InspectionEntityUsingFkMatchedIdStatic, true, signalRelatedEntity, "CloudDocument", resetFKFields, new int[] { (int)CloudDocumentFieldIndex.FkMatchedId } );
			_inspection = null;
		}
		
		/// <summary>setups the sync logic for member _inspection</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncInspection(IEntityCore relatedEntity)
		{
			if(_inspection!=relatedEntity)
			{		
				DesetupSyncInspection(true, true);
				_inspection = (InspectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.InspectionEntityUsingFkMatchedIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for delayed entity creation</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInspectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _vesselCertificate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCertificate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselCertificate, new PropertyChangedEventHandler( OnVesselCertificatePropertyChanged ), "VesselCertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.VescertificateEntityUsingFkMatchedIdStatic, true, signalRelatedEntity, "CloudDocument", resetFKFields, new int[] { (int)CloudDocumentFieldIndex.FkMatchedId } );
			_vesselCertificate = null;
		}
		
		/// <summary>setups the sync logic for member _vesselCertificate</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncVesselCertificate(IEntityCore relatedEntity)
		{
			if(_vesselCertificate!=relatedEntity)
			{		
				DesetupSyncVesselCertificate(true, true);
				_vesselCertificate = (VescertificateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselCertificate, new PropertyChangedEventHandler( OnVesselCertificatePropertyChanged ), "VesselCertificate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCloudDocumentRelations.VescertificateEntityUsingFkMatchedIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for delayed entity creation</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselCertificatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CloudDocumentEntity</param>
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
		/// <summary>Gets the relations object, which contains all relations of this entity. This is a utility method, required by the entity class. It's preferred to use the static relation objects however.</summary>
		public static CloudDocumentRelations Relations
		{
			get	{ return new CloudDocumentRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the 
		/// related entities of type 'VessInvoiceHeaderTemporaryEntity' which are related to this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries
		{
			get { return new PrefetchPathElement2(new EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries", RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the 
		/// related entities of type 'CloudEntityScannedForCrewEntity' which are related to this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedForCrews
		{
			get { return new PrefetchPathElement2(new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedForCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, 0, null, null, null, null, "CloudEntityScannedForCrews", RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the 
		/// related entities of type 'ThumbnailEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathThumbnails
		{
			get { return new PrefetchPathElement2(new EntityCollection<ThumbnailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThumbnailEntityFactory))), (IEntityRelation)GetRelationsForField("Thumbnails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ThumbnailEntity, 0, null, null, null, null, "Thumbnails", RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the 
		/// related entities of type 'CompanyCertificateEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyCertificates
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompanyCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyCertificateEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyCertificates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyCertificateEntity, 0, null, null, null, null, "CompanyCertificates", RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the 
		/// related entities of type 'CrewServiceDetailExtensionEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailExtensions
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailExtensionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailExtensions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, 0, null, null, null, null, "CrewServiceDetailExtensions", RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the 
		/// related entities of type 'CloudEntityScannedDownloadLogEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedDownloadLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedDownloadLogEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedDownloadLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, 0, null, null, null, null, "CloudEntityScannedDownloadLogs", RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'CloudDataSourceEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDataSource
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDataSourceEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDataSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDataSourceEntity, 0, null, null, null, null, "CloudDataSource", RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'UserDetailEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'TechnicalDocumentEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathTechnicalDocument
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TechnicalDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("TechnicalDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TechnicalDocumentEntity, 0, null, null, null, null, "TechnicalDocument", RelationType.OneToOne); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'InspectionEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathInspection
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspection", RelationType.OneToOne); }
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which contains all the information to prefetch the related entity of type 'VescertificateEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificate
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "VesselCertificate", RelationType.OneToOne); }
		}
		
		/// <summary> Gets an instance of the the class which custom properties should be provided. Is used by the custom properties provider mechanism. (.NET1.x version)</summary>
		#if !CF
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CloudDocumentEntity.CustomProperties; }
		}
		#endif

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets an instance of the the class which custom properties should be provided. Is used by the custom properties provider mechanism. (.NET1.x version)</summary>
		#if !CF
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CloudDocumentEntity.FieldsCustomProperties; }
		}
		#endif

		/// <summary>The BudId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."BUD_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.BudId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.BudId, value); }
		}
		/// <summary>The CloudFolder property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."CloudFolder".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CloudFolder
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.CloudFolder, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.CloudFolder, value); }
		}
		/// <summary>The CloudStatus property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."CloudStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual Nullable<EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus> CloudStatus
		{
			get { return (Nullable<EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus>)GetValue((int)CloudDocumentFieldIndex.CloudStatus, false); }
			set	{ SetValue((int)CloudDocumentFieldIndex.CloudStatus, value); }
		}
		/// <summary>The CmpId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."CMP_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.CmpId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.CmpId, value); }
		}
		/// <summary>The CoyId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."COY_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.CoyId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.CoyId, value); }
		}
		/// <summary>The CrwId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."CRW_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.CrwId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.CrwId, value); }
		}
		/// <summary>The DstIdSourceType property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."DST_Id_SourceType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String DstIdSourceType
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.DstIdSourceType, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.DstIdSourceType, value); }
		}
		/// <summary>The EttCancelled property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Boolean EttCancelled
		{
			get { return (System.Boolean)GetValue((int)CloudDocumentFieldIndex.EttCancelled, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttCancelled, value); }
		}
		/// <summary>The EttCreatedBy property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String EttCreatedBy
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttCreatedBy, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttCreatedBy, value); }
		}
		/// <summary>The EttCreatedOn property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.DateTime EttCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CloudDocumentFieldIndex.EttCreatedOn, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttCreatedOn, value); }
		}
		/// <summary>The EttDesc property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Desc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttDesc
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttDesc, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttDesc, value); }
		}
		/// <summary>The EttFileName property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_FileName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String EttFileName
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttFileName, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttFileName, value); }
		}
		/// <summary>The EttFriendlyFileName property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_FriendlyFileName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttFriendlyFileName
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttFriendlyFileName, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttFriendlyFileName, value); }
		}
		/// <summary>The EttId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttId, value); }
		}
		/// <summary>The EttOcrvalidationDate property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_OCRValidationDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual Nullable<System.DateTime> EttOcrvalidationDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CloudDocumentFieldIndex.EttOcrvalidationDate, false); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttOcrvalidationDate, value); }
		}
		/// <summary>The EttOcrvalidationStatus property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_OCRValidationStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> EttOcrvalidationStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CloudDocumentFieldIndex.EttOcrvalidationStatus, false); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttOcrvalidationStatus, value); }
		}
		/// <summary>The EttReference1 property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Reference1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttReference1
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttReference1, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttReference1, value); }
		}
		/// <summary>The EttReference2 property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Reference2".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttReference2
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttReference2, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttReference2, value); }
		}
		/// <summary>The EttReference3 property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Reference3".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttReference3
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttReference3, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttReference3, value); }
		}
		/// <summary>The EttReference4 property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Reference4".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttReference4
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttReference4, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttReference4, value); }
		}
		/// <summary>The EttReplicateToVessel property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_ReplicateToVessel".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual Nullable<System.Boolean> EttReplicateToVessel
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CloudDocumentFieldIndex.EttReplicateToVessel, false); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttReplicateToVessel, value); }
		}
		/// <summary>The EttScanSitId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_ScanSIT_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String EttScanSitId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttScanSitId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttScanSitId, value); }
		}
		/// <summary>The EttSequence property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Sequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Int32 EttSequence
		{
			get { return (System.Int32)GetValue((int)CloudDocumentFieldIndex.EttSequence, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttSequence, value); }
		}
		/// <summary>The EttSize property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_Size".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Int32 EttSize
		{
			get { return (System.Int32)GetValue((int)CloudDocumentFieldIndex.EttSize, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttSize, value); }
		}
		/// <summary>The EttUpdatedBy property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String EttUpdatedBy
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EttUpdatedBy, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttUpdatedBy, value); }
		}
		/// <summary>The EttUpdatedOn property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETT_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.DateTime EttUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CloudDocumentFieldIndex.EttUpdatedOn, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EttUpdatedOn, value); }
		}
		/// <summary>The EtxId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ETX_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String EtxId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.EtxId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.EtxId, value); }
		}
		/// <summary>The FileData property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."FileData".<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Byte[] FileData
		{
			get { return (System.Byte[])GetValue((int)CloudDocumentFieldIndex.FileData, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.FileData, value); }
		}
		/// <summary>The FkMatchedId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."FK_Matched_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String FkMatchedId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.FkMatchedId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.FkMatchedId, value); }
		}
		/// <summary>The IsDestSync property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."IsDestSync".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual Nullable<System.Boolean> IsDestSync
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CloudDocumentFieldIndex.IsDestSync, false); }
			set	{ SetValue((int)CloudDocumentFieldIndex.IsDestSync, value); }
		}
		/// <summary>The IsFileSync property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."IsFileSync".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Boolean IsFileSync
		{
			get { return (System.Boolean)GetValue((int)CloudDocumentFieldIndex.IsFileSync, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.IsFileSync, value); }
		}
		/// <summary>The MigrationStatus property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."MigrationStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> MigrationStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CloudDocumentFieldIndex.MigrationStatus, false); }
			set	{ SetValue((int)CloudDocumentFieldIndex.MigrationStatus, value); }
		}
		/// <summary>The Rowguid property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CloudDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.Rowguid, value); }
		}
		/// <summary>The VesId property of the Entity CloudDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CloudDocument"."VES_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CloudDocumentFieldIndex.VesId, true); }
			set	{ SetValue((int)CloudDocumentFieldIndex.VesId, value); }
		}

		/// <summary> Gets the collection of related entities of type 'VessInvoiceHeaderTemporaryEntity' (1:n relation: this entity is the 'one' side). The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, VessInvoiceHeaderTemporaryEntityFactory>("CloudDocument", true, false, ref _vessInvoiceHeaderTemporaries); }
		}

		/// <summary> Gets the collection of related entities of type 'CloudEntityScannedForCrewEntity' (1:n relation: this entity is the 'one' side). The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedForCrewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity> CloudEntityScannedForCrews
		{
			get { return GetOrCreateEntityCollection<CloudEntityScannedForCrewEntity, CloudEntityScannedForCrewEntityFactory>("CloudDocument", true, false, ref _cloudEntityScannedForCrews); }
		}

		/// <summary> Gets the collection of related entities of type 'ThumbnailEntity' (1:n relation: this entity is the 'one' side). The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ThumbnailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ThumbnailEntity> Thumbnails
		{
			get { return GetOrCreateEntityCollection<ThumbnailEntity, ThumbnailEntityFactory>("CloudDocument", true, false, ref _thumbnails); }
		}

		/// <summary> Gets the collection of related entities of type 'CompanyCertificateEntity' (1:n relation: this entity is the 'one' side). The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyCertificateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity> CompanyCertificates
		{
			get { return GetOrCreateEntityCollection<CompanyCertificateEntity, CompanyCertificateEntityFactory>("CloudDocument", true, false, ref _companyCertificates); }
		}

		/// <summary> Gets the collection of related entities of type 'CrewServiceDetailExtensionEntity' (1:n relation: this entity is the 'one' side). The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailExtensionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> CrewServiceDetailExtensions
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailExtensionEntity, CrewServiceDetailExtensionEntityFactory>("CloudDocument", true, false, ref _crewServiceDetailExtensions); }
		}

		/// <summary> Gets the collection of related entities of type 'CloudEntityScannedDownloadLogEntity' (1:n relation: this entity is the 'one' side). The collection is created on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedDownloadLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity> CloudEntityScannedDownloadLogs
		{
			get { return GetOrCreateEntityCollection<CloudEntityScannedDownloadLogEntity, CloudEntityScannedDownloadLogEntityFactory>("CloudDocument", true, false, ref _cloudEntityScannedDownloadLogs); }
		}

		/// <summary> Gets / sets related entity of type 'CloudDataSourceEntity' which has a 1:n relation with this entity (1:n relation: this entity is the 'many' side, referenced entity is the 'one' side). <br/><br/></summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual CloudDataSourceEntity CloudDataSource
		{
			get
			{ return _cloudDataSource; }
			set { if(base.IsDeserializing)
				{
					SetupSyncCloudDataSource(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudDocuments", "CloudDataSource", _cloudDataSource, true); } }
		}
		
		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has a 1:n relation with this entity (1:n relation: this entity is the 'many' side, referenced entity is the 'one' side). <br/><br/></summary> 
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get
			{ return _userDetail; }
			set { if(base.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudDocument", "UserDetail", _userDetail, true); } }
		}
		
		/// <summary> Gets / sets related entity of type 'TechnicalDocumentEntity' which has a 1:1 relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual TechnicalDocumentEntity TechnicalDocument
		{
			get
			{ return _technicalDocument; }
			set { if(base.IsDeserializing)
				{
					SetupSyncTechnicalDocument(value);
					CallSetRelatedEntityDuringDeserialization(value, "CloudDocument");
				}
				else
				{
					if(value==null)
					{
						bool resetFKFields = _technicalDocument!=null;
						DesetupSyncTechnicalDocument(true, true);
						if(resetFKFields)
						{
							OnPropertyChanged("TechnicalDocument");
						}
					}
					else
					{
						if(_technicalDocument!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CloudDocument");
							SetupSyncTechnicalDocument(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'InspectionEntity' which has a 1:1 relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionEntity Inspection
		{
			get
			{ return _inspection; }
			set { if(base.IsDeserializing)
				{
					SetupSyncInspection(value);
					CallSetRelatedEntityDuringDeserialization(value, "CloudDocument");
				}
				else
				{
					if(value==null)
					{
						bool resetFKFields = _inspection!=null;
						DesetupSyncInspection(true, true);
						if(resetFKFields)
						{
							OnPropertyChanged("Inspection");
						}
					}
					else
					{
						if(_inspection!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CloudDocument");
							SetupSyncInspection(value);
						}
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VescertificateEntity' which has a 1:1 relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VescertificateEntity VesselCertificate
		{
			get
			{ return _vesselCertificate; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesselCertificate(value);
					CallSetRelatedEntityDuringDeserialization(value, "CloudDocument");
				}
				else
				{
					if(value==null)
					{
						bool resetFKFields = _vesselCertificate!=null;
						DesetupSyncVesselCertificate(true, true);
						if(resetFKFields)
						{
							OnPropertyChanged("VesselCertificate");
						}
					}
					else
					{
						if(_vesselCertificate!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CloudDocument");
							SetupSyncVesselCertificate(value);
						}
					}
				}
			}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;} }

		protected override bool LLBLGenProIsSubType { get {return false;} }

		/// <summary> Gets the type of the entity as an int. This value is one of the values of the enum EvraTo.DataServices.ShipSure.DAL.EntityType.</summary> 
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity; } }		
		#endregion
	
		/// <summary>
		/// Called as the last step of initialization of the object.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included Validation Code

		/// <summary>
		/// Event that will fire if IsValidEntity flag has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// simple property to act as a flag to show a global valid state has been reached
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if( _isValid != value )
				{
					_isValid = value;

					//fire event of change
					if( ValidationChanged != null )
						ValidationChanged( this, EventArgs.Empty );
				}
			}
		}

		/// <summary>
		/// Validates all rules for this entity / config by going through all rules and calling execution delegate
		/// </summary>
		/// <returns>aggregation of all rules for this object</returns>
		public bool ValidateThis()
		{
			foreach ( var rule in _validationRules )
			{
				var result = rule.Value();
				if ( !string.IsNullOrEmpty( result ) )
				{
					SetEntityFieldError( rule.Key, result, false );
					OnPropertyChanged( rule.Key );
				}
			}

			//set the valid state
			IsValidEntity = DataErrorInfoErrorsPerField == null
				|| DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		
		#region Included Code

		#endregion

		private void SetAuditFields()
		{
			IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
            {
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy") )
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
							
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if(fieldName.EndsWith("UpdatedBy"))
                {
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
                {
					this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }

			SetCustomAuditFields();
		}

		private void SetCustomAuditFields()
		{

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (this.Fields[fieldName].CurrentValue == null)
						{
							this.Fields[fieldName].CurrentValue = "GLAS00000001";
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (this.Fields[fieldName].CurrentValue == null)
					{
						this.Fields[fieldName].CurrentValue = "GLAS00000001";
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		public bool ByPassAutoAuditing { get; set; } = false;

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();     
			// AuditFields
            if (!this.ByPassAutoAuditing)
            {
				SetAuditFields();
			}

			if (!ValidateThis())
			{				
				var result = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
            }

			if (this.IsNew)
			{
				// Autogenerate PK value for this entity if required
				if (this.PrimaryKeyFields.Count == 1)
				{
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string identifier = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}

		#region Methods to expose Protected Members

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Property names container for the entities this entity has a relation with.</summary>
		public static class MemberNames
		{
			/// <summary>The CloudDataSource property name.</summary>
			public static readonly string CloudDataSource = "CloudDataSource";
			/// <summary>The UserDetail property name.</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>The VessInvoiceHeaderTemporaries property name.</summary>
			public static readonly string VessInvoiceHeaderTemporaries = "VessInvoiceHeaderTemporaries";
			/// <summary>The CloudEntityScannedForCrews property name.</summary>
			public static readonly string CloudEntityScannedForCrews = "CloudEntityScannedForCrews";
			/// <summary>The Thumbnails property name.</summary>
			public static readonly string Thumbnails = "Thumbnails";
			/// <summary>The CompanyCertificates property name.</summary>
			public static readonly string CompanyCertificates = "CompanyCertificates";
			/// <summary>The CrewServiceDetailExtensions property name.</summary>
			public static readonly string CrewServiceDetailExtensions = "CrewServiceDetailExtensions";
			/// <summary>The CloudEntityScannedDownloadLogs property name.</summary>
			public static readonly string CloudEntityScannedDownloadLogs = "CloudEntityScannedDownloadLogs";
			/// <summary>The TechnicalDocument property name.</summary>
			public static readonly string TechnicalDocument = "TechnicalDocument";
			/// <summary>The Inspection property name.</summary>
			public static readonly string Inspection = "Inspection";
			/// <summary>The VesselCertificate property name.</summary>
			public static readonly string VesselCertificate = "VesselCertificate";
		}
	}
}
