namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Text;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Shared.Enumerations;
	using Shared.Enumerations.Vessel;
	
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>
	/// Entity class which represents the entity 'Vescertmaster'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VescertmasterEntity : CommonEntityBase
	{
		private bool _isDuplicate;
		bool _isDuplicateNumber;
		private EntityCollection<CertificateAssociationEntity> _certificateAssociations;
		private EntityCollection<VescertificateEntity> _vescertificates;
		private EntityCollection<VescertrelationEntity> _parentCertMasters;
		private EntityCollection<VescertrelationEntity> _childCertificates;
		private EntityCollection<VesselCertificateMasterTypeRelationEntity> _vesselCertificateMasterTypeRelations;
		private EntityCollection<VesselCertificateRestrictionEntity> _vesselCertificateRestriction;
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// Whether the entity is duplicate
		/// </summary>
		public bool IsDuplicate
		{
			get { return _isDuplicate; }
			// Change notice is raised for CrtName, not for IsDuplicate, so bindings on the name
			// field re-read the duplicate error.
			set { _isDuplicate = value; OnPropertyChanged(nameof(VescertmasterFieldIndex.CrtName)); }
		}
		/// <summary>
		/// Whether the entity is duplicate number
		/// </summary>
		public bool IsDuplicateNumber
		{
			get { return _isDuplicateNumber; }
			// Change notice is raised for CrtCode, not for IsDuplicateNumber. The flag itself is
			// checked by the CrtSection3 rule.
			set { _isDuplicateNumber = value; OnPropertyChanged(nameof(VescertmasterFieldIndex.CrtCode)); }
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class and or derived classes are constructed. </summary>
		static VescertmasterEntity()
		{
			SetupCustomPropertyHashtables();
		}


		//Dictionary of validation rules, the key is the field name
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VescertmasterEntity():base("VescertmasterEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VescertmasterEntity(IEntityFields2 fields):base("VescertmasterEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VescertmasterEntity</param>
		public VescertmasterEntity(IValidator validator):base("VescertmasterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="crtId">PK value for Vescertmaster which data should be fetched into this Vescertmaster object</param>
		public VescertmasterEntity(System.String crtId):base("VescertmasterEntity")
		{
			InitClassEmpty(null, null);
			CrtId = crtId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="crtId">PK value for Vescertmaster which data should be fetched into this Vescertmaster object</param>
		/// <param name="validator">The custom validator object for this VescertmasterEntity</param>
		public VescertmasterEntity(System.String crtId, IValidator validator):base("VescertmasterEntity")
		{
			InitClassEmpty(validator, null);
			CrtId = crtId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VescertmasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// With Fast serialization optimization, the related collections and the company are
			// not read here. They are restored through the member collection queues instead.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_certificateAssociations = (EntityCollection<CertificateAssociationEntity>)info.GetValue("_certificateAssociations", typeof(EntityCollection<CertificateAssociationEntity>));
				_vescertificates = (EntityCollection<VescertificateEntity>)info.GetValue("_vescertificates", typeof(EntityCollection<VescertificateEntity>));
				_parentCertMasters = (EntityCollection<VescertrelationEntity>)info.GetValue("_parentCertMasters", typeof(EntityCollection<VescertrelationEntity>));
				_childCertificates = (EntityCollection<VescertrelationEntity>)info.GetValue("_childCertificates", typeof(EntityCollection<VescertrelationEntity>));
				_vesselCertificateMasterTypeRelations = (EntityCollection<VesselCertificateMasterTypeRelationEntity>)info.GetValue("_vesselCertificateMasterTypeRelations", typeof(EntityCollection<VesselCertificateMasterTypeRelationEntity>));
				_vesselCertificateRestriction = (EntityCollection<VesselCertificateRestrictionEntity>)info.GetValue("_vesselCertificateRestriction", typeof(EntityCollection<VesselCertificateRestrictionEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// The AfterSave handler is re-attached because event subscriptions are not
				// restored by deserialization.
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set. For set/get semantics, please take a look at the class ConcreteTypeEntityBase, method PerformDesyncSetupFKSetup.</summary>
		/// <param name="fieldIndex">Index in fieldscollection of field which is an FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VescertmasterFieldIndex)fieldIndex)
			{
				case VescertmasterFieldIndex.CrtIssuedBy:
					// Changing the CrtIssuedBy foreign key detaches the cached Company and signals
					// it, without resetting the field that was just set.
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CertificateAssociations":
					this.CertificateAssociations.Add((CertificateAssociationEntity)entity);
					break;
				case "Vescertificates":
					this.Vescertificates.Add((VescertificateEntity)entity);
					break;
				case "ParentCertMasters":
					this.ParentCertMasters.Add((VescertrelationEntity)entity);
					break;
				case "ChildCertificates":
					this.ChildCertificates.Add((VescertrelationEntity)entity);
					break;
				case "VesselCertificateMasterTypeRelations":
					this.VesselCertificateMasterTypeRelations.Add((VesselCertificateMasterTypeRelationEntity)entity);
					break;
				case "VesselCertificateRestriction":
					this.VesselCertificateRestriction.Add((VesselCertificateRestrictionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified, which has a relation which is of the type of the instance type.
		/// The relation will not be filtered on type. If no relations are there for the fieldname specified, an empty
		/// collection is returned.</summary>
		/// <param name="fieldName">The fieldname for which the related entity relations have to be obtained</param>
		/// <returns>A collection of 0 or more relations objects which are related with the entity of this type with a field of type fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					relations.Add(VescertmasterEntity.Relations.CompanyEntityUsingCrtIssuedBy);
					break;
				case "CertificateAssociations":
					relations.Add(VescertmasterEntity.Relations.CertificateAssociationEntityUsingCrtId);
					break;
				case "Vescertificates":
					relations.Add(VescertmasterEntity.Relations.VescertificateEntityUsingCrtId);
					break;
				case "ParentCertMasters":
					relations.Add(VescertmasterEntity.Relations.VescertrelationEntityUsingChildCrtId);
					break;
				case "ChildCertificates":
					relations.Add(VescertmasterEntity.Relations.VescertrelationEntityUsingParentCrtId);
					break;
				case "VesselCertificateMasterTypeRelations":
					relations.Add(VescertmasterEntity.Relations.VesselCertificateMasterTypeRelationEntityUsingCrtId);
					break;
				case "VesselCertificateRestriction":
					relations.Add(VescertmasterEntity.Relations.VesselCertificateRestrictionEntityUsingCrtId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Returns true if the property name passed in is one which is a Field of this Entity, and is a one way relation. If the propertyname is unknown, false is returned</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the type is one of the one way relations which are available for this entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the answer always comes from the base class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets a single related entity to this entity, using a relation on a field</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field which has the relation to the entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CertificateAssociations":
					this.CertificateAssociations.Add((CertificateAssociationEntity)relatedEntity);
					break;
				case "Vescertificates":
					this.Vescertificates.Add((VescertificateEntity)relatedEntity);
					break;
				case "ParentCertMasters":
					this.ParentCertMasters.Add((VescertrelationEntity)relatedEntity);
					break;
				case "ChildCertificates":
					this.ChildCertificates.Add((VescertrelationEntity)relatedEntity);
					break;
				case "VesselCertificateMasterTypeRelations":
					this.VesselCertificateMasterTypeRelations.Add((VesselCertificateMasterTypeRelationEntity)relatedEntity);
					break;
				case "VesselCertificateRestriction":
					this.VesselCertificateRestriction.Add((VesselCertificateRestrictionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, which is the entity referenced by the field with the name specified</summary>
		/// <param name="relatedEntity">Entity which is related to this entity</param>
		/// <param name="fieldName">Fieldname in this entity which points to the entity which is to be unset as a related entity of type 'fieldName'. </param>
		/// <param name="signalRelatedEntityManyToOne">Controls whether or not relations of type m:1 set on the entity specified (related entity), which relate to this entity, should be updated as well. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CertificateAssociations":
					base.PerformRelatedEntityRemoval(this.CertificateAssociations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vescertificates":
					base.PerformRelatedEntityRemoval(this.Vescertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ParentCertMasters":
					base.PerformRelatedEntityRemoval(this.ParentCertMasters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ChildCertificates":
					base.PerformRelatedEntityRemoval(this.ChildCertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateMasterTypeRelations":
					base.PerformRelatedEntityRemoval(this.VesselCertificateMasterTypeRelations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCertificateRestriction":
					base.PerformRelatedEntityRemoval(this.VesselCertificateRestriction, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which are entities which directly depend on this entity
		/// and this entity directly or indirectly (via a chain of other entities) depends on in any way (either as
		/// FK field value, hierarchy field value)</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the depending related entities, which are entities which directly or indirectly depend on this entity (meant as
		/// entities which will be in trouble when a save action is performed on this entity is they aren't
		/// persisted first). Directly depending means; entities referenced via
		/// FK relations or via hierarchy relations have to be saved first, otherwise
		/// the save action will fail (or the entity will be in an incorrect state).
		/// This routine ommits entities already visited during a recursive scan (it uses the param for that). 
		/// Subclasses should override this method if they have one or more FK or Hierarchy fields (or a combination of both).
		/// </summary>
		/// <returns>List with found related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}
		
		/// <summary> Gathers all EntityCollections which are referenced by this entity. Override this in derived classes.</summary>
		/// <returns>List which will contain all referenced collections of this element.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CertificateAssociations);
			toReturn.Add(this.Vescertificates);
			toReturn.Add(this.ParentCertMasters);
			toReturn.Add(this.ChildCertificates);
			toReturn.Add(this.VesselCertificateMasterTypeRelations);
			toReturn.Add(this.VesselCertificateRestriction);
			return toReturn;
		}
		/// <summary>Serializer which doesn't use the optimized solution, used only for .NET serialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// serialized as null to keep the payload small.
				info.AddValue("_certificateAssociations", ((_certificateAssociations!=null) && (_certificateAssociations.Count>0) && !this.MarkedForDeletion) ? _certificateAssociations : null );
				info.AddValue("_vescertificates", ((_vescertificates!=null) && (_vescertificates.Count>0) && !this.MarkedForDeletion) ? _vescertificates : null );
				info.AddValue("_parentCertMasters", ((_parentCertMasters!=null) && (_parentCertMasters.Count>0) && !this.MarkedForDeletion) ? _parentCertMasters : null );
				info.AddValue("_childCertificates", ((_childCertificates!=null) && (_childCertificates.Count>0) && !this.MarkedForDeletion) ? _childCertificates : null );
				info.AddValue("_vesselCertificateMasterTypeRelations", ((_vesselCertificateMasterTypeRelations!=null) && (_vesselCertificateMasterTypeRelations.Count>0) && !this.MarkedForDeletion) ? _vesselCertificateMasterTypeRelations : null );
				info.AddValue("_vesselCertificateRestriction", ((_vesselCertificateRestriction!=null) && (_vesselCertificateRestriction.Count>0) && !this.MarkedForDeletion) ? _vesselCertificateRestriction : null );
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as well as the relations of subtypes, if any</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VescertmasterRelations().GetAllRelations();
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCertificateAssociations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CertificateAssociationFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVescertificates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertificateFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoParentCertMasters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertrelationFields.ChildCrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChildCertificates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VescertrelationFields.ParentCrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateMasterTypeRelations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateMasterTypeRelationFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateRestriction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertificateRestrictionFields.CrtId, null, ComparisonOperator.Equal, this.CrtId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CrtIssuedBy));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 instance which is used*by the entity to create new entity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VescertmasterEntityFactory));
		}

		/// <summary>Adds the referenced Member Entity collections (the ones stored and available in this entity) to the Queue passed in, if they are marked as dirty</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// ParentCertMasters and ChildCertificates have the same element type, so swapping them
			// would not fail and would silently mix up the two collections.
			collectionsQueue.Enqueue(this._certificateAssociations);
			collectionsQueue.Enqueue(this._vescertificates);
			collectionsQueue.Enqueue(this._parentCertMasters);
			collectionsQueue.Enqueue(this._childCertificates);
			collectionsQueue.Enqueue(this._vesselCertificateMasterTypeRelations);
			collectionsQueue.Enqueue(this._vesselCertificateRestriction);
		}
		
		/// <summary>Gets the referenced Member Entity collections from the queue passed in if they were dirty in the first place</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._certificateAssociations = (EntityCollection<CertificateAssociationEntity>)collectionsQueue.Dequeue();
			this._vescertificates = (EntityCollection<VescertificateEntity>)collectionsQueue.Dequeue();
			this._parentCertMasters = (EntityCollection<VescertrelationEntity>)collectionsQueue.Dequeue();
			this._childCertificates = (EntityCollection<VescertrelationEntity>)collectionsQueue.Dequeue();
			this._vesselCertificateMasterTypeRelations = (EntityCollection<VesselCertificateMasterTypeRelationEntity>)collectionsQueue.Dequeue();
			this._vesselCertificateRestriction = (EntityCollection<VesselCertificateRestrictionEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has member entity collections which are filled. Used by exception code in GetMultiManyToOne() </summary>
		/// <returns>
		/// 	true if the entity has currently filled member entity collections, false otherwise.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._certificateAssociations != null;
			toReturn |= this._vescertificates != null;
			toReturn |= this._parentCertMasters != null;
			toReturn |= this._childCertificates != null;
			toReturn |= this._vesselCertificateMasterTypeRelations != null;
			toReturn |= this._vesselCertificateRestriction != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, used for dependency injection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue is consumed in the same fixed order as the collection
			// fields. A null is queued where the collection is not required.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CertificateAssociationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VescertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VescertrelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertrelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VescertrelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertrelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCertificateMasterTypeRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCertificateRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory))) : null);
		}


		/// <summary>Gets the related entities and collections held by this entity.</summary>
		/// <returns>dictionary that relates the fieldname to the fetched related entity or collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CertificateAssociations", _certificateAssociations);
			toReturn.Add("Vescertificates", _vescertificates);
			toReturn.Add("ParentCertMasters", _parentCertMasters);
			toReturn.Add("ChildCertificates", _childCertificates);
			toReturn.Add("VesselCertificateMasterTypeRelations", _vesselCertificateMasterTypeRelations);
			toReturn.Add("VesselCertificateRestriction", _vesselCertificateRestriction);
			return toReturn;
		}
				
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
        {
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Method setting up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtAllowDuplicate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtAppendCertName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtBulk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtChemical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtchildIsMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtContainer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtGas", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtGeneral", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtHighSpeedCargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtHighSpeedPass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtimpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtIsSire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtIssuedByType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtIssuedWhereType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtOil", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtPassenger", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRequireShipVisit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestriction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRoRo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSection1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSection2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSection3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSectionSire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtValidity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtVesselType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtWindowAfterExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtWindowBeforeExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertmasterRelations.CompanyEntityUsingCrtIssuedByStatic, true, signalRelatedEntity, "Vescertmaster", resetFKFields, new int[] { (int)VescertmasterFieldIndex.CrtIssuedBy } );
			_company = null;
		}
		

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				// The old company is detached and its foreign key reset before the new one is
				// attached. Assigning the same instance again does nothing.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertmasterRelations.CompanyEntityUsingCrtIssuedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entities and forwards them</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VescertmasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Required for DataBinding. Returns a new RelationCollection which contains all relations available for
		/// the entity this instance is of, starting with any relations the base entities have, followed by the
		/// relations this entity has. Any navigator properties mapped onto the relations are available for use.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VescertmasterRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VescertmasterRelations(); }
		}	

		/// <summary>Returns the custom properties hashtable for this type. Is defined for convenience sake.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}	

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type CertificateAssociation</summary>
		public static IPrefetchPathElement2 PrefetchPathCertificateAssociations
		{
			get { return new PrefetchPathElement2(new EntityCollection<CertificateAssociationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CertificateAssociationEntityFactory))), (IEntityRelation)GetRelationsForField("CertificateAssociations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CertificateAssociationEntity, 0, null, null, null, null, "CertificateAssociations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type Vescertificate</summary>
		public static IPrefetchPathElement2 PrefetchPathVescertificates
		{
			get { return new PrefetchPathElement2(new EntityCollection<VescertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertificateEntityFactory))), (IEntityRelation)GetRelationsForField("Vescertificates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertificateEntity, 0, null, null, null, null, "Vescertificates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type Vescertrelation</summary>
		public static IPrefetchPathElement2 PrefetchPathParentCertMasters
		{
			get { return new PrefetchPathElement2(new EntityCollection<VescertrelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertrelationEntityFactory))), (IEntityRelation)GetRelationsForField("ParentCertMasters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertrelationEntity, 0, null, null, null, null, "ParentCertMasters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type Vescertrelation</summary>
		public static IPrefetchPathElement2 PrefetchPathChildCertificates
		{
			get { return new PrefetchPathElement2(new EntityCollection<VescertrelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VescertrelationEntityFactory))), (IEntityRelation)GetRelationsForField("ChildCertificates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertrelationEntity, 0, null, null, null, null, "ChildCertificates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type VesselCertificateMasterTypeRelation</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateMasterTypeRelations
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselCertificateMasterTypeRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateMasterTypeRelationEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateMasterTypeRelations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateMasterTypeRelationEntity, 0, null, null, null, null, "VesselCertificateMasterTypeRelations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type VesselCertificateRestriction</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertificateRestriction
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselCertificateRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertificateRestriction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionEntity, 0, null, null, null, null, "VesselCertificateRestriction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Used for prefetch path elements, when one wants to prefetch related entities of type Company</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary> Gets the custom properties hashtable of this entity instance. It's a shortcut to CustomProperties but then through instance fetch.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VescertmasterEntity.CustomProperties; } }

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the field custom properties hashtable of this entity instance. It's a shortcut to FieldsCustomProperties but then through instance fetch.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VescertmasterEntity.FieldsCustomProperties; } }
		/// <summary>The CrtAllowDuplicate property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtAllowDuplicate
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtAllowDuplicate, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtAllowDuplicate, value); }
		}

		/// <summary>The CrtAppendCertName property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtAppendCertName
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtAppendCertName, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtAppendCertName, value); }
		}

		/// <summary>The CrtBulk property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtBulk
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtBulk, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtBulk, value); }
		}

		/// <summary>The CrtChemical property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtChemical
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtChemical, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtChemical, value); }
		}

		/// <summary>The CrtchildIsMandatory property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtchildIsMandatory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtchildIsMandatory, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtchildIsMandatory, value); }
		}

		/// <summary>The CrtCode property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtCode
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtCode, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtCode, value); }
		}

		/// <summary>The CrtContainer property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtContainer
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtContainer, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtContainer, value); }
		}

		/// <summary>The CrtCreatedBy property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtCreatedBy
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtCreatedBy, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtCreatedBy, value); }
		}

		/// <summary>The CrtCreatedOn property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrtCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertmasterFieldIndex.CrtCreatedOn, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtCreatedOn, value); }
		}

		/// <summary>The CrtDefault property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtDefault, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtDefault, value); }
		}

		/// <summary>The CrtDeleted property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtDeleted, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtDeleted, value); }
		}

		/// <summary>The CrtGas property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtGas
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtGas, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtGas, value); }
		}

		/// <summary>The CrtGeneral property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtGeneral
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtGeneral, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtGeneral, value); }
		}

		/// <summary>The CrtGroup property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtGroup
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtGroup, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtGroup, value); }
		}

		/// <summary>The CrtHighSpeedCargo property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtHighSpeedCargo
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtHighSpeedCargo, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtHighSpeedCargo, value); }
		}

		/// <summary>The CrtHighSpeedPass property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtHighSpeedPass
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtHighSpeedPass, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtHighSpeedPass, value); }
		}

		/// <summary>The CrtId property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtId, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtId, value); }
		}

		/// <summary>The CrtimpId property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtimpId
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtimpId, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtimpId, value); }
		}

		/// <summary>The CrtIsSire property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtIsSire
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtIsSire, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtIsSire, value); }
		}

		/// <summary>The CrtIssuedBy property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtIssuedBy
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtIssuedBy, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtIssuedBy, value); }
		}

		/// <summary>The CrtIssuedByType property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtIssuedByType
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtIssuedByType, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtIssuedByType, value); }
		}

		/// <summary>The CrtIssuedWhereType property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtIssuedWhereType
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtIssuedWhereType, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtIssuedWhereType, value); }
		}

		/// <summary>The CrtName property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtName
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtName, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtName, value); }
		}

		/// <summary>The CrtOil property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtOil
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtOil, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtOil, value); }
		}

		/// <summary>The CrtOther property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtOther
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtOther, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtOther, value); }
		}

		/// <summary>The CrtParent property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtParent
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtParent, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtParent, value); }
		}

		/// <summary>The CrtPassenger property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtPassenger
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtPassenger, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtPassenger, value); }
		}

		/// <summary>The CrtReference property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtReference
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtReference, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtReference, value); }
		}

		/// <summary>The CrtRequireShipVisit property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtRequireShipVisit
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtRequireShipVisit, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtRequireShipVisit, value); }
		}

		/// <summary>The CrtRestriction property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtRestriction
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtRestriction, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtRestriction, value); }
		}

		/// <summary>The CrtRoRo property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Boolean> CrtRoRo
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VescertmasterFieldIndex.CrtRoRo, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtRoRo, value); }
		}

		/// <summary>The CrtSection1 property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtSection1
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertmasterFieldIndex.CrtSection1, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtSection1, value); }
		}

		/// <summary>The CrtSection2 property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtSection2
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertmasterFieldIndex.CrtSection2, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtSection2, value); }
		}

		/// <summary>The CrtSection3 property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtSection3
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertmasterFieldIndex.CrtSection3, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtSection3, value); }
		}

		/// <summary>The CrtSectionSire property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtSectionSire
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtSectionSire, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtSectionSire, value); }
		}

		/// <summary>The CrtType property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtType
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtType, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtType, value); }
		}

		/// <summary>The CrtUpdatedBy property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtUpdatedBy
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtUpdatedBy, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtUpdatedBy, value); }
		}

		/// <summary>The CrtUpdatedOn property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.DateTime> CrtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VescertmasterFieldIndex.CrtUpdatedOn, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtUpdatedOn, value); }
		}

		/// <summary>The CrtValidity property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtValidity
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertmasterFieldIndex.CrtValidity, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtValidity, value); }
		}

		/// <summary>The CrtVesselType property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.String CrtVesselType
		{
			get { return (System.String)GetValue((int)VescertmasterFieldIndex.CrtVesselType, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtVesselType, value); }
		}

		/// <summary>The CrtWindowAfterExpiry property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtWindowAfterExpiry
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertmasterFieldIndex.CrtWindowAfterExpiry, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtWindowAfterExpiry, value); }
		}

		/// <summary>The CrtWindowBeforeExpiry property of the Entity Vescertmaster<br/><br/></summary>
		public virtual Nullable<System.Int32> CrtWindowBeforeExpiry
		{
			get { return (Nullable<System.Int32>)GetValue((int)VescertmasterFieldIndex.CrtWindowBeforeExpiry, false); }
			set	{ SetValue((int)VescertmasterFieldIndex.CrtWindowBeforeExpiry, value); }
		}

		/// <summary>The Rowguid property of the Entity Vescertmaster<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VescertmasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VescertmasterFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the instance of the EntityCollection with Entities of type 'CertificateAssociationEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(CertificateAssociationEntity))]
		public virtual EntityCollection<CertificateAssociationEntity> CertificateAssociations
		{
			get { return GetOrCreateEntityCollection<CertificateAssociationEntity, CertificateAssociationEntityFactory>("Vescertmaster", true, false, ref _certificateAssociations); }
		}

		/// <summary>Gets the instance of the EntityCollection with Entities of type 'VescertificateEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(VescertificateEntity))]
		public virtual EntityCollection<VescertificateEntity> Vescertificates
		{
			get { return GetOrCreateEntityCollection<VescertificateEntity, VescertificateEntityFactory>("Vescertmaster", true, false, ref _vescertificates); }
		}
		/// <summary>Gets the instance of the EntityCollection with Entities of type 'VescertrelationEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(VescertrelationEntity))]
		public virtual EntityCollection<VescertrelationEntity> ParentCertMasters
		{
			// The two Vescertrelation collections use different back-reference names.
			// ParentCertMasters holds rows where this certificate is the child (ChildCrtId), and
			// ChildCertificates holds rows where it is the parent (ParentCrtId).
			get { return GetOrCreateEntityCollection<VescertrelationEntity, VescertrelationEntityFactory>("MasterCertificate", true, false, ref _parentCertMasters); }
		}

		/// <summary>Gets the instance of the EntityCollection with Entities of type 'VescertrelationEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(VescertrelationEntity))]
		public virtual EntityCollection<VescertrelationEntity> ChildCertificates
		{
			get { return GetOrCreateEntityCollection<VescertrelationEntity, VescertrelationEntityFactory>("ParentCertMaster", true, false, ref _childCertificates); }
		}

		/// <summary>Gets the instance of the EntityCollection with Entities of type 'VesselCertificateMasterTypeRelationEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(VesselCertificateMasterTypeRelationEntity))]
		public virtual EntityCollection<VesselCertificateMasterTypeRelationEntity> VesselCertificateMasterTypeRelations
		{
			get { return GetOrCreateEntityCollection<VesselCertificateMasterTypeRelationEntity, VesselCertificateMasterTypeRelationEntityFactory>("Vescertmaster", true, false, ref _vesselCertificateMasterTypeRelations); }
		}

		/// <summary>Gets the instance of the EntityCollection with Entities of type 'VesselCertificateRestrictionEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(VesselCertificateRestrictionEntity))]
		public virtual EntityCollection<VesselCertificateRestrictionEntity> VesselCertificateRestriction
		{
			get { return GetOrCreateEntityCollection<VesselCertificateRestrictionEntity, VesselCertificateRestrictionEntityFactory>("Vescertmaster", true, false, ref _vesselCertificateRestriction); }
		}
		
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is set up directly, which bypasses the navigator
				// so the related side's collections are not modified.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vescertmaster", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the value object of type 'EntityType' that represents the entity type this entity object represents</summary>
		/// <remarks>Mainly used in the framework, but also for user code.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertmasterEntity; }
		}

		/// <summary>
		/// Creates the validation rules.
		/// </summary>       
		private void CreateValidationRules()
		{
			_validationRules[nameof(VescertmasterFieldIndex.CrtName)] = () =>
			{
				// Returning an empty string means the field passed.
				var result = string.Empty;
				if (string.IsNullOrWhiteSpace(CrtName))
				{
					result = "Certificate name cannot be blank";
				}
				else if (CrtName.Length > 90)
				{
					result = "Certificate name should not be more than 90 characters";
				}
				else if (IsDuplicate)
				{
					result = "Certificate Name already exists!";
				}
				return result;
			};

			// The certificate number rule has side effects as well as checking. It trims CrtCode
			// in place. When the trimmed code has exactly two dot-separated parts, it writes them
			// into CrtSection1 and CrtSection2. Because of that, running validation can mark the
			// entity dirty even when no error is found.
			_validationRules[nameof(VescertmasterFieldIndex.CrtCode)] = () =>
			{
				var result = string.Empty;

				// A blank number is rejected when CrtParent is true. When CrtParent is false or
				// null, the third branch rejects a blank number too. So a blank CrtCode always
				// fails this rule, and only the message branch differs.
				if (string.IsNullOrWhiteSpace(CrtCode) && CrtParent.GetValueOrDefault())
				{
					result = "Certificate number cannot be blank";
				}
				else if (!string.IsNullOrWhiteSpace(CrtCode))
				{
					// The 20 character limit is checked before trimming. A code padded with spaces
					// can fail here even though its trimmed value would fit.
					if (CrtCode.Length > 20)
					{
						result = "Certificate number should not be more than 20 characters";
					}
				}
				else if (string.IsNullOrWhiteSpace(CrtCode))
				{
					result = "Certificate number cannot be blank";
				}

				if (CrtCode != null)
				{
					CrtCode = CrtCode.Trim();
					// Only exactly two parts are parsed. A code such as "3.12" gives Section1 = 3
					// and Section2 = 12. A code such as "3.12.1", which has three parts, is left
					// alone here and does not overwrite the sections.
					string[] numbers = CrtCode.Split('.');
					if (numbers.Count() == 2)
					{
						// String.Split never yields null elements, so this check always passes. An
						// empty part such as the "" in "3." still reaches TryParse.
						if (numbers[0] != null && numbers[1] != null)
						{
							// A failed parse leaves the out value at 0, so a part like "A" becomes
							// section 0 rather than an error. Math.Abs turns a part like "-4" into
							// 4. Math.Abs(int.MinValue) throws OverflowException, so
							// "-2147483648.1" would throw here.
							int.TryParse(numbers[0], out var section1);
							int.TryParse(numbers[1], out var section2);
							CrtSection1 = Math.Abs(section1);
							CrtSection2 = Math.Abs(section2);
						}
					}
				}
				return result;
			};

			// This rule rebuilds CrtCode from the sections, overwriting whatever the CrtCode rule
			// left behind. Rules run in dictionary enumeration order, which in practice follows
			// insertion order here. That order decides which of the two writes to CrtCode wins.
			_validationRules[nameof(VescertmasterFieldIndex.CrtSection3)] = () =>
			{
				var result = string.Empty;
				// Section3 is required only for non-parent certificates. A null CrtParent counts
				// as non-parent.
				if (CrtSection3 == null && !CrtParent.GetValueOrDefault())
				{
					result = "Certificate Number cannot be blank";
				}
				else if (_isDuplicateNumber && !CrtParent.GetValueOrDefault())
				{
					result = "Certificate Number already exists!";
				}

				// If Section1 is null but Section2 has a value, CrtCode keeps its old text and
				// gains ".Section2" appended to it. Example: Section1 = 3, Section2 = 12, Section3
				// = 1 gives "3.12.1".
				if (CrtSection1.HasValue)
				{
					CrtCode = CrtSection1.Value.ToString();
				}
				if (CrtSection2.HasValue)
				{
					CrtCode = CrtCode + "." + CrtSection2.Value;
				}
				if (CrtSection3.HasValue)
				{
					CrtCode = CrtCode + "." + CrtSection3.Value;
				}

				// The length check is made on the rebuilt code, and only for non-parent
				// certificates that have a Section3. It overrides any earlier message from this
				// rule. If all three sections are null and CrtCode is null, this condition is
				// false and nothing is dereferenced.
				if (CrtSection3.HasValue && !CrtParent.GetValueOrDefault() && CrtCode.Length > 20)
				{
					result = "Child Certificate number should not be more than 20 characters";
				}
				return result;
			};

			// A validity is required and must be positive only when CrtType equals the key of
			// CertificateType.Master. Every other type may leave it null or zero.
			_validationRules[nameof(VescertmasterFieldIndex.CrtValidity)] = () =>
			{
				var result = string.Empty;
				if (CrtType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CertificateType.Master) &&
					(CrtValidity == null || CrtValidity <= 0))
				{
					result = "Certificate validity should be greater than 0";
				}
				return result;
			};

			// The window rule applies to every non-parent certificate and to parent certificates
			// of the Master type. Integer division rounds down. Example: validity 11 gives a limit
			// of 5, so a window of 6 fails and a window of 5 passes. A null window or a
			// non-positive validity skips the check.
			_validationRules[nameof(VescertmasterFieldIndex.CrtWindowBeforeExpiry)] = () =>
			{
				var result = string.Empty;
				if ((CrtParent.GetValueOrDefault() && CrtType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CertificateType.Master)) || !CrtParent.GetValueOrDefault())
				{
					if (CrtWindowBeforeExpiry != null && CrtValidity != null && CrtValidity > 0 &&
					CrtWindowBeforeExpiry > (CrtValidity / 2))
						result = "Certificate window before expiry should be less than or equal to half of validity period";
				}
				return result;
			};
			// This follows the same scope and half-validity limit as the before-expiry window.
			// Example: validity 12 allows a window of at most 6.
			_validationRules[nameof(VescertmasterFieldIndex.CrtWindowAfterExpiry)] = () =>
			{
				var result = string.Empty;
				if ((CrtParent.GetValueOrDefault() && CrtType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CertificateType.Master)) || !CrtParent.GetValueOrDefault())
				{
					if (CrtWindowAfterExpiry != null && CrtValidity != null && CrtValidity > 0 &&
					CrtWindowAfterExpiry > (CrtValidity / 2))
						result = "Certificate window after expiry should be less than or equal to half of validity period";
				}
				return result;
			};

			// The type is required only for parent certificates. Non-parents may leave CrtType
			// blank.
			_validationRules[nameof(VescertmasterFieldIndex.CrtType)] = () =>
			{
				var result = string.Empty;
				if (CrtParent.GetValueOrDefault() && string.IsNullOrWhiteSpace(CrtType))
				{
					result = "Certificate type cannot be blank";
				}
				return result;
			};
		}

		/// <summary>
		/// The rules are built after the base initialization. Every constructor path ends in
		/// OnInitialized, so the rules exist before ValidateThis can run.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The deserialization constructor never calls InitClassEmpty, so it creates the rules
			// itself.
			CreateValidationRules();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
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
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules are evaluated in the dictionary's enumeration order, and several of them write
			// to CrtCode and the section fields. Changing the order of registration changes the
			// resulting number.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result,false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is derived from the stored field errors rather than from the rule results
			// alone. Errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service locator must have an IContextUserService registered. A missing
			// registration makes every audited save throw before validation runs.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Audit fields are matched by name suffix, so any field ending in "CreatedBy",
				// "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped. Created fields are written
				// only for new rows, while updated fields are written on every save.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing CreatedBy value as it is rather than
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local time is stored, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing runs before validation, so the audit fields are already stamped even when
			// validation then throws.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation has side effects: it normalizes CrtCode and the section fields, and that
			// can change the values about to be saved.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField!=null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// The entity is passed to the exception so that callers can inspect the per-field
				// errors. The message joins each error on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity that has a single string primary key which
			// is still null. A pre-set CrtId, including an empty string, is kept as it is.
			if (IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides whether this entity uses the standard identifier. If it
				// does not, the key stays null and the insert depends on the database.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var id = primaryKeyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = id;
				}
			}
		}

		/// <summary>
		/// set the ModelError('OuterError') for the field passed
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string CertificateAssociations = "CertificateAssociations";
			public static readonly string Vescertificates = "Vescertificates";
			public static readonly string ParentCertMasters = "ParentCertMasters";
			public static readonly string ChildCertificates = "ChildCertificates";
			public static readonly string VesselCertificateMasterTypeRelations = "VesselCertificateMasterTypeRelations";
			public static readonly string VesselCertificateRestriction = "VesselCertificateRestriction";
		}
	}
}
