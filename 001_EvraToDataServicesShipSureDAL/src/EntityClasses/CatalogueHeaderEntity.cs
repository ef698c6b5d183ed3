///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CatalogueHeader'.<br/><br/></summary>
	[Serializable]
	public class CatalogueHeaderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<CatalogueAuditLogEntity>			_catalogueAuditLogs;
		private EntityCollection<CatalogueDurationEntity>			_catalogueDurations;
		private EntityCollection<CatalogueEquipmentEntity>			_catalogueEquipments;
		private EntityCollection<CatalogueItemDetailEntity>			_catalogueItemDetails;
		private EntityCollection<CatalogueSupplierEntity>			_catalogueSuppliers;
		private EntityCollection<CatalogueVesselEntity>			_catalogueVessels;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		private bool	_isValid;


		static CatalogueHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public CatalogueHeaderEntity()
			: base("CatalogueHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogueHeaderEntity(IEntityFields2 fields)
			: base("CatalogueHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogueHeaderEntity</param>
		public CatalogueHeaderEntity(IValidator validator)
			: base("CatalogueHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="catId">PK value for CatalogueHeader which data should be fetched into this CatalogueHeader object</param>
		public CatalogueHeaderEntity(System.String catId):base("CatalogueHeaderEntity")
		{
			InitClassEmpty(null, null);
			this.CatId = catId;
		}

		/// <summary> CTor</summary>
		/// <param name="catId">PK value for CatalogueHeader which data should be fetched into this CatalogueHeader object</param>
		/// <param name="validator">The custom validator object for this CatalogueHeaderEntity</param>
		public CatalogueHeaderEntity(System.String catId, IValidator validator):base("CatalogueHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.CatId = catId;
		}

		/// <summary>Private CTor, for (de)serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CatalogueHeaderEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._catalogueAuditLogs = (EntityCollection<CatalogueAuditLogEntity>)info.GetValue("_catalogueAuditLogs", typeof(EntityCollection<CatalogueAuditLogEntity>));
				this._catalogueDurations = (EntityCollection<CatalogueDurationEntity>)info.GetValue("_catalogueDurations", typeof(EntityCollection<CatalogueDurationEntity>));
				this._catalogueEquipments = (EntityCollection<CatalogueEquipmentEntity>)info.GetValue("_catalogueEquipments", typeof(EntityCollection<CatalogueEquipmentEntity>));
				this._catalogueItemDetails = (EntityCollection<CatalogueItemDetailEntity>)info.GetValue("_catalogueItemDetails", typeof(EntityCollection<CatalogueItemDetailEntity>));
				this._catalogueSuppliers = (EntityCollection<CatalogueSupplierEntity>)info.GetValue("_catalogueSuppliers", typeof(EntityCollection<CatalogueSupplierEntity>));
				this._catalogueVessels = (EntityCollection<CatalogueVesselEntity>)info.GetValue("_catalogueVessels", typeof(EntityCollection<CatalogueVesselEntity>));
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueAuditLogs":
					this.CatalogueAuditLogs.Add((CatalogueAuditLogEntity)entity);
					break;
				case "CatalogueDurations":
					this.CatalogueDurations.Add((CatalogueDurationEntity)entity);
					break;
				case "CatalogueEquipments":
					this.CatalogueEquipments.Add((CatalogueEquipmentEntity)entity);
					break;
				case "CatalogueItemDetails":
					this.CatalogueItemDetails.Add((CatalogueItemDetailEntity)entity);
					break;
				case "CatalogueSuppliers":
					this.CatalogueSuppliers.Add((CatalogueSupplierEntity)entity);
					break;
				case "CatalogueVessels":
					this.CatalogueVessels.Add((CatalogueVesselEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CatalogueHeaderEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogueAuditLogs":
					toReturn.Add(CatalogueHeaderEntity.Relations.CatalogueAuditLogEntityUsingCatId);
					break;
				case "CatalogueDurations":
					toReturn.Add(CatalogueHeaderEntity.Relations.CatalogueDurationEntityUsingCatId);
					break;
				case "CatalogueEquipments":
					toReturn.Add(CatalogueHeaderEntity.Relations.CatalogueEquipmentEntityUsingCatId);
					break;
				case "CatalogueItemDetails":
					toReturn.Add(CatalogueHeaderEntity.Relations.CatalogueItemDetailEntityUsingCatId);
					break;
				case "CatalogueSuppliers":
					toReturn.Add(CatalogueHeaderEntity.Relations.CatalogueSupplierEntityUsingCatId);
					break;
				case "CatalogueVessels":
					toReturn.Add(CatalogueHeaderEntity.Relations.CatalogueVesselEntityUsingCatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueAuditLogs":
					this.CatalogueAuditLogs.Add((CatalogueAuditLogEntity)relatedEntity);
					break;
				case "CatalogueDurations":
					this.CatalogueDurations.Add((CatalogueDurationEntity)relatedEntity);
					break;
				case "CatalogueEquipments":
					this.CatalogueEquipments.Add((CatalogueEquipmentEntity)relatedEntity);
					break;
				case "CatalogueItemDetails":
					this.CatalogueItemDetails.Add((CatalogueItemDetailEntity)relatedEntity);
					break;
				case "CatalogueSuppliers":
					this.CatalogueSuppliers.Add((CatalogueSupplierEntity)relatedEntity);
					break;
				case "CatalogueVessels":
					this.CatalogueVessels.Add((CatalogueVesselEntity)relatedEntity);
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
				case "CatalogueAuditLogs":
					base.PerformRelatedEntityRemoval(this.CatalogueAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueDurations":
					base.PerformRelatedEntityRemoval(this.CatalogueDurations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueEquipments":
					base.PerformRelatedEntityRemoval(this.CatalogueEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueItemDetails":
					base.PerformRelatedEntityRemoval(this.CatalogueItemDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueSuppliers":
					base.PerformRelatedEntityRemoval(this.CatalogueSuppliers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueVessels":
					base.PerformRelatedEntityRemoval(this.CatalogueVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
		    var toReturn = new List<IEntity2>();
		    return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
		    var toReturn = new List<IEntity2>();
		    return toReturn;
		}


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
		    var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CatalogueAuditLogs);
			toReturn.Add(this.CatalogueDurations);
			toReturn.Add(this.CatalogueEquipments);
			toReturn.Add(this.CatalogueItemDetails);
			toReturn.Add(this.CatalogueSuppliers);
			toReturn.Add(this.CatalogueVessels);
		    return toReturn;
		}
		
		/// <summary>
		/// Gets or sets the Dictionary with custom properties. This field is mutual for all instances of this type. Only 1 dictionary is present per type.
		/// Implements IEntity2.CustomProperties
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CatalogueHeaderEntity.CustomProperties; }
		}
		
		/// <summary>
		/// Gets or sets the Dictionary with field custom properties. This field is mutual for all instances of this type. Only 1 dictionary is present per type. the first dictionary has the field name as its key.
		/// Implements IEntity2.FieldsCustomProperties
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get{ return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Gets or sets the Dictionary with field custom properties. This field is mutual for all instances of this type. Only 1 dictionary is present per type. the first dictionary has the field name as its key.
		/// Implements IEntity2.FieldsCustomProperties
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CatalogueHeaderEntity.FieldsCustomProperties; }
		}
		
#if !CF
		/// <summary>
		/// Called during the serialization process, to serialize this instance's member entity collection members which have to be persisted, to the passed in info object. This method is also called when the optimized serialization mode is used.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_catalogueAuditLogs", ((_catalogueAuditLogs!=null) && (_catalogueAuditLogs.Count>0) && !this.MarkedForDeletion)?_catalogueAuditLogs:null);
				info.AddValue("_catalogueDurations", ((_catalogueDurations!=null) && (_catalogueDurations.Count>0) && !this.MarkedForDeletion)?_catalogueDurations:null);
				info.AddValue("_catalogueEquipments", ((_catalogueEquipments!=null) && (_catalogueEquipments.Count>0) && !this.MarkedForDeletion)?_catalogueEquipments:null);
				info.AddValue("_catalogueItemDetails", ((_catalogueItemDetails!=null) && (_catalogueItemDetails.Count>0) && !this.MarkedForDeletion)?_catalogueItemDetails:null);
				info.AddValue("_catalogueSuppliers", ((_catalogueSuppliers!=null) && (_catalogueSuppliers.Count>0) && !this.MarkedForDeletion)?_catalogueSuppliers:null);
				info.AddValue("_catalogueVessels", ((_catalogueVessels!=null) && (_catalogueVessels.Count>0) && !this.MarkedForDeletion)?_catalogueVessels:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this entity, with the specified type. Useful for prec:
		/// dynamic relation handling</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CatalogueHeaderRelations().GetAllRelations();
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CatalogueAuditLogFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueDurations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CatalogueDurationFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueEquipments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CatalogueEquipmentFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueItemDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CatalogueItemDetailFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CatalogueSupplierFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(CatalogueVesselFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
	
		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CatalogueHeaderEntityFactory));
		}
		

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._catalogueAuditLogs);
			collectionsQueue.Enqueue(this._catalogueDurations);
			collectionsQueue.Enqueue(this._catalogueEquipments);
			collectionsQueue.Enqueue(this._catalogueItemDetails);
			collectionsQueue.Enqueue(this._catalogueSuppliers);
			collectionsQueue.Enqueue(this._catalogueVessels);
		}
		
		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._catalogueAuditLogs = (EntityCollection<CatalogueAuditLogEntity>)collectionsQueue.Dequeue();
			this._catalogueDurations = (EntityCollection<CatalogueDurationEntity>)collectionsQueue.Dequeue();
			this._catalogueEquipments = (EntityCollection<CatalogueEquipmentEntity>)collectionsQueue.Dequeue();
			this._catalogueItemDetails = (EntityCollection<CatalogueItemDetailEntity>)collectionsQueue.Dequeue();
			this._catalogueSuppliers = (EntityCollection<CatalogueSupplierEntity>)collectionsQueue.Dequeue();
			this._catalogueVessels = (EntityCollection<CatalogueVesselEntity>)collectionsQueue.Dequeue();
		}
	
		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._catalogueAuditLogs != null;
			toReturn |= this._catalogueDurations != null;
			toReturn |= this._catalogueEquipments != null;
			toReturn |= this._catalogueItemDetails != null;
			toReturn |= this._catalogueSuppliers != null;
			toReturn |= this._catalogueVessels != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CatalogueAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueAuditLogEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CatalogueDurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueDurationEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CatalogueEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueEquipmentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CatalogueItemDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueItemDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CatalogueSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueSupplierEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CatalogueVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueVesselEntityFactory))) : null));
		}

		/// <inheritdoc/>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CatalogueAuditLogs", this._catalogueAuditLogs);
			toReturn.Add("CatalogueDurations", this._catalogueDurations);
			toReturn.Add("CatalogueEquipments", this._catalogueEquipments);
			toReturn.Add("CatalogueItemDetails", this._catalogueItemDetails);
			toReturn.Add("CatalogueSuppliers", this._catalogueSuppliers);
			toReturn.Add("CatalogueVessels", this._catalogueVessels);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatIsContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatRepToAllVes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);

		}
		#endregion

		#region Initialization
		/// <summary>Initializes the internal members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CatalogueHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
						
			OnInitialized();
		}
		#endregion

		/// <summary>Gets a new RelationCollection which contains all relations the CatalogueHeaderEntity instances have.</summary>
		public static CatalogueHeaderRelations Relations
		{
			get	{ return new CatalogueHeaderRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

#region Class Property Declarations
		/// <summary> Returns prefetch path elements (1) for the 'CatalogueAuditLogs' navigator property, so it can be prefetched. 
		/// </summary>
		/// <returns>IPrefetchPath element object which will load the entities specified in the 'CatalogueAuditLogs' navigator when used on a linq query.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<CatalogueAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueAuditLogEntity, 0, null, null, null, null, "CatalogueAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns prefetch path elements (1) for the 'CatalogueDurations' navigator property, so it can be prefetched. 
		/// </summary>
		/// <returns>IPrefetchPath element object which will load the entities specified in the 'CatalogueDurations' navigator when used on a linq query.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueDurations { get { return new PrefetchPathElement2(new EntityCollection<CatalogueDurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueDurationEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueDurations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, 0, null, null, null, null, "CatalogueDurations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns prefetch path elements (1) for the 'CatalogueEquipments' navigator property, so it can be prefetched. 
		/// </summary>
		/// <returns>IPrefetchPath element object which will load the entities specified in the 'CatalogueEquipments' navigator when used on a linq query.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueEquipments { get { return new PrefetchPathElement2(new EntityCollection<CatalogueEquipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueEquipmentEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueEquipmentEntity, 0, null, null, null, null, "CatalogueEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns prefetch path elements (1) for the 'CatalogueItemDetails' navigator property, so it can be prefetched. 
		/// </summary>
		/// <returns>IPrefetchPath element object which will load the entities specified in the 'CatalogueItemDetails' navigator when used on a linq query.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueItemDetails { get { return new PrefetchPathElement2(new EntityCollection<CatalogueItemDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueItemDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemDetailEntity, 0, null, null, null, null, "CatalogueItemDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns prefetch path elements (1) for the 'CatalogueSuppliers' navigator property, so it can be prefetched. 
		/// </summary>
		/// <returns>IPrefetchPath element object which will load the entities specified in the 'CatalogueSuppliers' navigator when used on a linq query.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueSuppliers { get { return new PrefetchPathElement2(new EntityCollection<CatalogueSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueSupplierEntity, 0, null, null, null, null, "CatalogueSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns prefetch path elements (1) for the 'CatalogueVessels' navigator property, so it can be prefetched. 
		/// </summary>
		/// <returns>IPrefetchPath element object which will load the entities specified in the 'CatalogueVessels' navigator when used on a linq query.</returns>
		public static IPrefetchPathElement2 PrefetchPathCatalogueVessels { get { return new PrefetchPathElement2(new EntityCollection<CatalogueVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueVesselEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueVesselEntity, 0, null, null, null, null, "CatalogueVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The CatId property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CatId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueHeaderFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CatId, value); }
		}

		/// <summary>The CatIsActive property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CatIsActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CatIsActive
		{
			get { return (System.Boolean)GetValue((int)CatalogueHeaderFieldIndex.CatIsActive, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CatIsActive, value); }
		}

		/// <summary>The CatIsContract property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CatIsContract".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CatIsContract
		{
			get { return (System.Boolean)GetValue((int)CatalogueHeaderFieldIndex.CatIsContract, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CatIsContract, value); }
		}

		/// <summary>The CatName property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CatName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CatName
		{
			get { return (System.String)GetValue((int)CatalogueHeaderFieldIndex.CatName, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CatName, value); }
		}

		/// <summary>The CatRepToAllVes property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CatRepToAllVes".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> CatRepToAllVes
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CatalogueHeaderFieldIndex.CatRepToAllVes, false); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CatRepToAllVes, value); }
		}

		/// <summary>The CreatedBy property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueHeaderFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueHeaderFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.CreatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueHeaderFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity CatalogueHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CatalogueHeader"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueHeaderFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueHeaderFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CatalogueAuditLogEntity))]
		public virtual EntityCollection<CatalogueAuditLogEntity> CatalogueAuditLogs
		{
			get { return GetOrCreateEntityCollection<CatalogueAuditLogEntity, CatalogueAuditLogEntityFactory>("CatalogueHeader", true, false, ref _catalogueAuditLogs); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueDurationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CatalogueDurationEntity))]
		public virtual EntityCollection<CatalogueDurationEntity> CatalogueDurations
		{
			get { return GetOrCreateEntityCollection<CatalogueDurationEntity, CatalogueDurationEntityFactory>("CatalogueHeader", true, false, ref _catalogueDurations); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueEquipmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CatalogueEquipmentEntity))]
		public virtual EntityCollection<CatalogueEquipmentEntity> CatalogueEquipments
		{
			get { return GetOrCreateEntityCollection<CatalogueEquipmentEntity, CatalogueEquipmentEntityFactory>("CatalogueHeader", true, false, ref _catalogueEquipments); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueItemDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CatalogueItemDetailEntity))]
		public virtual EntityCollection<CatalogueItemDetailEntity> CatalogueItemDetails
		{
			get { return GetOrCreateEntityCollection<CatalogueItemDetailEntity, CatalogueItemDetailEntityFactory>("CatalogueHeader", true, false, ref _catalogueItemDetails); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueSupplierEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CatalogueSupplierEntity))]
		public virtual EntityCollection<CatalogueSupplierEntity> CatalogueSuppliers
		{
			get { return GetOrCreateEntityCollection<CatalogueSupplierEntity, CatalogueSupplierEntityFactory>("CatalogueHeader", true, false, ref _catalogueSuppliers); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueVesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br></summary>
		[ System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CatalogueVesselEntity))]
		public virtual EntityCollection<CatalogueVesselEntity> CatalogueVessels
		{
			get { return GetOrCreateEntityCollection<CatalogueVesselEntity, CatalogueVesselEntityFactory>("CatalogueHeader", true, false, ref _catalogueVessels); }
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

		/// <summary>Returns the LLBLGenProEntityTypeValue field</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity; }
		}

