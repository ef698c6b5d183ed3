using EvraTo.DataServices.Shared.DbUtils;
using EvraTo.DataServices.Shared.Specifications;
using EvraTo.DataServices.Shared.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VettingRequest'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class VettingRequestEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVars
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EntityCollection<CompanyVettingTitleAuditLogEntity>	_companyVettingTitleAuditLogs;
		private EntityCollection<CompServStagingEntity>	_compServStagings;
		private CompanyEntity _company;
		private VettingTemplateEntity _vettingTemplate;
		private RoleEntity _role;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VettingRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}


        /// <summary>
        /// Validation rules for this entity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules
            = new Dictionary<string, Func<string>>();


		/// <summary> Initializes a new instance of the <see cref="VettingRequestEntity"/> class.</summary>
		public VettingRequestEntity():base("VettingRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VettingRequestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VettingRequestEntity(IEntityFields2 fields):base("VettingRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VettingRequestEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VettingRequestEntity</param>
		public VettingRequestEntity(IValidator validator):base("VettingRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VettingRequestEntity"/> class.</summary>
		/// <param name="vrId">PK value for VettingRequest which data should be fetched into this VettingRequest object</param>
		public VettingRequestEntity(System.String vrId):base("VettingRequestEntity")
		{
			InitClassEmpty(null, null);
			VrId = vrId;
		}

		/// <summary> Initializes a new instance of the <see cref="VettingRequestEntity"/> class.</summary>
		/// <param name="vrId">PK value for VettingRequest which data should be fetched into this VettingRequest object</param>
		/// <param name="validator">The custom validator object for this VettingRequestEntity</param>
		public VettingRequestEntity(System.String vrId, IValidator validator):base("VettingRequestEntity")
		{
			InitClassEmpty(validator, null);
			VrId = vrId;
		}

		/// <summary> Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingRequestEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_companyVettingTitleAuditLogs = (EntityCollection<CompanyVettingTitleAuditLogEntity>)info.GetValue("_companyVettingTitleAuditLogs", typeof(EntityCollection<CompanyVettingTitleAuditLogEntity>));
				_compServStagings = (EntityCollection<CompServStagingEntity>)info.GetValue("_compServStagings", typeof(EntityCollection<CompServStagingEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vettingTemplate = (VettingTemplateEntity)info.GetValue("_vettingTemplate", typeof(VettingTemplateEntity));
				if(_vettingTemplate!=null)
				{
					_vettingTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The FK field index which triggered the resync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VettingRequestFieldIndex)fieldIndex)
			{
				case VettingRequestFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case VettingRequestFieldIndex.SignOffRoleId:
					DesetupSyncRole(true, false);
					break;
				case VettingRequestFieldIndex.VtId:
					DesetupSyncVettingTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a single related entity to this entity, using a relationName. Is used by the base class during a set action on a property which represents that related entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "VettingTemplate":
					this.VettingTemplate = (VettingTemplateEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "CompanyVettingTitleAuditLogs":
					this.CompanyVettingTitleAuditLogs.Add((CompanyVettingTitleAuditLogEntity)entity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field of type. Is a helper method for the GetRelation() method.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "Company":
					toReturn.Add(VettingRequestEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "VettingTemplate":
					toReturn.Add(VettingRequestEntity.Relations.VettingTemplateEntityUsingVtId);
					break;
				case "Role":
					toReturn.Add(VettingRequestEntity.Relations.RoleEntityUsingSignOffRoleId);
					break;
				case "CompanyVettingTitleAuditLogs":
					toReturn.Add(VettingRequestEntity.Relations.CompanyVettingTitleAuditLogEntityUsingVrId);
					break;
				case "CompServStagings":
					toReturn.Add(VettingRequestEntity.Relations.CompServStagingEntityUsingVrId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if there are relations which depend on the currently fetched related entity with name 'relatedEntityName'.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are depending relations on the related entity with name 'relatedEntityName', otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyname is DerivedTableName, it will set it on the GeneralEntityFactory instance, otherwise on itself</summary>
		/// <param name="relatedEntity">The entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "VettingTemplate":
					SetupSyncVettingTemplate(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "CompanyVettingTitleAuditLogs":
					this.CompanyVettingTitleAuditLogs.Add((CompanyVettingTitleAuditLogEntity)relatedEntity);
					break;
				case "CompServStagings":
					this.CompServStagings.Add((CompServStagingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the propertyname is DerivedTableName, it will unset it on the GeneralEntityFactory instance, otherwise on itself</summary>
		/// <param name="relatedEntity">The entity to unset the property of.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "VettingTemplate":
					DesetupSyncVettingTemplate(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "CompanyVettingTitleAuditLogs":
					base.PerformRelatedEntityRemoval(this.CompanyVettingTitleAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CompServStagings":
					base.PerformRelatedEntityRemoval(this.CompServStagings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities of the type 'CommonEntityBase' which have to be removed before this entity can be removed, according to the relations defined in this factory.</summary>
		/// <returns>List with entities to delete before this entity can be removed</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities of the type 'CommonEntityBase' which depend on this entity, according to the relations defined in this factory. These entities will have to have their foreign key fields set to null or their dependent entities have to be deleted.</summary>
		/// <returns>List with entity dependent upon this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_vettingTemplate!=null)
			{
				toReturn.Add(_vettingTemplate);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all EntityCollections found in member variables of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CompanyVettingTitleAuditLogs);
			toReturn.Add(CompServStagings);

			return toReturn;
		}


#if !CF
		/// <summary>Will be called from the GetObjectData method. It will be called when serializing this object.</summary>
		/// <param name="info">Serialization info (passes values which have to be serialized, provides enumerator)</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_companyVettingTitleAuditLogs", ((_companyVettingTitleAuditLogs!=null) && (_companyVettingTitleAuditLogs.Count>0) && !this.MarkedForDeletion?_companyVettingTitleAuditLogs:null));
				info.AddValue("_compServStagings", ((_compServStagings!=null) && (_compServStagings.Count>0) && !this.MarkedForDeletion?_compServStagings:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_vettingTemplate", (!this.MarkedForDeletion?_vettingTemplate:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}
#endif

				
		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VettingRequestRelations().GetAllRelations();
		}
		
		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in expressions</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyVettingTitleAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyVettingTitleAuditLogFields.VrId, null, ComparisonOperator.Equal, this.VrId));
			return bucket;
		}
		
		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in expressions</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompServStagings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompServStagingFields.VrId, null, ComparisonOperator.Equal, this.VrId));
			return bucket;
		}
		
		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in expressions</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		
		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in expressions</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVettingTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VettingTemplateFields.VtId, null, ComparisonOperator.Equal, this.VtId));
			return bucket;
		}
		
		/// <summary> Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in expressions</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.SignOffRoleId));
			return bucket;
		}
				

		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		/// <returns>A new IEntityFactory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VettingRequestEntityFactory));
		}
		

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_companyVettingTitleAuditLogs);
			collectionsQueue.Enqueue(_compServStagings);
		}

		/// <summary>Gets the member collections from the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_companyVettingTitleAuditLogs = (EntityCollection<CompanyVettingTitleAuditLogEntity>)collectionsQueue.Dequeue();
			_compServStagings = (EntityCollection<CompServStagingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has member collections with contents.</summary>
		/// <returns>true if the entity has member collections with contents, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_companyVettingTitleAuditLogs != null);
			toReturn |= (_compServStagings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompanyVettingTitleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyVettingTitleAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets a dictionary of related entities per property name.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var dictionary = new Dictionary<string, object>();
			dictionary.Add("Company", _company);
			dictionary.Add("VettingTemplate", _vettingTemplate);
			dictionary.Add("Role", _role);
			dictionary.Add("CompanyVettingTitleAuditLogs", _companyVettingTitleAuditLogs);
			dictionary.Add("CompServStagings", _compServStagings);
			return dictionary;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary>Method which initializes all lookup hashtables with their values, which represent custom metadata, used for thread-safe access to that data.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EffectiveRenewalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentVrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RejectReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestValidatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestValidatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOffBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOffOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignOffRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VettingRequestType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VettingStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VixRequestId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticVettingRequestRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "VettingRequests", resetFKFields, new int[] { (int)VettingRequestFieldIndex.CmpId } );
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
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticVettingRequestRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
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

		/// <summary> Removes the sync logic for member _vettingTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVettingTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vettingTemplate, new PropertyChangedEventHandler( OnVettingTemplatePropertyChanged ), "VettingTemplate", StaticVettingRequestRelations.VettingTemplateEntityUsingVtIdStatic, true, signalRelatedEntity, "VettingRequests", resetFKFields, new int[] { (int)VettingRequestFieldIndex.VtId } );
			_vettingTemplate = null;
		}

		/// <summary> setups the sync logic for member _vettingTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVettingTemplate(IEntityCore relatedEntity)
		{
			if(_vettingTemplate!=relatedEntity)
			{
				DesetupSyncVettingTemplate(true, true);
				_vettingTemplate = (VettingTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vettingTemplate, new PropertyChangedEventHandler( OnVettingTemplatePropertyChanged ), "VettingTemplate", StaticVettingRequestRelations.VettingTemplateEntityUsingVtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVettingTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticVettingRequestRelations.RoleEntityUsingSignOffRoleIdStatic, true, signalRelatedEntity, "VettingRequests", resetFKFields, new int[] { (int)VettingRequestFieldIndex.SignOffRoleId } );
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", StaticVettingRequestRelations.RoleEntityUsingSignOffRoleIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VettingRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VettingRequestRelations Relations
		{
			get	{ return new VettingRequestRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyVettingTitleAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyVettingTitleAuditLogs
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<CompanyVettingTitleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyVettingTitleAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyVettingTitleAuditLogs")[0], (int)EntityType.VettingRequestEntity, (int)EntityType.CompanyVettingTitleAuditLogEntity, 0, null, null, null, null, "CompanyVettingTitleAuditLogs", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompServStaging' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompServStagings
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<CompServStagingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompServStagingEntityFactory))), (IEntityRelation)GetRelationsForField("CompServStagings")[0], (int)EntityType.VettingRequestEntity, (int)EntityType.CompServStagingEntity, 0, null, null, null, null, "CompServStagings", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.VettingRequestEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VettingTemplate' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVettingTemplate
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VettingTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VettingTemplate")[0], (int)EntityType.VettingRequestEntity, (int)EntityType.VettingTemplateEntity, 0, null, null, null, null, "VettingTemplate", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EntityType.VettingRequestEntity, (int)EntityType.RoleEntity, 0, null, null, null, null, "Role", RelationType.ManyToOne); }
		}

		/// <summary> Gets / sets the value of the FK field 'CmpId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."CmpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.CmpId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.CmpId, value); }		}

		/// <summary> Gets / sets the value of the field 'CreatedBy'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.CreatedBy, value); }		}
			
			/// <summary> Gets / sets the value of the field 'CreatedOn'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)VettingRequestFieldIndex.CreatedOn, value); }		}

		/// <summary> Gets / sets the value of the field 'DocumentTemplateId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."DocumentTemplateId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DocumentTemplateId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.DocumentTemplateId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.DocumentTemplateId, value); }		}
			
			/// <summary> Gets / sets the value of the field 'EffectiveRenewalDate'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."EffectiveRenewalDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EffectiveRenewalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestFieldIndex.EffectiveRenewalDate, false); }
			set	{ SetValue((int)VettingRequestFieldIndex.EffectiveRenewalDate, value); }		}

		/// <summary> Gets / sets the value of the field 'IsDeleted'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."IsDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)VettingRequestFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.IsDeleted, value); }		}

		/// <summary> Gets / sets the value of the field 'ParentVrId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."ParentVrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ParentVrId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.ParentVrId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.ParentVrId, value); }		}

		/// <summary> Gets / sets the value of the field 'RejectReason'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."RejectReason".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 150.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RejectReason
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.RejectReason, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.RejectReason, value); }		}

		/// <summary> Gets / sets the value of the field 'RequestedBy'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."RequestedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RequestedBy
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.RequestedBy, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.RequestedBy, value); }		}

		/// <summary> Gets / sets the value of the field 'RequestSource'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."RequestSource".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RequestSource
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.RequestSource, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.RequestSource, value); }		}

		/// <summary> Gets / sets the value of the field 'RequestValidatedBy'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."RequestValidatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RequestValidatedBy
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.RequestValidatedBy, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.RequestValidatedBy, value); }		}

		/// <summary> Gets / sets the value of the field 'RequestValidatedOn'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."RequestValidatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RequestValidatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestFieldIndex.RequestValidatedOn, false); }
			set	{ SetValue((int)VettingRequestFieldIndex.RequestValidatedOn, value); }		}

		/// <summary> Gets / sets the value of the field 'Rowguid'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VettingRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.Rowguid, value); }		}

		/// <summary> Gets / sets the value of the field 'SignOffBy'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."SignOffBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SignOffBy
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.SignOffBy, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.SignOffBy, value); }		}

		/// <summary> Gets / sets the value of the field 'SignOffOn'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."SignOffOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SignOffOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestFieldIndex.SignOffOn, false); }
			set	{ SetValue((int)VettingRequestFieldIndex.SignOffOn, value); }		}

		/// <summary> Gets / sets the value of the FK field 'SignOffRoleId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."SignOffRoleId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SignOffRoleId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.SignOffRoleId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.SignOffRoleId, value); }		}

		/// <summary> Gets / sets the value of the field 'UpdatedBy'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.UpdatedBy, value); }		}
			
			/// <summary> Gets / sets the value of the field 'UpdatedOn'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VettingRequestFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)VettingRequestFieldIndex.UpdatedOn, value); }		}

		/// <summary> Gets / sets the value of the field 'VettingRequestType'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."VettingRequestType".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VettingRequestType
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.VettingRequestType, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.VettingRequestType, value); }		}

		/// <summary> Gets / sets the value of the field 'VettingStatus'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."VettingStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VettingStatus
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.VettingStatus, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.VettingStatus, value); }		}
			
			/// <summary> Gets / sets the value of the field 'VixRequestId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."VixRequestId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VixRequestId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.VixRequestId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.VixRequestId, value); }		}

		/// <summary> Gets / sets the value of the field 'VrId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."VrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VrId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.VrId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.VrId, value); }		}

		/// <summary> Gets / sets the value of the FK field 'VtId'. </summary>
		/// <remarks>Mapped on  table field: "VettingRequest"."VtId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VtId
		{
			get { return (System.String)GetValue((int)VettingRequestFieldIndex.VtId, true); }
			set	{ SetValue((int)VettingRequestFieldIndex.VtId, value); }		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CompanyVettingTitleAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage. Otherwise it returns the EntityCollection with the already fetched entities.</summary>
		[TypeContainedAttribute(typeof(CompanyVettingTitleAuditLogEntity))]
		public virtual EntityCollection<CompanyVettingTitleAuditLogEntity> CompanyVettingTitleAuditLogs
		{
			get { return GetOrCreateEntityCollection<CompanyVettingTitleAuditLogEntity, CompanyVettingTitleAuditLogEntityFactory>("VettingRequest", true, false, ref _companyVettingTitleAuditLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CompServStagingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage. Otherwise it returns the EntityCollection with the already fetched entities.</summary>
		[TypeContainedAttribute(typeof(CompServStagingEntity))]
		public virtual EntityCollection<CompServStagingEntity> CompServStagings
		{
			get { return GetOrCreateEntityCollection<CompServStagingEntity, CompServStagingEntityFactory>("VettingRequest", true, false, ref _compServStagings); }
		}
		
		/// <summary> Gets the CompanyEntity object which is related to this entity via the relation 'FK_VettingRequest_Company'. If the related entity collection has not been retrieved yet it will attempt to fetch the entity from the persistent storage.
		/// Otherwise it will return the related entity previously fetched. Furthermore, the data which is in this entity will be transferred into the related
		/// entity, overwriting any value already present.
		/// Associated entities need to be added using the collection accessor (see relative property).</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VettingRequests", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets the VettingTemplateEntity object which is related to this entity via the relation 'FK_VettingRequest_VettingTemplate'. If the related entity collection has not been retrieved yet it will attempt to fetch the entity from the persistent storage.
		/// Otherwise it will return the related entity previously fetched. Furthermore, the data which is in this entity will be transferred into the related
		/// entity, overwriting any value already present.
		/// Associated entities need to be added using the collection accessor (see relative property).</summary>
		[Browsable(false)]
		public virtual VettingTemplateEntity VettingTemplate
		{
			get { return _vettingTemplate; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVettingTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VettingRequests", "VettingTemplate", _vettingTemplate, true);
				}
			}
		}

		/// <summary> Gets the RoleEntity object which is related to this entity via the relation 'FK_VettingRequest_Role'. If the related entity collection has not been retrieved yet it will attempt to fetch the entity from the persistent storage.
		/// Otherwise it will return the related entity previously fetched. Furthermore, the data which is in this entity will be transferred into the related
		/// entity, overwriting any value already present.
		/// Associated entities need to be added using the collection accessor (see relative property).</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VettingRequests", "Role", _role, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.VettingRequestEntity; }
		}

		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for this entity type. </summary>
		/// <remarks>The data returned from this property shouldn't be altered. Make a clone 
		/// of the content if you have to.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance. </summary>
		/// <remarks>The data returned from this property shouldn't be altered. Make a clone 
		/// of the content if you have to.<br/><br/>
		/// Only useful in entity fetches, because here the actual type of entity is known.
		/// For other cases it will simply return the custom properties for this type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a hashtable of 
		/// fieldCustomProperties (the value of the entry) per fieldname.</summary>
		/// <remarks>The data returned from this property shouldn't be altered. Make a clone of the content if you have to</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key) a hashtable of 
		/// fieldCustomProperties (the value of the entry) per fieldname.</summary>
		/// <remarks>The data returned from this property shouldn't be altered. Make a clone of the content if you have to.<br/><br/>
		/// Only usefull in entity fetches, because here the actual type of entity is known.
		/// For other cases it will simply return the custom properties for the fields of this type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>>  FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}
		#endregion




		#region Custom Entity Code

        #region Validation Rules
        /// <summary>
        /// Event raised once the <see cref="IsValidEntity"/> property has changed.
        /// </summary>
        public event EventHandler ValidationChanged;


        /// <summary>
        /// Returns whether this entity is valid or not.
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
        /// Call to validate the current entity. The Validation framework will make calls to this
        /// method on each property change.
        /// </summary>
        /// <returns>Whether the validation succeeded or not.</returns>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #endregion Validation Rules

        private void SetAuditFields()
        {
            var service = ServiceLocator.Current.GetInstance<IContextUserService>();


            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (service.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                        }                    
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }


        /// <summary>
		/// True if auto auto audit is by passed. Used by unit test to manually set the audit fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                // No validation passed, entity is dirty, reject the save and raise ORMException
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    string.Concat("An attempt to save invalid data was identified. Please review the following errors - ",
                        Environment.NewLine, sb), this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (generator.IsEvraToStandardIdentifier(this))
                            {

                                var primaryKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }

            }
        }

        #region Custom entity code - error helpers

        /// <summary>
        /// Sets the given error on the named field and raises a property change for that field.
        /// </summary>                
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

        #endregion


        #region Included code
        /// <summary>Called when this entity has been initialized.</summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name VettingTemplate</summary>
			public static readonly string VettingTemplate = "VettingTemplate";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name CompanyVettingTitleAuditLogs</summary>
			public static readonly string CompanyVettingTitleAuditLogs = "CompanyVettingTitleAuditLogs";
			/// <summary>Member name CompServStagings</summary>
			public static readonly string CompServStagings = "CompServStagings";
		}
		#endregion
    }
}
