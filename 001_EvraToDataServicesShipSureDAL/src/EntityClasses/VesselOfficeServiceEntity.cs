///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselOfficeService'.<br/><br/></summary>
	[Serializable]
	public class VesselOfficeServiceEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private VesselOfficeTypeEntity _vesselOfficeType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosPrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosValidFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VosValidTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VotId", fieldHashtable);
		}
		#endregion
		
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselOfficeServiceEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Backing field for property _validationRules </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public VesselOfficeServiceEntity():base("VesselOfficeServiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselOfficeServiceEntity(IEntityFields2 fields):base("VesselOfficeServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselOfficeServiceEntity</param>
		public VesselOfficeServiceEntity(IValidator validator):base("VesselOfficeServiceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vosId">PK value for VesselOfficeService which data should be fetched into this VesselOfficeService object</param>
		public VesselOfficeServiceEntity(System.String vosId):base("VesselOfficeServiceEntity")
		{
			InitClassEmpty(null, null);
			this.VosId = vosId;
		}

		/// <summary> CTor</summary>
		/// <param name="vosId">PK value for VesselOfficeService which data should be fetched into this VesselOfficeService object</param>
		/// <param name="validator">The custom validator object for this VesselOfficeServiceEntity</param>
		public VesselOfficeServiceEntity(System.String vosId, IValidator validator):base("VesselOfficeServiceEntity")
		{
			InitClassEmpty(validator, null);
			this.VosId = vosId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected VesselOfficeServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(this._vesselManagementDetail!=null)
				{
					this._vesselManagementDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselOfficeType = (VesselOfficeTypeEntity)info.GetValue("_vesselOfficeType", typeof(VesselOfficeTypeEntity));
				if(this._vesselOfficeType!=null)
				{
					this._vesselOfficeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to synchronize other fields, f.e. for 1:1 relations or Inheritance hierarchies</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VesselOfficeServiceFieldIndex)fieldIndex)
			{
				case VesselOfficeServiceFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case VesselOfficeServiceFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				case VesselOfficeServiceFieldIndex.VotId:
					DesetupSyncVesselOfficeType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				case "VesselOfficeType":
					this.VesselOfficeType = (VesselOfficeTypeEntity)entity;
					break;


				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dealing with entity fields which have a fieldkind of fkRelatedEntity</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dealing with entity fields which have a fieldkind of fkRelatedEntity</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(VesselOfficeServiceEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "VesselManagementDetail":
					toReturn.Add(VesselOfficeServiceEntity.Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				case "VesselOfficeType":
					toReturn.Add(VesselOfficeServiceEntity.Relations.VesselOfficeTypeEntityUsingVotId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property in the entity which represents the relation to check, or null to perform a general check for any
		/// single-sided relation</param>
		/// <remarks>Only useful for EntityCollections, but doesn't throw an exception if it's used on a concrete entity. Concrete entities never have
		/// single-sided relations. This method isn't removed from the base class because that would break backward compatibility.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				case "VesselOfficeType":
					SetupSyncVesselOfficeType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the
		/// entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				case "VesselOfficeType":
					DesetupSyncVesselOfficeType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced which depend on the current object. F.e. OrderEntity instance depends on multiple instances of OrderDetailEntity, which is a referenced
		/// entity, and OrderDetailEntity depends on an instance of ProductEntity. This method is used for recursive saving of an object graph. The always save the entities which
		/// are depended on before the entities who depend on the entities into the database, in order to prevent FK violations</summary>
		/// <returns>A List with IEntity2 instances, which are depended on the current entity instance to save</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on the current object, which are referenced by the current instance. This method is used for recursive saving of an
		/// object graph. They will be saved after the current instance is saved.</summary>
		/// <returns>A List with IEntity2 instances, which are depending on the current entity instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			if(this._vesselManagementDetail!=null)
			{
				toReturn.Add(this._vesselManagementDetail);
			}
			if(this._vesselOfficeType!=null)
			{
				toReturn.Add(this._vesselOfficeType);
			}

			return toReturn;
		}
		
		/// <summary> Gets a list of EntityCollection objects which are collections the current entity is related to. These EntityCollections will then be saved
		/// after the current entity is saved. </summary>
		/// <returns>A List with IEntityCollection2 instances, which are related collections of this particular entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		

#if !CF
		/// <summary>Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
				info.AddValue("_vesselOfficeType", (!this.MarkedForDeletion?_vesselOfficeType:null));
			}
			
			base.GetObjectData(info, context);
		}
#endif
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselOfficeServiceRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity using a relation the fieldname of which is 'Company'.</summary>
		/// <returns>A fetchable RelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Retrieves the related entity using a relation the fieldname of which is 'VesselManagementDetail'.</summary>
		/// <returns>A fetchable RelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary>Retrieves the related entity using a relation the fieldname of which is 'VesselOfficeType'.</summary>
		/// <returns>A fetchable RelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOfficeType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselOfficeTypeFields.VotId, null, ComparisonOperator.Equal, this.VotId));
			return bucket;
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Framework version, not in the Compact Framework version.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>Create an IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeServiceEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (_memberCollectionsArrays). These collection members will be saved when the entity is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from the queue (_memberCollectionsArrays), used when the entity is saved and the entity has related entities.</summary>
		/// <param name="collectionsQueue">The queue with collections arrays.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}		
		/// <summary>
		/// Returns true if one or more member entity collections have been populated with an entity and hence that deletions of some kind will be processed when a save of this entity occurs.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{			
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#region Custom Entity code

		/// <summary>
		/// Get all the related data of an entity, properties containing an IEntity or IEntityCollection.
		/// Recursive(if collection items) if specified, otherwise non-recursive.
		/// </summary>
		/// <returns>Dictionary with all properties and their values</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			toReturn.Add("VesselOfficeType", _vesselOfficeType);

			return toReturn;
		}
		#endregion
		#region Codežini code
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOfficeServiceRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "VesselOfficeServices", resetFKFields, new int[] { (int)VesselOfficeServiceFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOfficeServiceRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the sync logic has to be executed after a property of the entity this entity has a relation with has changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event args, should contain data related to the event.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOfficeServiceRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "VesselOfficeServices", resetFKFields, new int[] { (int)VesselOfficeServiceFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
		}

		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{		
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOfficeServiceRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the sync logic has to be executed after a property of the entity this entity has a relation with has changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event args, should contain data related to the event.</param>
		private void OnVesselManagementDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVesselOfficeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselOfficeType, new PropertyChangedEventHandler( OnVesselOfficeTypePropertyChanged ), "VesselOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOfficeServiceRelations.VesselOfficeTypeEntityUsingVotIdStatic, true, signalRelatedEntity, "VesselOfficeServices", resetFKFields, new int[] { (int)VesselOfficeServiceFieldIndex.VotId } );		
			_vesselOfficeType = null;
		}

		/// <summary>setups the sync logic for member _vesselOfficeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselOfficeType(IEntityCore relatedEntity)
		{
			if(_vesselOfficeType!=relatedEntity)
			{		
				DesetupSyncVesselOfficeType(true, true);
				_vesselOfficeType = (VesselOfficeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselOfficeType, new PropertyChangedEventHandler( OnVesselOfficeTypePropertyChanged ), "VesselOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselOfficeServiceRelations.VesselOfficeTypeEntityUsingVotIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the sync logic has to be executed after a property of the entity this entity has a relation with has changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event args, should contain data related to the event.</param>
		private void OnVesselOfficeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselOfficeServiceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;	
			InitClassMembers();

			
			OnInitialized();
		}

		/// <summary>Gets the relations object for the entity.</summary>
		public static new VesselOfficeServiceRelations Relations
		{
			get	{ return new VesselOfficeServiceRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselManagementDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselOfficeType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselOfficeType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselOfficeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeTypeEntity, 0, null, null, null, null, "VesselOfficeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Framework version, not in the Compact Framework version.</remarks>
        [Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesselOfficeServiceEntity.CustomProperties; } }

		/// <summary>Gets all custom properties for all fields of this type.</summary>
		/// <remarks>Only available in the Framework version, not in the Compact Framework version</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets all custom properties for the fields of this type.</summary>
		/// <remarks>Only available in the Framework version, not in the Compact Framework version</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesselOfficeServiceEntity.FieldsCustomProperties; } }

		/// <summary>The CmpId property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."CmpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)VesselOfficeServiceFieldIndex.CmpId, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.CmpId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."RoleIdentifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.<br/></remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VesselOfficeServiceFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselOfficeServiceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.Rowguid, value); }
		}

		/// <summary>The WelnerenId property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."WelnerenId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)VesselOfficeServiceFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.WelnerenId, value); }
		}

		/// <summary>The VosDeleted property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> VosDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselOfficeServiceFieldIndex.VosDeleted, false); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosDeleted, value); }
		}

		/// <summary>The VosId property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String VosId
		{
			get { return (System.String)GetValue((int)VesselOfficeServiceFieldIndex.VosId, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosId, value); }
		}

		/// <summary>The VosPrimary property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosPrimary".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int32> VosPrimary
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselOfficeServiceFieldIndex.VosPrimary, false); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosPrimary, value); }
		}

		/// <summary>The VosUpdatedBy property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String VosUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselOfficeServiceFieldIndex.VosUpdatedBy, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosUpdatedBy, value); }
		}

		/// <summary>The VosUpdatedOn property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime VosUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselOfficeServiceFieldIndex.VosUpdatedOn, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosUpdatedOn, value); }
		}

		/// <summary>The VosValidFrom property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosValidFrom".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> VosValidFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselOfficeServiceFieldIndex.VosValidFrom, false); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosValidFrom, value); }
		}

		/// <summary>The VosValidTo property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VosValidTo".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> VosValidTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselOfficeServiceFieldIndex.VosValidTo, false); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VosValidTo, value); }
		}

		/// <summary>The VotId property of the Entity VesselOfficeService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ShipSure_VesselOfficeService"."VotId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String VotId
		{
			get { return (System.String)GetValue((int)VesselOfficeServiceFieldIndex.VotId, true); }
			set	{ SetValue((int)VesselOfficeServiceFieldIndex.VotId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesselOfficeService.CompanyVesselOfficeService'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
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
					SetSingleRelatedEntityNavigator(value, "VesselOfficeServices", "Company", _company, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesselOfficeService.VesselManagementDetailVesselOfficeService'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselManagementDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselOfficeServices", "VesselManagementDetail", _vesselManagementDetail, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'VesselOfficeService.VesselOfficeTypeVesselOfficeService'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselOfficeTypeEntity VesselOfficeType
		{
			get { return _vesselOfficeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselOfficeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselOfficeServices", "VesselOfficeType", _vesselOfficeType, true);
				}
			}
		}
		
		/// <summary>For inheritance support, for this entity. Returns true, if this entity actually represents a subType of this Entity.  Useful if Refetch() is called. Base classes will return false always.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>For inheritance support, for this entity. Returns true, if this entity is actually a sub-type of another entity. For example, Customer is a sub-type of Person. Used by e.g. CopyMemberDataFromSubTypeEntity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>For inheritance support, for this entity. Returns the EntityType number of this instance if it is in a hierarchy. Used by e.g. GetInheritanceHierarchyEntityType() and IsSubTypeOf()</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity; } }

		#region Included code

		#endregion

        /// <summary>
        /// Create validation rules for each required fields.
        /// </summary>
        private void CreateValidationRules()
        {
            _validationRules[VesselOfficeServiceFieldIndex.CmpId.ToString()] = () =>
            {
                var result = string.Empty;
                if (string.IsNullOrWhiteSpace(CmpId))
                {
                    result = "Company cannot be blank!";
                }
                return result;
            };

            _validationRules[VesselOfficeServiceFieldIndex.VotId.ToString()] = () =>
            {
                var result = string.Empty;
                if (string.IsNullOrWhiteSpace(VotId))
                {
                    result = "Office service type cannot be blank!";
                }
                return result;
            };
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            CreateValidationRules();
        }

        /// <summary>
        /// Occurs when [validation changed].
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid entity.
        /// </summary>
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

        private bool _isValid;

        /// <summary>
        /// Validated that all rules are satisfied.
        /// </summary>
        /// <returns>True if all conditions are met otherwise false.</returns>
        public bool ValidateThis()
        {
            foreach (var ruleSet in _validationRules)
            {
                var result = ruleSet.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(ruleSet.Key, result, false);
                    OnPropertyChanged(ruleSet.Key);
                }
                else
                {
                    SetEntityFieldError(ruleSet.Key, string.Empty, false);
                    OnPropertyChanged(ruleSet.Key);
                }
            }
            return IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        }


        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // created by
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                        
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// By passs the auditing process.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Before save event handler
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            if (ValidateThis() == false)
            {
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var nextval = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = nextval;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string Company = "Company";
            public static readonly string VesselManagementDetail = "VesselManagementDetail";
            public static readonly string VesselOfficeType = "VesselOfficeType";
        }

		#endregion
	}
}