#endregion


		
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


#region Included Code
#region IDataErrorInfo
		
		public event EventHandler ValidationChanged;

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
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the rules against the fields for this entity
		/// </summary>
		/// <returns>True if all rules pass, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		#region Auditing
		private void SetAuditFields()
		{
			var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
			

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
						if(contextService.GetCurrentUser().UserId!=null)
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
					if (fieldName.EndsWith("UpdatedBy"))
						if (contextService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					if (fieldName.EndsWith("UpdatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				else
				{					
					if (fieldName.EndsWith("UpdatedBy"))
						if (contextService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					if (fieldName.EndsWith("UpdatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}				
			}
		}

		/// <summary>
		///     This property, when true will bypass the inbuilt auditing process on save.
		///     The developer is then responsible for setting the auditing fields manually.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							//Check if value should be an interpretable value supported by Shipsure Pkey generator
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var value = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets Related Entity field error, outside of Validation rules.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1034:NestedTypesShouldNotBeVisible")]
		public static class MemberNames
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
			public static readonly string CatalogueAuditLogs = "CatalogueAuditLogs";
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
			public static readonly string CatalogueDurations = "CatalogueDurations";
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
			public static readonly string CatalogueEquipments = "CatalogueEquipments";
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
			public static readonly string CatalogueItemDetails = "CatalogueItemDetails";
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
			public static readonly string CatalogueSuppliers = "CatalogueSuppliers";
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
			public static readonly string CatalogueVessels = "CatalogueVessels";
		}
#endregion
	}
}
