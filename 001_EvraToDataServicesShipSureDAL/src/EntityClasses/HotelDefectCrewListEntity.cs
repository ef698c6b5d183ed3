using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectCrewList'.<br/><br/>
	/// </summary>
	[Serializable]
	public class HotelDefectCrewListEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private DepartmentEntity _department;
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name HotelDefectWorkOrder</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static HotelDefectCrewListEntity()
		{
			// Runs once per type before any instance exists. It fills an empty custom-property
			// table for each of the 13 fields.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public HotelDefectCrewListEntity():base("HotelDefectCrewListEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectCrewListEntity(IEntityFields2 fields):base("HotelDefectCrewListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this HotelDefectCrewListEntity</param>
		public HotelDefectCrewListEntity(IValidator validator):base("HotelDefectCrewListEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="hdcId">PK value for HotelDefectCrewList which data should be fetched into this HotelDefectCrewList object</param>
		public HotelDefectCrewListEntity(System.String hdcId):base("HotelDefectCrewListEntity")
		{
			InitClassEmpty(null, null);
			this.HdcId = hdcId;
		}

		/// <summary>CTor</summary>
		/// <param name="hdcId">PK value for HotelDefectCrewList which data should be fetched into this HotelDefectCrewList object</param>
		/// <param name="validator">The custom validator object for this HotelDefectCrewListEntity</param>
		public HotelDefectCrewListEntity(System.String hdcId, IValidator validator):base("HotelDefectCrewListEntity")
		{
			InitClassEmpty(validator, null);
			this.HdcId = hdcId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectCrewListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized object skips field initializers, so the rule dictionary is rebuilt
			// here. Without this, ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities were never written by GetObjectData,
			// so none are read back and the fix-up step is also skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// Each restored related entity gets its AfterSave handler again, because event
				// subscriptions are not serialized.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity is retrieved if not yet available (and required).</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field drops the related entity it no longer matches. For
			// example, setting a new DepId detaches the loaded Department, while the FK values are
			// kept (resetFKFields is false).
			switch((HotelDefectCrewListFieldIndex)fieldIndex)
			{
				case HotelDefectCrewListFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case HotelDefectCrewListFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case HotelDefectCrewListFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case HotelDefectCrewListFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectCrewListFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		
		/// <summary>Gets the relations of this entity with a field of the type specified</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>RelationCollection with the IRelation objects which make up the path from this entity to the entity of the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return HotelDefectCrewListEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of the type specified. Static, as it doesn't need an actual instance to return the relations</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>RelationCollection with the IRelation objects which make up the path from this entity to the entity of the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(HotelDefectCrewListEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					relations.Add(HotelDefectCrewListEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Department":
					relations.Add(HotelDefectCrewListEntity.Relations.DepartmentEntityUsingDepId);
					break;
				case "HotelDefectWorkOrder":
					relations.Add(HotelDefectCrewListEntity.Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "CrewPersonalDetailsTemp":
					relations.Add(HotelDefectCrewListEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary>Returns true if the relationship with the name specified can be removed from the calling entity object when the related entity is deleted. It returns true if the FieldIndex property of the IEntityRelation is mapped on a non-pk field.</summary>
		/// <param name="propertyName">Relation which needs to be checked</param>
		/// <returns>true if it can be removed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member entity referenced by the property name specified as the related entity passed. This method is used by Linq2LLBLGen.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the member entity referenced by the property name specified as the related entity passed. This method is used by Linq2LLBLGen.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where the PK of that entity is mapped onto an FK field in this entity and which have to be examined during a delete action, but no filtering on context has to be applied, because the changed is caused by a filter execution, for example.</summary>
		/// <returns>List with entities to examine for cascading deletes that should happen no matter what.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where the PK of that entity is mapped onto an FK field in this entity and which have to be examined during a delete action when a filter on context is applied.</summary>
		/// <returns>List with entities which are dependent on the context of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity that is loaded is returned. All five are the parent side of a
			// many-to-one relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all member-entity-collections, which could have to be updated when an action is performed on it, because of this entity's action. </summary>
		/// <returns>List with IEntityCollection2 objects which are dependent on this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Performs the serialization of the related entities, which are not mapped onto a field but are related none the less.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion stores null for each related entity, so its
				// related objects do not travel with it.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all the exposed relations in a list object</summary>
		/// <returns>List with all exposed relations by this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectCrewListRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this object can be used in the framework</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this record's current CrwId. When CrwId is null the predicate compares
			// with null, so the fetch matches whatever the framework makes of a null comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;	
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this object can be used in the framework</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;	
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this object can be used in the framework</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;	
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this object can be used in the framework</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;	
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this object can be used in the framework</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;	
		}

	

		/// <summary> Creates a new entity factory object which is able to create entity objects of the type of this entity object. Will possibly return graphs of entity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectCrewListEntityFactory));
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static HotelDefectCrewListRelations Relations
		{
			// Each access builds a new relations object, so the result is not shared state.
			get	{ return new HotelDefectCrewListRelations(); }
		}

		/// <summary> Creates a new prefetch path element which contains all the relations for this entity and will fetch the related entities specified in the passed in filter. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				// Index 0 is valid because GetRelationsForField adds exactly one relation for each
				// of the five known names. A misspelled name would return an empty collection and
				// throw here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new prefetch path element which contains all the relations for this entity and will fetch the related entities specified in the passed in filter. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new prefetch path element which contains all the relations for this entity and will fetch the related entities specified in the passed in filter. </summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new prefetch path element which contains all the relations for this entity and will fetch the related entities specified in the passed in filter. </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new prefetch path element which contains all the relations for this entity and will fetch the related entities specified in the passed in filter. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Dictionary instance which contains custom properties which are obtained by the hosting framework.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary> Gets the custom properties hashtable of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return HotelDefectCrewListEntity.CustomProperties;}
		}

		/// <summary> Gets the Dictionary instance which will contain custom field properties which are defined in the database for this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom field properties hashtable per field of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CrwId property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.CrwId, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The DepId property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.DepId, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.DepId, value); }
		}

		/// <summary> The HdcCreatedBy property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String HdcCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.HdcCreatedBy, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcCreatedBy, value); }
		}

		/// <summary> The HdcCreatedOn property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.DateTime HdcCreatedOn
		{
			// A non-nullable DateTime read with the default-value flag, so an unset value returns
			// the type default instead of throwing on the cast.
			get { return (System.DateTime)GetValue((int)HotelDefectCrewListFieldIndex.HdcCreatedOn, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcCreatedOn, value); }
		}

		/// <summary> The HdcDeleted property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual Nullable<System.Boolean> HdcDeleted
		{
			// HdcDeleted and HdcManHours are nullable and read without the default-value flag, so
			// an unset field returns null rather than a type default.
			get { return (Nullable<System.Boolean>)GetValue((int)HotelDefectCrewListFieldIndex.HdcDeleted, false); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcDeleted, value); }
		}

		/// <summary> The HdcId property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String HdcId
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.HdcId, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcId, value); }
		}

		/// <summary> The HdcManHours property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual Nullable<System.Decimal> HdcManHours
		{
			get { return (Nullable<System.Decimal>)GetValue((int)HotelDefectCrewListFieldIndex.HdcManHours, false); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcManHours, value); }
		}

		/// <summary> The HdcUpdatedBy property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String HdcUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.HdcUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcUpdatedBy, value); }
		}

		/// <summary> The HdcUpdatedOn property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.DateTime HdcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectCrewListFieldIndex.HdcUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdcUpdatedOn, value); }
		}

		/// <summary> The HdwId property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String HdwId
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.HdwId, value); }
		}

		/// <summary> The RnkId property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)HotelDefectCrewListFieldIndex.RnkId, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity HotelDefectCrewList<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectCrewListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectCrewListFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { 
					// During deserialization the relation is wired directly, without signalling
					// the related side, because that side is still being rebuilt.
					if(base.IsDeserializing)
					{
						SetupSyncCrewPersonalDetail(value);
					}
					else
					{
						// Outside deserialization, assignment goes through the navigator so the
						// work order's HotelDefectCrewLists collection and the FK fields stay in
						// step.
						SetSingleRelatedEntityNavigator(value, "HotelDefectCrewLists", "CrewPersonalDetail", _crewPersonalDetail, true); 
					}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncCrewRank(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "HotelDefectCrewLists", "CrewRank", _crewRank, true); 
					}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncDepartment(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "HotelDefectCrewLists", "Department", _department, true); 
					}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get { return _hotelDefectWorkOrder; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncHotelDefectWorkOrder(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "HotelDefectCrewLists", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true); 
					}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set { 
					if(base.IsDeserializing)
					{
						SetupSyncCrewPersonalDetailsTemp(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "HotelDefectCrewLists", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
					}
			}
		}
		

	
		/// <summary>Gets the inheritance hierarchy type this entity belongs to</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity; } }

		/// <summary>Adds all members of type entity collection in the QueueList to the queue in random order. Used for transaction save</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a list of all entities which are depending on FK fields in this entity. A depending entity is then also e.g. never saved into the DB if no save is required</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether this entity has got populated inner member entity collections with actual entities, recursively</summary>
		/// <returns>True if there are any populubated inner member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false ||base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the instances for all member entity collections of this entity</summary>
		/// <param name="collectionsQueue">queue to fill with collections</param>
		/// <param name="requiredQueue">queue to fill with booleans, which indidcate if each collection could be marked as dirty</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
				toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
				toReturn.Add("CrewRank", _crewRank);
				toReturn.Add("Department", _department);
				toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
				toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets all custom properties inside the lookup dictionaries.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base call, because the base needs the old instance to
			// unhook its handler and signal the other side.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticHotelDefectCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "HotelDefectCrewLists", resetFKFields, new int[] { (int)HotelDefectCrewListFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Setting a different one first detaches
			// the old entity and resets CrwId, then attaches the new one.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticHotelDefectCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties of a related entity.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">field or property value changed event data</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}
		
		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticHotelDefectCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "HotelDefectCrewLists", resetFKFields, new int[] { (int)HotelDefectCrewListFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticHotelDefectCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties of a related entity.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">field or property value changed event data</param>
		private void OnCrewRankPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}
		
		/// <summary>Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticHotelDefectCrewListRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "HotelDefectCrewLists", resetFKFields, new int[] { (int)HotelDefectCrewListFieldIndex.DepId } );		
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticHotelDefectCrewListRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties of a related entity.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">field or property value changed event data</param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}
		
		/// <summary>Removes the sync logic for member _hotelDefectWorkOrder</summary>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectCrewListRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectCrewLists", resetFKFields, new int[] { (int)HotelDefectCrewListFieldIndex.HdwId } );		
			_hotelDefectWorkOrder = null;
		}
		
		/// <summary>setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_hotelDefectWorkOrder!=relatedEntity)
			{		
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", StaticHotelDefectCrewListRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties of a related entity.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">field or property value changed event data</param>
		private void OnHotelDefectWorkOrderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticHotelDefectCrewListRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "HotelDefectCrewLists", resetFKFields, new int[] { (int)HotelDefectCrewListFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticHotelDefectCrewListRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on properties of a related entity.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">field or property value changed event data</param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectCrewListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given. Otherwise a fresh empty field set is
			// made, so the entity starts out new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary> Gets or sets the handler for the ValidationChanged event.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Flag if the entity is valid or not.</summary>
		private bool _isValid;

		/// <summary> Gets or sets if the entity is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value really changes, so setting the same
				// value again does nothing.
				if (_isValid == value)
					return;

				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary> Validates the entity internally to update the IsValidEntity property.</summary>
		/// <returns> True if the entity is valid, otherwise false.</returns>
		public bool ValidateThis()
		{
			//validate using custom validation rules per entity
			foreach (var item in _validationRules)
			{
				// Rules run in dictionary order. A rule that throws ends validation, and during a
				// save it stops the save before any key is generated.
				var valResult = item.Value();

				// A rule passes when it returns null or an empty string. Any other text is stored
				// as that field's error and a property change is raised, so bound views show it.
				if (!string.IsNullOrEmpty(valResult))
				{
					this.SetEntityFieldError(item.Key, valResult, false);
					this.OnPropertyChanged(item.Key);
				}
			}

			// Validity counts every error already in the per-field dictionary, not only those
			// added by this pass. Rules that return no message never clear an older error, so one
			// earlier error keeps the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		
		/// <summary>
		/// Audit fields logic in a central location
		/// </summary>
		private void SetAuditFields()
		{
		   // Matching goes by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		   // UpdatedBy or UpdatedOn is stamped. Here that means HdcCreatedBy, HdcCreatedOn,
		   // HdcUpdatedBy and HdcUpdatedOn.
		   var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
		   foreach (var item in this.Fields.GetFieldNames())
		   {
			   //set CreatedBy and CreatedOn field only for entity not dirty, existing records are not touched.
				if (this.IsNew == true)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-fields keep their existing
						// values, while the on-fields still get the local DateTime.Now.
						if (userContext.GetCurrentUser().UserId != null)
							this.Fields[item].CurrentValue = userContext.GetCurrentUser().UserId;
					}

					if (item.EndsWith("CreatedOn"))
						this.Fields[item].CurrentValue = DateTime.Now;
				}
			   //set UpdatedBy and UpdatedOn field for all records
			   if (item.EndsWith("UpdatedBy"))
			   {
				   if (userContext.GetCurrentUser().UserId != null)
					   this.Fields[item].CurrentValue = userContext.GetCurrentUser().UserId;
			   }
			   // The updated fields are stamped on every save, new records included, so a new
			   // record starts with matching created and updated values.
			   if (item.EndsWith("UpdatedOn"))
				   this.Fields[item].CurrentValue = DateTime.Now;
			} 
		}


		/// <summary>
		/// A bypass for Audit fields writing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// BeforeEntity Save logic
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules that check the created or updated
			// fields see the stamped values. When ByPassAutoAuditing is true, every audit field
			// keeps whatever the caller put there.
			if (ByPassAutoAuditing == false) //bypass only to be used where lowlevel system operation must be performed. E.g. Password reset date change
				SetAuditFields();

			//Add a little validation as entire code base is evolved for validation
			if (ValidateThis() == false)
			{

				StringBuilder errorList = new StringBuilder();
				// When validation fails with no per-field error dictionary, the message is sent
				// with an empty error list.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(item.Value);
					}
				}
				// Throwing here stops the save. The message lists every field error, each on its
				// own line, including errors set earlier through SetRelatedEntityFieldError as
				// well as those found by the rules.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorList.ToString()}", this);
			}




			// Only a new record with a single string key that is still null gets a generated
			// identifier; composite keys, non-string keys and keys the caller already set are left
			// alone. The generator is asked first whether this entity uses the standard identifier
			// scheme, and is not called when it says no.
			if (this.IsNew == true)
			{
				//PK generation for custom identifiers only - we add one by one syntax to preserve saving session
                if(this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var newIdentifier = pkGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Records an error found by outside code under this field's name. ValidateThis then counts
		/// it, so the next save fails until the error is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
