using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyCertificate'.<br/><br/></summary>
	[Serializable]
	public class CompanyCertificateEntity : CommonEntityBase
	{
		private CloudDocumentEntity _cloudDocument;
		private CompanyEntity _company;
		private DocCategoryEntity _docCategory;
		/// <summary>
		/// Both custom property tables are static and shared by all instances. They are filled once
		/// by the static constructor, and every field has an empty table.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CompanyCertificateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public CompanyCertificateEntity():base("CompanyCertificateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what properties will be initialized.</param>
		public CompanyCertificateEntity(IEntityFields2 fields):base("CompanyCertificateEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyCertificateEntity</param>
		public CompanyCertificateEntity(IValidator validator):base("CompanyCertificateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cceId">PK value for CompanyCertificate which data should be fetched into this CompanyCertificate object</param>
		public CompanyCertificateEntity(System.String cceId):base("CompanyCertificateEntity")
		{
			InitClassEmpty(null, null);
			this.CceId = cceId;
		}

		/// <summary> CTor</summary>
		/// <param name="cceId">PK value for CompanyCertificate which data should be fetched into this CompanyCertificate object</param>
		/// <param name="validator">The custom validator object for this CompanyCertificateEntity</param>
		public CompanyCertificateEntity(System.String cceId, IValidator validator):base("CompanyCertificateEntity")
		{
			InitClassEmpty(validator, null);
			this.CceId = cceId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#pragma warning disable 612,618
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyCertificateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor, so the rule dictionary is
			// created here. Without it, ValidateThis would fail on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related entities are not written to the
			// stream (see GetObjectData), so there is nothing to read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cloudDocument = (CloudDocumentEntity)info.GetValue("_cloudDocument", typeof(CloudDocumentEntity));
				if(this._cloudDocument!=null)
				{
					// Resubscribing to AfterSave keeps this entity informed when a related entity
					// is saved after deserialization, as it would have been when set normally.
					this._cloudDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._docCategory = (DocCategoryEntity)info.GetValue("_docCategory", typeof(DocCategoryEntity));
				if(this._docCategory!=null)
				{
					this._docCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three related entities have been read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#pragma warning restore 612,618

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A change to a foreign key field detaches the matching related entity so the
			// navigator cannot point at a row the key no longer names. The false argument keeps
			// the new key value instead of resetting it.
			switch((CompanyCertificateFieldIndex)fieldIndex)
			{
				case CompanyCertificateFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CompanyCertificateFieldIndex.DctId:
					DesetupSyncDocCategory(true, false);
					break;
				case CompanyCertificateFieldIndex.EttId:
					DesetupSyncCloudDocument(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <inheritdoc />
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
				case "DocCategory":
					this.DocCategory = (DocCategoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return CompanyCertificateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			// An unknown field name yields an empty collection instead of an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CloudDocument":
					toReturn.Add(CompanyCertificateEntity.Relations.CloudDocumentEntityUsingEttId);
					break;
				case "Company":
					toReturn.Add(CompanyCertificateEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "DocCategory":
					toReturn.Add(CompanyCertificateEntity.Relations.DocCategoryEntityUsingDctId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// relationIndex is never incremented, so a null property name defers entirely to the
			// base implementation.
			int relationIndex = 0; 
			switch(propertyName)
			{
				case null:
					return (relationIndex > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <inheritdoc />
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
				case "DocCategory":
					SetupSyncDocCategory(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting from the related side resets the foreign key field, but does not
				// signal back to the related entity, which started the unset.
				case "CloudDocument":
					DesetupSyncCloudDocument(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "DocCategory":
					DesetupSyncDocCategory(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// All three related entities are on the primary-key side of many-to-one relations, so
			// they are listed as entities this one depends on and must be saved first.
			if(this._cloudDocument!=null)
			{
				toReturn.Add(this._cloudDocument);
			}
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			if(this._docCategory!=null)
			{
				toReturn.Add(this._docCategory);
			}

			return toReturn;
		}		


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is serialized only while this entity is not marked for
				// deletion; otherwise null is written, and on deserialization that null is skipped
				// without subscribing.
				info.AddValue("_cloudDocument", (!this.MarkedForDeletion?_cloudDocument:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_docCategory", (!this.MarkedForDeletion?_docCategory:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompanyCertificateRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'CloudDocument'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCloudDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudDocumentFields.EttId, null, ComparisonOperator.Equal, this.EttId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Company'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'DocCategory'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocCategoryFields.DctId, null, ComparisonOperator.Equal, this.DctId));
			return bucket;
		}



		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyCertificateEntityFactory));
		}
		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}
		
		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CloudDocument", _cloudDocument);
			toReturn.Add("Company", _company);
			toReturn.Add("DocCategory", _docCategory);
			return toReturn;
		}		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CceUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _cloudDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCloudDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyCertificateRelations.CloudDocumentEntityUsingEttIdStatic, true, signalRelatedEntity, "CompanyCertificates", resetFKFields, new int[] { (int)CompanyCertificateFieldIndex.EttId } );
			this._cloudDocument = null;
		}

		/// <summary> setups the sync logic for member _cloudDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCloudDocument(IEntityCore relatedEntity)
		{
			// Reassigning the instance already held does nothing. Otherwise the old entity is
			// detached, its key reset and it is signalled, before the new one is attached.
			if(_cloudDocument!=relatedEntity)
			{		
				DesetupSyncCloudDocument(true, true);
				this._cloudDocument = (CloudDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cloudDocument, new PropertyChangedEventHandler( OnCloudDocumentPropertyChanged ), "CloudDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyCertificateRelations.CloudDocumentEntityUsingEttIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by the related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCloudDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyCertificateRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyCertificates", resetFKFields, new int[] { (int)CompanyCertificateFieldIndex.CmpId } );
			this._company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				this._company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyCertificateRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by the related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _docCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyCertificateRelations.DocCategoryEntityUsingDctIdStatic, true, signalRelatedEntity, "CompanyCertificates", resetFKFields, new int[] { (int)CompanyCertificateFieldIndex.DctId } );
			this._docCategory = null;
		}

		/// <summary> setups the sync logic for member _docCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocCategory(IEntityCore relatedEntity)
		{
			if(_docCategory!=relatedEntity)
			{		
				DesetupSyncDocCategory(true, true);
				this._docCategory = (DocCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyCertificateRelations.DocCategoryEntityUsingDctIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent by the related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDocCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyCertificateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CloudDocument' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCloudDocument
		{
			// Index 0 is used because GetRelationsForField adds exactly one relation for each
			// known navigator name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyCertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyCertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'DocCategory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocCategory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyCertificateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, 0, null, null, null, null, "DocCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Returns the custom properties hashtable which applies to this type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CompanyCertificateEntity.CustomProperties; } }

		/// <summary>Returns the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns the custom field properties hashtable which applies to this type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CompanyCertificateEntity.FieldsCustomProperties; } }

		/// <summary>Returns the custom field properties hashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
	
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CompanyCertificateRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new CompanyCertificateRelations(); }
		}
	
		/// <summary> The CceCreatedBy property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String CceCreatedBy
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.CceCreatedBy, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceCreatedBy, value); }
		}

		/// <summary> The CceCreatedOn property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CceCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyCertificateFieldIndex.CceCreatedOn, false); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceCreatedOn, value); }
		}

		/// <summary> The CceDescription property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String CceDescription
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.CceDescription, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceDescription, value); }
		}

		/// <summary> The CceExpiryDate property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CceExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyCertificateFieldIndex.CceExpiryDate, false); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceExpiryDate, value); }
		}

		/// <summary> The CceId property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String CceId
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.CceId, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceId, value); }
		}

		/// <summary> The CceIsDeleted property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.Boolean CceIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CompanyCertificateFieldIndex.CceIsDeleted, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceIsDeleted, value); }
		}

		/// <summary> The CceUpdatedBy property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String CceUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.CceUpdatedBy, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceUpdatedBy, value); }
		}

		/// <summary> The CceUpdatedOn property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CceUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyCertificateFieldIndex.CceUpdatedOn, false); }
			set { SetValue((int)CompanyCertificateFieldIndex.CceUpdatedOn, value); }
		}

		/// <summary> The CmpId property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.CmpId, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.CmpId, value); }
		}

		/// <summary> The DctId property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String DctId
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.DctId, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.DctId, value); }
		}

		/// <summary> The EttId property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.String EttId
		{
			get { return (System.String)GetValue((int)CompanyCertificateFieldIndex.EttId, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.EttId, value); }
		}

		/// <summary> The Rowguid property of the Entity CompanyCertificate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyCertificateFieldIndex.Rowguid, true); }
			set { SetValue((int)CompanyCertificateFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CloudDocumentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDocumentEntity CloudDocument
		{
			get { return _cloudDocument; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would signal the related entity and alter key fields.
				if(this.IsDeserializing)
				{
					SetupSyncCloudDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyCertificates", "CloudDocument", _cloudDocument, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyCertificates", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DocCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocCategoryEntity DocCategory
		{
			get { return _docCategory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDocCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyCertificates", "DocCategory", _docCategory, true);
				}
			}
		}



		
		/// <summary> Returns the type of inheritance hierarchy this entity is part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity is a subtype in an hierarchy. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Returns the value object for the passed in enum value (entity type in an inheritance hierarchy), which represents the type of this instance. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyCertificateEntity; }
		}
	
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when the validation result changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Current object is valid when no errors are found
		/// </summary>
		public bool IsValidEntity 
		{ 
			// Setting the same value again raises no ValidationChanged event. Only a real change
			// from valid to invalid, or the reverse, notifies subscribers.
			get { return _isValid; } 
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
		/// Validates the current entity and returns the result.
		/// </summary>
		/// <returns>
		/// True if no field errors are present; otherwise false.
		/// </returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule that returns null or an empty string counts as
			// a pass. A passing rule does not clear an error set earlier for its key.
			foreach (var item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The key of each rule is used as the field name, so it must match a property
					// name for data binding to show the message against that field.
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged from all field errors held by the entity, not only those raised
			// by the rules just run. An error set earlier, for example through
			// SetRelatedEntityFieldError, keeps the entity invalid until it is cleared. When the
			// rule dictionary is empty and no errors exist, the result is true.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by field index. On this entity that means
		/// CceCreatedBy, CceCreatedOn, CceUpdatedBy and CceUpdatedOn. The service locator must be
		/// configured before any save, or resolving IContextUserService fails.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldeName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. The updated stamps
				// below are written on every save, including the first, so a new row gets equal
				// created and updated times.
				if (this.IsNew)
				{
					if (fieldeName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy field at its current value instead
						// of clearing it. The current user is fetched again for each use rather
						// than cached.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldeName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldeName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldeName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldeName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldeName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldeName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldeName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Code to execute before entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips every audit stamp, so the caller then owns the
			// created and updated values. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules that read the
			// created/updated fields see the values being saved. Any non-empty rule message aborts
			// the save with an exception listing every field error, and the primary key is then
			// never generated.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			// A key is generated only for a new entity that has exactly one primary key field of
			// type string whose value is still null. A caller-assigned CceId is kept as it is. A
			// composite key, or a key of another type, is left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Auto assign primary keys
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator resolved from the service locator decides per entity
							// whether it applies. When it declines, the key stays null and the
							// save goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}				
			}
		}
		/// <summary>
		/// Sets the message to the IDataErrorInfo collections for a member of the entity
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		
		public static class MemberNames
		{
			public static readonly string CloudDocument = "CloudDocument";
			public static readonly string Company = "Company";
			public static readonly string DocCategory = "DocCategory";
		}
	}
}
