using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContractServiceMap'.<br/><br/></summary>
	[Serializable]
	public class CrewContractServiceMapEntity : CommonEntityBase
	{
		private CrewContractDetailEntity _crewContractDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private static Dictionary<string, string> _customProperties;

		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		static CrewContractServiceMapEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractServiceMapRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractServiceMapRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> The prefetch path to prefetch the related entity of type 'CrewContractDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewContractDetail { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContractDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractServiceMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The prefetch path to prefetch the related entity of type 'CrewServiceDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractServiceMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The CcdId property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CCD_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 38, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)CrewContractServiceMapFieldIndex.CcdId, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CcdId, value); }
		}

		/// <summary> The CsmCancelled property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: ((0))</remarks>
		public virtual System.Boolean CsmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewContractServiceMapFieldIndex.CsmCancelled, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmCancelled, value); }
		}

		/// <summary> The CsmCreatedBy property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CsmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContractServiceMapFieldIndex.CsmCreatedBy, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmCreatedBy, value); }
		}

		/// <summary> The CsmCreatedOn property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CsmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractServiceMapFieldIndex.CsmCreatedOn, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmCreatedOn, value); }
		}

		/// <summary> The CsmId property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 38, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CsmId
		{
			get { return (System.String)GetValue((int)CrewContractServiceMapFieldIndex.CsmId, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmId, value); }
		}

		/// <summary> The CsmNotes property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_NOTES".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR2, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CsmNotes
		{
			get { return (System.String)GetValue((int)CrewContractServiceMapFieldIndex.CsmNotes, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmNotes, value); }
		}

		/// <summary> The CsmPayableByClient property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_PAYABLE_BY_CLIENT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: ((0))</remarks>
		public virtual System.Boolean CsmPayableByClient
		{
			get { return (System.Boolean)GetValue((int)CrewContractServiceMapFieldIndex.CsmPayableByClient, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmPayableByClient, value); }
		}

		/// <summary> The CsmUpdatedBy property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 0, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CsmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractServiceMapFieldIndex.CsmUpdatedBy, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmUpdatedBy, value); }
		}

		/// <summary> The CsmUpdatedOn property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."CSM_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATE, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CsmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractServiceMapFieldIndex.CsmUpdatedOn, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.CsmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): RAW, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: "SYS_GUID()"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractServiceMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewContractServiceMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CREWCONTRACTSERVICEMAP"."SET_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR2, 38, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewContractServiceMapFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewContractServiceMapFieldIndex.SetId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewContractDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewContractDetailEntity CrewContractDetail
		{
			get { return _crewContractDetail; }
			set { if(IsDeserializing) { SetupSyncCrewContractDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrewContractServiceMaps", "CrewContractDetail", _crewContractDetail, true); } } 
		}
		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set { if(IsDeserializing) { SetupSyncCrewServiceDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrewContractServiceMaps", "CrewServiceDetail", _crewServiceDetail, true); } } 
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Gets whether this entity is a subtype</summary>		
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of this entity instance as an int, not as a string. </summary>		
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractServiceMapEntity; } }






		/// <summary> Initializes a new instance of the <see cref="CrewContractServiceMapEntity"/> class.</summary>
		public CrewContractServiceMapEntity():base("CrewContractServiceMapEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewContractServiceMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContractServiceMapEntity(IEntityFields2 fields):base("CrewContractServiceMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewContractServiceMapEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewContractServiceMapEntity</param>
		public CrewContractServiceMapEntity(IValidator validator):base("CrewContractServiceMapEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> Initializes a new instance of the <see cref="CrewContractServiceMapEntity"/> class.</summary>
		/// <param name="csmId">PK value for CrewContractServiceMap which data should be fetched into this CrewContractServiceMap object</param>
		public CrewContractServiceMapEntity(System.String csmId):base("CrewContractServiceMapEntity")
		{
			InitClassEmpty(null, null);
			CsmId = csmId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewContractServiceMapEntity"/> class.</summary>
		/// <param name="csmId">PK value for CrewContractServiceMap which data should be fetched into this CrewContractServiceMap object</param>
		/// <param name="validator">The custom validator object for this CrewContractServiceMapEntity</param>
		public CrewContractServiceMapEntity(System.String csmId, IValidator validator):base("CrewContractServiceMapEntity")
		{
			InitClassEmpty(validator, null);
			CsmId = csmId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractServiceMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewContractDetail = (CrewContractDetailEntity)info.GetValue("_crewContractDetail", typeof(CrewContractDetailEntity));
				if(_crewContractDetail!=null)
				{
					_crewContractDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs a desync setup of the FK fields which represent the relation this entity has with a related entity.</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK.</param>
		/// <remarks>Used internally by DesetupUpdateData. Don't use directly.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewContractServiceMapFieldIndex)fieldIndex)
			{
				case CrewContractServiceMapFieldIndex.CcdId:
					DesetupSyncCrewContractDetail(true, false);
					break;
				case CrewContractServiceMapFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetail": CrewContractDetail = (CrewContractDetailEntity)entity; break;
				case "CrewServiceDetail": CrewServiceDetail = (CrewServiceDetailEntity)entity; break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets the relations of this entity, with the entity with the name specified. If propertyName is null or empty, it will return all the relations.</summary>
		/// <remarks>Used by validation framework.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the entity with the name specified. If propertyName is null or empty, it will return all the relations.</summary>
		/// <remarks>Used by validation framework.</remarks>
		internal static RelationCollection GetRelationsForField(String fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetail":
					toReturn.Add(Relations.CrewContractDetailEntityUsingCcdId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if ALL relations of this entity are single sided / one way (!)</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be checked. If null, all relations of this entity are checked</param>
		/// <returns>True if the relation is one-way / single sided (so the other entity doesn't know about the relation setup with this entity), false otherwise</returns>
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


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field, mapped onto the related entity, which has to be set.</param>
		/// <remarks>Used by deserialization logic, for set up of the FK fields to work in sync with the related entity.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					SetupSyncCrewContractDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points to the entity specified by relatedEntity. If the property is a collection,
		/// it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity, which has to be unset as a relation.</param>
		/// <param name="fieldName">Name of the field, mapped onto the related entity, which is related to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by deserialization logic, for tear down of the FK fields to work in sync with the related entity.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					DesetupSyncCrewContractDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities this entity references (so for which it has Foreign Key fields to them. </summary>
		/// <returns>List with entities referenced, within this relation this entity participates in as a many-side of the relation</returns>
		/// <remarks>Used for recursive saves.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities this entity references (so for which it has Foreign Key fields to them). </summary>
		/// <returns>List of entities which use a field within this entity, for its value, within the FK - PK relation this entity participates in as an one-side of the relation</returns>
		/// <remarks>Used for recursive saves.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContractDetail!=null)
			{
				toReturn.Add(_crewContractDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all the member entity collections of this entity</summary>
		/// <returns>List with entity collections which are member in the object graph represented by this entity. These collections will be used for searching for recursive saves</returns>
		/// <remarks>Used for recursive saves, normally.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary> Method which help serialization. It appends all related data of this object, to the serialization info objec. </summary>
		/// <param name="info">Addvalue to this param all related data of this object</param>
		/// <param name="context">context</param>
		/// <remarks>Is only called during serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewContractDetail", (!this.MarkedForDeletion?_crewContractDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}

			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContractServiceMapRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicates needed to fetch the related entity of type 'CrewContractDetail'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetail()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicates needed to fetch the related entity of type 'CrewServiceDetail'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}




		/// <summary>Creates a new entity factory instance which will be used when an entity has a relation with another entity, so to be able to prefetch other entities.</summary>
		/// <returns>Ready to use relation instance</returns>
		/// <remarks>When a relation between two entities goes through a table which functions as a link between the entities, the sortExpression
		/// parameter is used to sort on a field which is not in the prefetched entity but in the relation element. </remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractServiceMapEntityFactory));
		}


		/// <summary> Adds the member entity collections queue to the collectionsQueue passed in</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary> Gets the member entity collections queue from the collectionsQueue passed in</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary> Determines whether this entity has the member entity collections.</summary>
		/// TRUE if this instance has member entity collections; otherwise, FALSE.
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections queue, which represents all the member entity collections of this entity instance.</summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue with boolean values which points out which collections should be added.</param>
		/// <remarks>Collections.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets all related data objects, stored internally, for the relations this entity has.</summary>
		/// <returns>A generic dictionary with as Key the relationnames and as value the related data object of that relation.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetail", _crewContractDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmPayableByClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("CsmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			  _fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewContractDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContractDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractServiceMapRelations.CrewContractDetailEntityUsingCcdIdStatic, true, signalRelatedEntity, "CrewContractServiceMaps", resetFKFields, new int[] { (int)CrewContractServiceMapFieldIndex.CcdId } );
			_crewContractDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewContractDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewContractDetail(IEntityCore relatedEntity)
		{
			if(_crewContractDetail!=relatedEntity)
			{
				DesetupSyncCrewContractDetail(true, true);
				_crewContractDetail = (CrewContractDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractServiceMapRelations.CrewContractDetailEntityUsingCcdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by subscriptions done in the SetupSync method for member _crewContractDetail</param>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewContractDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractServiceMapRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewContractServiceMaps", resetFKFields, new int[] { (int)CrewContractServiceMapFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContractServiceMapRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by subscriptions done in the SetupSync method for member _crewServiceDetail</param>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractServiceMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	        
		#region Custom Entity Code

		/// <summary>
		/// Occurs when the Entity detects that there are validation issues.
		/// </summary>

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
						ValidationChanged(this, EventArgs.Empty);
					}

				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validate the entity for it's entity specific logic.  Will automatically call the base classes validate method.
		/// </summary>
		public bool ValidateThis()
		{
			//validate entity specific fields & relationships
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			//determine difference between fields in error for this entity vs system generic, descendant and association fields
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
			return (IsValidEntity);
		}

		#region Audit field methods

		/// <summary>
		/// A convenience method to handle setting Audit fields for the curring user.  Copys context values on
		/// service side to entity so that persisted in database if applicable field.
		/// </summary>
		private void SetAuditFields()
		{
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
							Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// In certain situation, when running an interactive process as by example, a single update to an entity should not auto set Audit Fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		/// <summary>
		/// Socket Event Handler for subscribing actions to be taken that are related to entity save that are always safe to run such as logging
		/// or on an exception. Note the exception is not yet caught so any handler would have to explicitly ensure they are handling
		/// that scenario.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Code here will fire before save with record level transaction.

			// AUDIT FIELDS: Always call SetActiveAuditFields first before setting any other fields so that audit fields are correctly populated.
			//this is the default functionality and it can be bypassed by setting ByPassAutoAuditing to true
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Handle entity specific logic and confirm handling all system as well as entity field and relationship issues
			if (!ValidateThis())
			{

				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance < EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var id = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error for a given field on the entity and calls OnPropertyChange to trigger a
		/// WCF Ria refresh
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		/// <summary>Collection of all the memberNames for this class, for use obfuscated clients.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractDetail</summary>
			public static readonly string CrewContractDetail = "CrewContractDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
		}
	}
}
