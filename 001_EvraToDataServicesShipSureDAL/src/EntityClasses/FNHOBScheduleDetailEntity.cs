///////////////////////////////////////////////////////////////
// This is generated code. This code is maintained in code-templates: 
//
// Databaselayer/Project/AdapterEntity/TypedEntity/TypedEntity.cs(3.0 and higher)
// 
///////////////////////////////////////////////////////////////
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings
// Templates vendor: Solutions Design.
// Templates version: 
//
///////////////////////////////////////////////////////////////
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNHOBScheduleDetail'.<br/><br/></summary>
	[Serializable]
	public partial class FNHOBScheduleDetailEntity : CommonEntityBase
	{
		private EntityCollection<FNHOBBatchCustDetailEntity> _fNHOBBatchCustDetails;
		private EntityCollection<FNHOBTaskBatchReqEntity> _fNHOBTaskBatchReqs;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid = false;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static FNHOBScheduleDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FNHOBScheduleDetailEntity():base("FNHOBScheduleDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Entity Functions.</remarks>
		public FNHOBScheduleDetailEntity(IEntityFields2 fields):base("FNHOBScheduleDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNHOBScheduleDetailEntity</param>
		public FNHOBScheduleDetailEntity(IValidator validator):base("FNHOBScheduleDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="hbsId">PK value for FNHOBScheduleDetail which data should be fetched into this FNHOBScheduleDetail object</param>
		public FNHOBScheduleDetailEntity(System.String hbsId):base("FNHOBScheduleDetailEntity")
		{
			InitClassEmpty(null, null);
			this.HbsId = hbsId;
		}

		/// <summary> CTor</summary>
		/// <param name="hbsId">PK value for FNHOBScheduleDetail which data should be fetched into this FNHOBScheduleDetail object</param>
		/// <param name="validator">The custom validator object for this FNHOBScheduleDetailEntity</param>
		public FNHOBScheduleDetailEntity(System.String hbsId, IValidator validator):base("FNHOBScheduleDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.HbsId = hbsId;
		}
        
		/// <summary> Protected CTor for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNHOBScheduleDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNHOBBatchCustDetails = (EntityCollection<FNHOBBatchCustDetailEntity>)info.GetValue("_fNHOBBatchCustDetails", typeof(EntityCollection<FNHOBBatchCustDetailEntity>));
				_fNHOBTaskBatchReqs = (EntityCollection<FNHOBTaskBatchReqEntity>)info.GetValue("_fNHOBTaskBatchReqs", typeof(EntityCollection<FNHOBTaskBatchReqEntity>));
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		///<summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNHOBBatchCustDetails":
					this.FNHOBBatchCustDetails.Add((FNHOBBatchCustDetailEntity)entity);
					break;
				case "FNHOBTaskBatchReqs":
					this.FNHOBTaskBatchReqs.Add((FNHOBTaskBatchReqEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of the type passed in</summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		/// <returns>Relations of this entity, to the entity containing the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNHOBBatchCustDetails":
					toReturn.Add(Relations.FNHOBBatchCustDetailEntityUsingHbsId);
					break;
				case "FNHOBTaskBatchReqs":
					toReturn.Add(Relations.FNHOBTaskBatchReqEntityUsingHbsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		#region Custom Entity code

		#endregion

		/// <summary>Checks whether the relation mapped by the property with the name specified is one way (single sided).</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check whether the entity has any single sided relation</param>
		/// <returns>true if the relation is single sided, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			return toReturn > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity property.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNHOBBatchCustDetails":
					this.FNHOBBatchCustDetails.Add((FNHOBBatchCustDetailEntity)relatedEntity);
					break;
				case "FNHOBTaskBatchReqs":
					this.FNHOBTaskBatchReqs.Add((FNHOBTaskBatchReqEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity property.</param>
		/// <param name="fieldName">Name of the field for which the related entity property has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNHOBBatchCustDetails":
					this.PerformRelatedEntityRemoval(this.FNHOBBatchCustDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHOBTaskBatchReqs":
					this.PerformRelatedEntityRemoval(this.FNHOBTaskBatchReqs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity (NOT as a collection)... So generally, 'parent' entities (equivalent of FK target)</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referencing this entity as a collection</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>(); 
			return toReturn;
		}

		/// <summary> Gets a list of all EntityCollections residing in this entity</summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(FNHOBBatchCustDetails);
			toReturn.Add(FNHOBTaskBatchReqs);

			return toReturn;
		}

		/// <summary>Serializes the member collections when fast serialization is not used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNHOBBatchCustDetails", ((_fNHOBBatchCustDetails != null) && (_fNHOBBatchCustDetails.Count > 0) && !this.MarkedForDeletion) ? _fNHOBBatchCustDetails : null);
				info.AddValue("_fNHOBTaskBatchReqs", ((_fNHOBTaskBatchReqs != null) && (_fNHOBTaskBatchReqs.Count > 0) && !this.MarkedForDeletion) ? _fNHOBTaskBatchReqs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNHOBScheduleDetailRelations().GetAllRelations();
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only used by base classes / helper classes, not for O/R mapper developers</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FNHOBScheduleDetailEntity.CustomProperties; } }

		/// <summary>Gets the custom properties for the field of this entity type</summary>
		/// <remarks>Only used by base classes / helper classes, not for O/R mapper developers</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNHOBScheduleDetailEntity.FieldsCustomProperties;} }




		#region Class Property Declarations



		#region Custom Properties
		#endregion

		#endregion

		#region Included Code

		#endregion

		/// <summary> Gets the relation objects which represent the relation of this entity with the 'FNHOBBatchCustDetailEntity' through the 1:n relation FNHOBScheduleDetail.FNHOBBatchCustDetail - FNHOBBatchCustDetail.FNHOBScheduleDetail. The relation object returned is to be used in PredicateExpressions, for example when fetching related entities with filters onto this relation or on related elements.</summary>
		/// <returns>IRelationPredicateBucket with the relation object and optionally a IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustDetails()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustDetailFields.HbsId, null, ComparisonOperator.Equal, this.HbsId));
			return bucket;
		}

		
		/// <summary> Gets the relation objects which represent the relation of this entity with the 'FNHOBTaskBatchReqEntity' through the 1:n relation FNHOBScheduleDetail.FNHOBTaskBatchReq - FNHOBTaskBatchReq.FNHOBScheduleDetail. The relation object returned is to be used in PredicateExpressions, for example when fetching related entities with filters onto this relation or on related elements.</summary>
		/// <returns>IRelationPredicateBucket with the relation object and optionally a IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBTaskBatchReqs()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBTaskBatchReqFields.HbsId, null, ComparisonOperator.Equal, this.HbsId));
			return bucket;
		}

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNHOBScheduleDetailEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive saving. Additionally, any fields of type 'EntityCollection' which are not produced by an entity are also added here.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNHOBBatchCustDetails);
			collectionsQueue.Enqueue(_fNHOBTaskBatchReqs);
		}
		
		/// <summary>Gets the member collections from the collections queue for recursive fetching. Additionally, any fields of type 'EntityCollection' which are not produced by an entity are also added here.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNHOBBatchCustDetails = (EntityCollection<FNHOBBatchCustDetailEntity>)collectionsQueue.Dequeue();
			_fNHOBTaskBatchReqs = (EntityCollection<FNHOBTaskBatchReqEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_fNHOBBatchCustDetails != null);
			toReturn |= (_fNHOBTaskBatchReqs != null);
			return toReturn  || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates member entity collections queue based on the collections required set in the array requiredQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHOBBatchCustDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHOBTaskBatchReqEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBTaskBatchReqEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FNHOBBatchCustDetails", _fNHOBBatchCustDetails);
			toReturn.Add("FNHOBTaskBatchReqs", _fNHOBTaskBatchReqs);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Method which sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsCustomerCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsCustomerCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsIsBatchCreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsStackTrace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsSupplierCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this FNHOBScheduleDetailEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			
			InitClassMembers();
			



			OnInitialized();
		}

		#region Custom Page AdapterEntity Property

		#endregion

		#region Custom Methods

		// __LLBLGENPRO_USER_CODE_REGION_START AdapterEntityMethods
		#region Nested type: MemberNames
		/// <summary>Member names definitions so code doesn't have to hard code strings</summary>
		public static class MemberNames
		{
			public static readonly string FNHOBBatchCustDetails = "FNHOBBatchCustDetails";
			public static readonly string FNHOBTaskBatchReqs = "FNHOBTaskBatchReqs";
		}
		#endregion
		#region Relationship mappings
		/// <summary>Gets the Relations collection for doing predicate based eager loading for this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBScheduleDetailRelations Relations
		{
			get	{ return new FNHOBScheduleDetailRelations(); }
		}

		/// <summary>Prefetch path element creator for the collection containing related entities with the relation FNHOBScheduleDetail.FNHOBBatchCustDetail - FNHOBBatchCustDetail.FNHOBScheduleDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNHOBBatchCustDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBScheduleDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, 0, null, null, null, null, "FNHOBBatchCustDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path element creator for the collection containing related entities with the relation FNHOBScheduleDetail.FNHOBTaskBatchReq - FNHOBTaskBatchReq.FNHOBScheduleDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBTaskBatchReqs
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNHOBTaskBatchReqEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBTaskBatchReqEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBTaskBatchReqs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBScheduleDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBTaskBatchReqEntity, 0, null, null, null, null, "FNHOBTaskBatchReqs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#endregion



		#endregion

		#region Custom AdapterEntity code

		#endregion
		
		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only used for base class / helper class code, not for O/R mapper code.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only used for base class / helper class code, not for O/R mapper code.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The HbsCreatedBy property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.String HbsCreatedBy
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsCreatedBy, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsCreatedBy, value);}
		}

		/// <summary> The HbsCreatedOn property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.DateTime HbsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsCreatedOn, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsCreatedOn, value);}
		}

		/// <summary> The HbsCustomerCmpId property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsCustomerCmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.String HbsCustomerCmpId
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsCustomerCmpId, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsCustomerCmpId, value);}
		}

		/// <summary> The HbsCustomerCoyId property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsCustomerCoyId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.String HbsCustomerCoyId
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsCustomerCoyId, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsCustomerCoyId, value);}
		}

		/// <summary> The HbsDate property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.DateTime HbsDate
		{
			get { return (System.DateTime)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsDate, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsDate, value);}
		}

		/// <summary> The HbsId property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, is PK, not identity</remarks>
		public virtual System.String HbsId
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsId, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsId, value);}
		}

		/// <summary> The HbsIsBatchCreated property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsIsBatchCreated".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, not PK, not identity</remarks>
		public virtual System.Boolean HbsIsBatchCreated
		{
			get { return (System.Boolean)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsIsBatchCreated, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsIsBatchCreated, value);}
		}

		/// <summary> The HbsStackTrace property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsStackTrace".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.String HbsStackTrace
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsStackTrace, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsStackTrace, value);}
		}

		/// <summary> The HbsSupplierCoyId property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsSupplierCoyId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.String HbsSupplierCoyId
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsSupplierCoyId, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsSupplierCoyId, value);}
		}

		/// <summary> The HbsUpdatedBy property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.String HbsUpdatedBy
		{
			get { return (System.String)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsUpdatedBy, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsUpdatedBy, value);}
		}

		/// <summary> The HbsUpdatedOn property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."HbsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is nullable. </remarks>
		public virtual System.DateTime HbsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBScheduleDetailFieldIndex.HbsUpdatedOn, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.HbsUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity FNHOBScheduleDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNHOBScheduleDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, not PK, is identity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNHOBScheduleDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNHOBScheduleDetailFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FNHOBBatchCustDetailEntity' which are related to this entity via the relation 'FNHOBScheduleDetail.FNHOBBatchCustDetail - FNHOBBatchCustDetail.FNHOBScheduleDetail (1:n)'.</summary>
		[TypeContained(typeof(FNHOBBatchCustDetailEntity))]
		public virtual EntityCollection<FNHOBBatchCustDetailEntity> FNHOBBatchCustDetails
		{
			get	{ return GetOrCreateEntityCollection<FNHOBBatchCustDetailEntity, FNHOBBatchCustDetailEntityFactory>("FNHOBScheduleDetail", true, false, ref _fNHOBBatchCustDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FNHOBTaskBatchReqEntity' which are related to this entity via the relation 'FNHOBScheduleDetail.FNHOBTaskBatchReq - FNHOBTaskBatchReq.FNHOBScheduleDetail (1:n)'.</summary>
		[TypeContained(typeof(FNHOBTaskBatchReqEntity))]
		public virtual EntityCollection<FNHOBTaskBatchReqEntity> FNHOBTaskBatchReqs
		{
			get	{ return GetOrCreateEntityCollection<FNHOBTaskBatchReqEntity, FNHOBTaskBatchReqEntityFactory>("FNHOBScheduleDetail", true, false, ref _fNHOBTaskBatchReqs); }
		}

		/// <summary>Indicates which entity inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns the is subtype value</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the Entity class which represents the entity of this class in the database.</summary>
		/// <remarks>Only used by base classes / helper classes</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBScheduleDetailEntity; }
		}

		#endregion

		#region Code related to entity-specific behavior. Added by plugin FetchCollection
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region IDataErrorInfo Implementations
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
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
		/// Validates the entity's current property values according to the registered validation rules.
		/// </summary>
		/// <returns>True or false indicating valid or invalid.</returns>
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
		#endregion IDataErrorInfo Implementations

		#region Custom OnSave for Audit and Validation
		private void SetAuditFields()
        {
            var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUser.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = (string)contextUser.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = (DateTime)System.DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = (string)contextUser.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = (DateTime)System.DateTime.Now;
                }                
            }
        }
        
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                //Logic for Auto-Setting Audit Fields Start
                SetAuditFields();
            }

            //Logic for Auto-Validation Start
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors.ToString()}", this);
            }

            //Logic for Auto-Setting PK Start
            //Before Insert, check if PK Value is present and is a valid EvraTo Value
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKeyValue = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region IDataErrorInfo Implementations
        //Custom Setting of Error in Property
        public void SetRelatedEntityFieldError(string fieldname, String result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion IDataErrorInfo Implementations
	}
}
