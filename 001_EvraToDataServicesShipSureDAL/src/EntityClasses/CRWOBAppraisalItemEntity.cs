using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWOBAppraisalItem'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CRWOBAppraisalItemEntity : CommonEntityBase
	{
		private CrewAppraisalItemDetailEntity _crewAppraisalItemDetail;
		private CRWOBAppraisalEntity _cRWOBAppraisal;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CRWOBAppraisalItemEntity()
		{
			// The static constructor fills both property tables once per type before first use, so
			// the static accessors never return null.
			SetupCustomPropertyHashtables();
		}
		/// <summary>The validation rules defined at the entity level</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CRWOBAppraisalItemEntity"/> class.</summary>
		public CRWOBAppraisalItemEntity()
			: base("CRWOBAppraisalItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBAppraisalItemEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBAppraisalItemEntity(IEntityFields2 fields)
			: base("CRWOBAppraisalItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBAppraisalItemEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWOBAppraisalItemEntity</param>
		public CRWOBAppraisalItemEntity(IValidator validator)
			: base("CRWOBAppraisalItemEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CRWOBAppraisalItemEntity"/> class.</summary>
		/// <param name="caiId">PK value for CRWOBAppraisalItem which data should be fetched into this CRWOBAppraisalItem object</param>
		public CRWOBAppraisalItemEntity(System.String caiId):base("CRWOBAppraisalItemEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares the entity for a fetch. No data is loaded by this
			// constructor.
			CaiId = caiId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBAppraisalItemEntity"/> class.</summary>
		/// <param name="caiId">PK value for CRWOBAppraisalItem which data should be fetched into this CRWOBAppraisalItem object</param>
		/// <param name="validator">The custom validator object for this CRWOBAppraisalItemEntity</param>
		public CRWOBAppraisalItemEntity(System.String caiId, IValidator validator):base("CRWOBAppraisalItemEntity")
		{
			InitClassEmpty(validator, null);
			CaiId = caiId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBAppraisalItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// reset the validation rules dictionary
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are read back only when they were written, so this condition
			// must stay the same as the one in GetObjectData. Otherwise GetValue asks for names
			// that were never stored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalItemDetail = (CrewAppraisalItemDetailEntity)info.GetValue("_crewAppraisalItemDetail", typeof(CrewAppraisalItemDetailEntity));
				if(_crewAppraisalItemDetail!=null)
				{
					// Event subscriptions do not survive serialization, so the AfterSave handlers
					// are attached again for each related entity that was restored.
					_crewAppraisalItemDetail.AfterSave+=OnEntityAfterSave;
				}
				_cRWOBAppraisal = (CRWOBAppraisalEntity)info.GetValue("_cRWOBAppraisal", typeof(CRWOBAppraisalEntity));
				if(_cRWOBAppraisal!=null)
				{
					_cRWOBAppraisal.AfterSave+=OnEntityAfterSave;
				}
				// The fixup runs only after both related references are restored, so it sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs checks if the fields which are mapped onto FK fields in this entity have changed, so the related entity can be dereferenced. It will also remove entities from prefetch paths if the field they're mapped on changed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWOBAppraisalItemFieldIndex)fieldIndex)
			{
				// Changing a foreign key field drops the matching related entity object, because
				// it no longer agrees with the key value. The key value itself is kept, since
				// resetFKFields is false.
				case CRWOBAppraisalItemFieldIndex.AidId:
					DesetupSyncCrewAppraisalItemDetail(true, false);
					break;
				case CRWOBAppraisalItemFieldIndex.CahId:
					DesetupSyncCRWOBAppraisal(true, false);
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
				case "CrewAppraisalItemDetail":
					CrewAppraisalItemDetail = (CrewAppraisalItemDetailEntity)entity;
					break;
				case "CRWOBAppraisal":
					CRWOBAppraisal = (CRWOBAppraisalEntity)entity;
					// Any property name not handled here is passed to the partial hook, so
					// extensions can handle their own navigators.
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a fieldname in a FK relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a fieldname in a FK relation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalItemDetail":
					toReturn.Add(Relations.CrewAppraisalItemDetailEntityUsingAidId);
					break;
				case "CRWOBAppraisal":
					toReturn.Add(Relations.CRWOBAppraisalEntityUsingCahId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Determines whether this entity has a one way (one directional) relation set with the specified property name.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		///  Uses the routine directly, for speed, ignoring overhead.
		/// </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalItemDetail":
					SetupSyncCrewAppraisalItemDetail(relatedEntity);
					break;
				case "CRWOBAppraisal":
					SetupSyncCRWOBAppraisal(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.
		///  Uses the routine directly, for speed, ignoring overhead.
		/// </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewAppraisalItemDetail":
					// Unsetting a related entity also resets the foreign key fields. The other
					// side is not signalled again, because the call came from there.
					DesetupSyncCrewAppraisalItemDetail(false, true);
					break;
				case "CRWOBAppraisal":
					DesetupSyncCRWOBAppraisal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance references by a public property. For example, for OrderEntity, it can return entity(ies) assigned to property 'Customer'.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity instance is depended on by a public property, which are not yet saved (also through a different relation). For example, for OrderEntity, it can return entities assigned to property 'OrderDetails'.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related appraisal and item detail are returned as entities this one depends on,
			// so a recursive save can store them before this row, whose AidId and CahId point at
			// them.
			if(_crewAppraisalItemDetail!=null)
			{
				toReturn.Add(_crewAppraisalItemDetail);
			}
			if(_cRWOBAppraisal!=null)
			{
				toReturn.Add(_cRWOBAppraisal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity instance has Assigned child entities into a collection referenced by public collection properties.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the data of this entity for (de)serialization purposes</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The (de)serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, and after
				// deserialization both references are null.
				info.AddValue("_crewAppraisalItemDetail", (!this.MarkedForDeletion?_crewAppraisalItemDetail:null));
				info.AddValue("_cRWOBAppraisal", (!this.MarkedForDeletion?_cRWOBAppraisal:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all relations of CRWOBAppraisalItemEntity</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBAppraisalItemRelations().GetAllRelations();
		}
	
		/// <summary>Gets the relation information for the related entity 'CrewAppraisalItemDetail'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AidId. If AidId is null, the bucket compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalItemDetailFields.AidId, null, ComparisonOperator.Equal, this.AidId));
			return bucket;
		}

		/// <summary>Gets the relation information for the related entity 'CRWOBAppraisal'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.CahId, null, ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects related to this type of entity.</summary>
		/// <returns>IEntityFactory2 for the related entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalItemEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with those collections which have to be saved after this entity is saved.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue which has to be saved after this entity's save action is completed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a value indicating whether this instance's member collections has a populated (having at least one element) member collection.</summary>
		/// <value>
		///   <br />
		/// </value>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with those collections which have dependencies in the fields of this entity, therefor
		/// need to be saved before this entity is saved. Worker method for HasDependencies()</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data.</summary>
		/// <value></value>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalItemDetail", _crewAppraisalItemDetail);
			toReturn.Add("CRWOBAppraisal", _cRWOBAppraisal);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}




		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even when its table is empty, so lookups by field
			// name find a key.
			_fieldsCustomProperties.Add("AidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAppraisalItemDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalItemDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity is detached through its "CRWOBAppraisalItems" collection. The
			// field reference is cleared only after that call has used it.
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalItemDetail, new PropertyChangedEventHandler( OnCrewAppraisalItemDetailPropertyChanged ), "CrewAppraisalItemDetail", StaticCRWOBAppraisalItemRelations.CrewAppraisalItemDetailEntityUsingAidIdStatic, true, signalRelatedEntity, "CRWOBAppraisalItems", resetFKFields, new int[] { (int)CRWOBAppraisalItemFieldIndex.AidId } );
			_crewAppraisalItemDetail = null;
		}

		/// <summary>setups the sync logic for member _crewAppraisalItemDetail</summary>
		/// <param name="relatedEntity">Related entity.</param>
		private void SetupSyncCrewAppraisalItemDetail(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing, which avoids unhooking and
			// rehooking its handlers and resetting the foreign key.
			if(_crewAppraisalItemDetail==relatedEntity)
			{
				return;
			}
			// The old related entity is released first, with its foreign key reset and the other
			// side notified. The new entity is then attached, so the key follows the new entity
			// and not the old one.
			DesetupSyncCrewAppraisalItemDetail(true, true);
			_crewAppraisalItemDetail = (CrewAppraisalItemDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewAppraisalItemDetail, new PropertyChangedEventHandler( OnCrewAppraisalItemDetailPropertyChanged ), "CrewAppraisalItemDetail", StaticCRWOBAppraisalItemRelations.CrewAppraisalItemDetailEntityUsingAidIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property change events in member _crewAppraisalItemDetail</summary>
		private void OnCrewAppraisalItemDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cRWOBAppraisal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAppraisal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCRWOBAppraisalItemRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, signalRelatedEntity, "CRWOBAppraisalItems", resetFKFields, new int[] { (int)CRWOBAppraisalItemFieldIndex.CahId } );
			_cRWOBAppraisal = null;
		}

		/// <summary>setups the sync logic for member _cRWOBAppraisal</summary>
		/// <param name="relatedEntity">Related entity.</param>
		private void SetupSyncCRWOBAppraisal(IEntityCore relatedEntity)
		{
			if(_cRWOBAppraisal==relatedEntity)
			{
				return;
			}
			DesetupSyncCRWOBAppraisal(true, true);
			_cRWOBAppraisal = (CRWOBAppraisalEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCRWOBAppraisalItemRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property change events in member _cRWOBAppraisal</summary>
		private void OnCRWOBAppraisalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes this class empty</summary>
		/// <param name="validator">The validator object for this CRWOBAppraisalItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and validator are set before the class members are initialized, so injected
			// dependencies and the completion hook already see them.
			OnInitializing();

			// When no fields are passed, a fresh default field set is created. Passed fields are
			// used as they are.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Creates a new <see cref="CRWOBAppraisalItemRelations"/> instance, filled with all the relations this entity has into relation with other entities</summary>
		/// <value>A new <see cref="CRWOBAppraisalItemRelations"/> instance, filled with the relations of this entity with other entities.</value>
		public static CRWOBAppraisalItemRelations Relations { get { return new CRWOBAppraisalItemRelations(); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with per Custom Property name a value</returns>
		/// <remarks>Mainly used by Self Servicing and get/set Property which use the new Property model.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a prefetch path element which can be used by a IDataAccessAdapter object, which represents this entity type with the alias set to 'CrewAppraisalItemDetail'</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemDetail
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name returns an empty collection and would throw here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalItemDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalItemDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemDetailEntity, 0, null, null, null, null, "CrewAppraisalItemDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used by a IDataAccessAdapter object, which represents this entity type with the alias set to 'CRWOBAppraisal'</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisal
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type</value>
		/// <remarks>Mainly used by Self Servicing and get/set Property which use the new Property model.</remarks>
		[ System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties; } 
		}

		/// <summary>Gets the fields custom properties.</summary>
		/// <value>The fields custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties; } 
		}

		/// <summary>Gets the fields custom properties.</summary>
		/// <value>The fields custom properties.</value>
		[ System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; } 
		}

		/// <summary>Gets / sets the value of the AidId field.</summary>
		public virtual System.String AidId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalItemFieldIndex.AidId, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.AidId, value); }
		}

		/// <summary>Gets / sets the value of the CahId field.</summary>
		public virtual System.String CahId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalItemFieldIndex.CahId, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CahId, value); }
		}

		/// <summary>Gets / sets the value of the CaiComments field.</summary>
		public virtual System.String CaiComments
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiComments, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiComments, value); }
		}

		/// <summary>Gets / sets the value of the CaiCreatedBy field.</summary>
		public virtual System.String CaiCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiCreatedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CaiCreatedOn field.</summary>
		public virtual System.DateTime CaiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiCreatedOn, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CaiId field.</summary>
		public virtual System.String CaiId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiId, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiId, value); }
		}

		/// <summary>Gets / sets the value of the CaiIsDeleted field.</summary>
		public virtual System.Boolean CaiIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiIsDeleted, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiIsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CaiUpdatedBy field.</summary>
		public virtual System.String CaiUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiUpdatedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CaiUpdatedOn field.</summary>
		public virtual System.DateTime CaiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAppraisalItemFieldIndex.CaiUpdatedOn, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.CaiUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBAppraisalItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBAppraisalItemFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalItemDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalItemDetailEntity CrewAppraisalItemDetail
		{
			get { return _crewAppraisalItemDetail; }
			// During deserialization the navigator is skipped and the sync logic is wired
			// directly. This avoids touching the other side of the relation while the graph is
			// still incomplete.
			set { if(base.IsDeserializing) { SetupSyncCrewAppraisalItemDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalItems", "CrewAppraisalItemDetail", _crewAppraisalItemDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAppraisalEntity CRWOBAppraisal
		{
			get { return _cRWOBAppraisal; }
			set { if(base.IsDeserializing) { SetupSyncCRWOBAppraisal(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalItems", "CRWOBAppraisal", _cRWOBAppraisal, true); } }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the integer value of the entity type. Is the same as the objects returned by EntityTypeEnum, but in an integer type. </summary>
		/// <value>integer value of the entity type</value>
		[ System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalItemEntity; }
		}



		/// <summary>Called when the initialization logic of this entity class completed successfully.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}


		/// <summary>
		/// Validation change notification
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// if the value has changed, notify any listeners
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
		/// Uses the validation methods and the custom validation rules to determine if the entity is valid
		/// Returns a boolean indicating the result and sets the IsValidEntity property accordingly
		/// </summary>
		/// <returns>Returns a boolean indicating the result of the validation and sets the IsValidEntity property accordingly</returns>
		public bool ValidateThis()
		{
			// apply any custom validation methods for this entity
			foreach (var item in _validationRules)
			{
				var validationResult = item.Value();
				// A rule that returns null or an empty string counts as passed. A passing rule
				// does not clear an error that an earlier run left on the same field.
				if (!String.IsNullOrEmpty(validationResult))
				{
					// The dictionary key doubles as the field name, so each rule's key must match
					// a field name for the error to show against that field.
					SetEntityFieldError(item.Key, validationResult, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text.
					OnPropertyChanged(item.Key);
				}
			}


			// Validity is judged on every field error held by the entity, not only on the rules
			// run above. An error set earlier, for example through SetRelatedEntityFieldError,
			// keeps the entity invalid until it is cleared elsewhere.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved once per save. The current user is read again for each
			// matching field.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here the four Cai audit
			// fields.
			IList<string> fields = Fields.GetFieldNames();
			foreach (var item in fields)
			{
				// Created stamps are written only while the entity is new. Update stamps are
				// rewritten on every save, so on insert both pairs get the same user, and the
				// times are taken a moment apart.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had, and no error is raised here.
						if (userService.GetCurrentUser().UserId != null)
							Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (item.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This flag is not serialized by this class, so a deserialized copy starts with auditing
		/// on.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules that need the audit stamps see them
			// filled. With ByPassAutoAuditing set, the caller must supply those values, and
			// validation still runs.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// validate the entity prior to saving
			if (!ValidateThis())
			{
				// we are going to throw an exception indicating that validation has failed
				var invalidDataMessage = new StringBuilder();
				// Each error is placed on a new line after the fixed header. For example, two
				// field errors "A" and "B" produce the header, a blank line, then "A" and "B" on
				// separate lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					// construct a string of validation errors
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						invalidDataMessage.Append(Environment.NewLine);
						invalidDataMessage.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + invalidDataMessage.ToString(), this);
			}


			// Key generation runs only after validation has passed. A rule that reads CaiId on a
			// new entity therefore still sees the value the caller set, which may be null.
			if (this.IsNew)
			{
				// The key is filled in only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, the field is still null,
				// and the generator accepts this entity as a standard identifier. In every other
				// case the caller's key is kept unchanged.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// The check is for null only, so an empty string set by the caller counts
						// as a supplied key and is never replaced.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on every save
							// of a new entity. If no IPrimaryKeyGenerator is registered, the save
							// fails at this point.
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKeyNextValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKeyNextValue;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Used to assist with ensuring field level errors are set correctly in SD and reflected appropriately in the UI
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This applies the same two steps as a failed rule in ValidateThis: it records the
			// error, then notifies listeners, so the error takes part in the next validity check.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class which is used by SetRelatedEntityProperty and GetRelatedEntity methods.</summary>
		/// <remarks>Used for refactoring.</remarks>
		public static class MemberNames
		{
			public static readonly string CrewAppraisalItemDetail = "CrewAppraisalItemDetail";
			public static readonly string CRWOBAppraisal = "CRWOBAppraisal";
		}
	}
}
