using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLContractPayscaleMap'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PRLContractPayscaleMapEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CrewContractDetailEntity _crewContractDetail;
		private PrlPayscaleItemEntity _prlPayscaleItem;
		private PrlPayscaleItemEntity _prlPayscaleItem1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static PRLContractPayscaleMapEntity()
		{
			// The static tables are built once per type, before any instance exists. Every
			// instance shares them.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLContractPayscaleMapRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new PRLContractPayscaleMapRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Collection of name-value pairs containing the field name of this entity as the key and an inner dictionary as the value.
		/// Each inner dictionary contains name-value pairs for the custom properties for the target field. The key is the name of the custom property.
		/// Used internally in the GeneralDAO.GetObject.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		#region Class Property Declarations
		/// <summary> Prefetch Path Element, used to specify Related Entities to eager load, which point to this Entity via the relation: 'FK_PRLContractPayscaleMap_CrewContractDetail'. Eager loading related entities using SortExpression's path elements offers higher granularity when compared to PrefetchPath's because LLBLGen Pro will reuse the fetched entities across the entire fetch tree.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetail
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for these
			// names. An unknown name would return an empty collection and make this throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Prefetch Path Element, used to specify Related Entities to eager load, which point to this Entity via the relation: 'FK_PRLContractPayscaleMap_PrlPayscaleItem'. Eager loading related entities using SortExpression's path elements offers higher granularity when compared to PrefetchPath's because LLBLGen Pro will reuse the fetched entities across the entire fetch tree.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleItem
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleItemEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity, 0, null, null, null, null, "PrlPayscaleItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Prefetch Path Element, used to specify Related Entities to eager load, which point to this Entity via the relation: 'FK_PRLContractPayscaleMap_PrlPayscaleItem1'. Eager loading related entities using SortExpression's path elements offers higher granularity when compared to PrefetchPath's because LLBLGen Pro will reuse the fetched entities across the entire fetch tree.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleItem1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleItemEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity, 0, null, null, null, null, "PrlPayscaleItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty inner dictionary. The field names must match the
			// entity's field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswIdPrintOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		#region Constructors
		/// <summary> Default constructor.</summary>
		public PRLContractPayscaleMapEntity() : base("PRLContractPayscaleMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLContractPayscaleMapEntity(IEntityFields2 fields) : base("PRLContractPayscaleMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLContractPayscaleMapEntity</param>
		public PRLContractPayscaleMapEntity(IValidator validator) : base("PRLContractPayscaleMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pcpId">PK value for PRLContractPayscaleMap which data should be fetched into this PRLContractPayscaleMap object</param>
		public PRLContractPayscaleMapEntity(System.String pcpId) : base("PRLContractPayscaleMapEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue on the fields
			// already created. This constructor does not fetch anything; the row must still be
			// fetched by key.
			this.PcpId = pcpId;
		}
		/// <summary> CTor</summary>
		/// <param name="pcpId">PK value for PRLContractPayscaleMap which data should be fetched into this PRLContractPayscaleMap object</param>
		/// <param name="validator">The custom validator object for this PRLContractPayscaleMapEntity</param>
		public PRLContractPayscaleMapEntity(System.String pcpId, IValidator validator) : base("PRLContractPayscaleMapEntity")
		{
			InitClassEmpty(validator, null);
			this.PcpId = pcpId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PRLContractPayscaleMapEntity"/> class.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> object to which to serialize.</param>
		/// <param name="context">The <see cref="StreamingContext"/> object that represents the source and destination of the serialized stream associated with the <see cref="PRLContractPayscaleMapEntity"/> object.</param>
		/// <remarks>Used when the entity is serialized.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLContractPayscaleMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is created here. Without it, ValidateThis would fail on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are only written to the stream when the serialization optimization
			// is not Fast. Reading must use the same test as GetObjectData, or the GetValue calls
			// below would ask for entries that were never written.
			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewContractDetail = (CrewContractDetailEntity)info.GetValue("_crewContractDetail", typeof(CrewContractDetailEntity));
				if(_crewContractDetail!=null)
				{
					// The after-save handler is hooked back up on each restored related entity,
					// because event subscriptions are not carried through serialization.
					_crewContractDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_prlPayscaleItem = (PrlPayscaleItemEntity)info.GetValue("_prlPayscaleItem", typeof(PrlPayscaleItemEntity));
				if(_prlPayscaleItem!=null)
				{
					_prlPayscaleItem.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_prlPayscaleItem1 = (PrlPayscaleItemEntity)info.GetValue("_prlPayscaleItem1", typeof(PrlPayscaleItemEntity));
				if(_prlPayscaleItem1!=null)
				{
					_prlPayscaleItem1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three references are restored, so the framework sees
				// the complete set of related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Performs the desync setup when a FK field is changed. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Indexes at or above AmountOfFields are not fields of this entity and are handed to
			// the base class. Of the entity's own fields, only the three foreign keys need
			// handling.
			if(fieldIndex < (int)PRLContractPayscaleMapFieldIndex.AmountOfFields)
			{
				switch((PRLContractPayscaleMapFieldIndex)fieldIndex)
				{
					case PRLContractPayscaleMapFieldIndex.CcdId:
						// Changing a foreign key value drops the in-memory related entity that no
						// longer matches. It signals the related side but does not reset the
						// foreign key field that was just set.
						DesetupSyncCrewContractDetail(true, false);
						break;
					case PRLContractPayscaleMapFieldIndex.PswId:
						DesetupSyncPrlPayscaleItem(true, false);
						break;
					case PRLContractPayscaleMapFieldIndex.PswIdPrintOnly:
						// PswIdPrintOnly has its own reference to a payscale item, kept separate
						// from PswId. Both can point to the same item or to different items.
						DesetupSyncPrlPayscaleItem1(true, false);
						break;
					default:
						break;
				}
			}
			else
			{
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
			}
		}
		/// <summary> Sets a related entity property, with no framework setup</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetail":
						this.CrewContractDetail = (CrewContractDetailEntity)entity;
						break;
				case "PrlPayscaleItem":
						this.PrlPayscaleItem = (PrlPayscaleItemEntity)entity;
						break;
				case "PrlPayscaleItem1":
						this.PrlPayscaleItem1 = (PrlPayscaleItemEntity)entity;
						break;
				default:
						this.OnSetRelatedEntityProperty(propertyName, entity);
						break;
			}
		}
		/// <summary>Gets the relations of this entity, which represent FK fields, returned as IRelation objects.</summary>
		/// <param name="fieldName">Name of the FK field</param>
		/// <returns>Collection with 0 or more IRelation objects, which together form the relation of this entity to another entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the hardcoded relations of this entity, which represent FK fields, returned as IRelation objects.</summary>
		/// <param name="fieldName">Name of the FK field</param>
		/// <returns>Collection with 0 or more IRelation objects, which together form the relation of this entity to another entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetail":
					toReturn.Add(PRLContractPayscaleMapEntity.Relations.CrewContractDetailEntityUsingCcdId);
					break;
				case "PrlPayscaleItem":
					toReturn.Add(PRLContractPayscaleMapEntity.Relations.PrlPayscaleItemEntityUsingPswId);
					break;
				case "PrlPayscaleItem1":
					toReturn.Add(PRLContractPayscaleMapEntity.Relations.PrlPayscaleItemEntityUsingPswIdPrintOnly);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Returns true if the passed in propertyName is processed as a 1:1 related field.</summary>
		/// <param name="propertyName">The property to check for</param>
		/// <returns>true if the 1:1 related properties is checked, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return (base.CheckOneWayRelations(propertyName));
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property name Is "" or String.Empty</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					SetupSyncCrewContractDetail(relatedEntity);
					break;
				case "PrlPayscaleItem":
					SetupSyncPrlPayscaleItem(relatedEntity);
					break;
				case "PrlPayscaleItem1":
					SetupSyncPrlPayscaleItem1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to null. If the argument passed in is false, any circular logic is broken. If the argument is true, then apart from 
		/// setting the reference to null , a remove_ is also called on the passed in related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The property.</param>
		/// <param name="signalRelatedEntityManyToOne">In 1:1 relations, setting 1 entity will unset another entity. In the event this bool argument is false, this unset will not be propagated
		/// to the availably in memory related entity on the opposing site of the relation. Pass true to propagate the unset to the opposing side as well in 1:1 relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					// Unsetting from the other side resets the foreign key field. It does not
					// signal back, which would otherwise loop between the two entities.
					DesetupSyncCrewContractDetail(false, true);
					break;
				case "PrlPayscaleItem":
					DesetupSyncPrlPayscaleItem(false, true);
					break;
				case "PrlPayscaleItem1":
					DesetupSyncPrlPayscaleItem1(false, true);
					break;
				default:
					break;
			}
		}		
			
		/// <summary> Gets a list of all entities that this entity has a relation to. These doesn't have to be only
		/// directly related entities, but also entities which are related to an already related entity.</summary>
		/// <returns>List with all currently directly and indirectly related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a loaded collection, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}		

		/// <summary> Gets a list of all entities that this entity has a relation to via an m:1 relation, which have unsaved changed</summary>
		/// <returns>List with all currently directly and unsaved changed, m:1 related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists only the many-to-one parents that are currently loaded, so a recursive save
			// can save them before this row. References left null are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContractDetail != null)
			{
				toReturn.Add(_crewContractDetail);
			}
			if(_prlPayscaleItem != null)
			{
				toReturn.Add(_prlPayscaleItem);
			}
			if(_prlPayscaleItem1 != null)
			{
				toReturn.Add(_prlPayscaleItem1);
			}
			return toReturn;
		}		

		/// <summary> Gets a list of all member entity collections that this queue entity has a relation to. These doesn't have to be only
		/// directly related entity collections, but also entity collections which are indirectly related, through a related entity.</summary>
		/// <returns>List with all currently directly and indirectly related entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, referenced by name by this IEntity instance. Can be used for serializers.</summary>
		/// <returns>Dictionary with per name (of find) the referenced related entity object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null references are still added under their names, so the dictionary always has
			// these three keys.
			toReturn.Add("CrewContractDetail", _crewContractDetail);
			toReturn.Add("PrlPayscaleItem", _prlPayscaleItem);
			toReturn.Add("PrlPayscaleItem1", _prlPayscaleItem1);
			return toReturn;
		}

		#region Custom Serialization code

		/// <summary>Performs serialization of an instance of this Entity type. The values of the object are serialized as well as the instance's state and the related entity
		/// instances. If a related entity is already serialized during the serialization process, the related entity is not saved again. This is done to avoid circular dependencies
		/// causing infinite recursion</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// References are not serialized for an entity marked for deletion, so the deleted
				// row does not carry its related graph with it.
				info.AddValue("_crewContractDetail", (!this.MarkedForDeletion?_crewContractDetail:null));
				info.AddValue("_prlPayscaleItem", (!this.MarkedForDeletion?_prlPayscaleItem:null));
				info.AddValue("_prlPayscaleItem1", (!this.MarkedForDeletion?_prlPayscaleItem1:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary> Gets all the relations that exist on this entity. </summary>
		/// <returns>A list of entity relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLContractPayscaleMapRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'CrewContractDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the current CcdId. If CcdId is unset, the bucket matches nothing
			// useful. Set the foreign key before calling this.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'PrlPayscaleItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleItemFields.PswId, null, ComparisonOperator.Equal, this.PswId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'PrlPayscaleItem1' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleItem1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The print-only relation uses PswIdPrintOnly but compares it against the same PswId
			// key column of the payscale item.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleItemFields.PswId, null, ComparisonOperator.Equal, this.PswIdPrintOnly));
			return bucket;
		}

		/// <summary> Gets all the custom properties for this type. Used by PropertyGridEx </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLContractPayscaleMapEntity.CustomProperties;}
		}

		/// <summary> Gets all the custom properties for the fields of this entity type. Used by PropertyGridEx </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLContractPayscaleMapEntity.FieldsCustomProperties;}
		}

		/// <summary> The CcdId property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."CcdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.CcdId, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.CcdId, value); }
		}

		/// <summary> The PcpCancelled property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PcpCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpCancelled, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpCancelled, value); }
		}

		/// <summary> The PcpCreatedBy property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PcpCreatedBy
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpCreatedBy, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpCreatedBy, value); }
		}

		/// <summary> The PcpCreatedOn property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PcpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpCreatedOn, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpCreatedOn, value); }
		}

		/// <summary> The PcpEndDate property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PcpEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpEndDate, false); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpEndDate, value); }
		}

		/// <summary> The PcpId property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true (*), false</remarks>
		public virtual System.String PcpId
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpId, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpId, value); }
		}

		/// <summary> The PcpRemark property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpRemark".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PcpRemark
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpRemark, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpRemark, value); }
		}

		/// <summary> The PcpStartDate property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PcpStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpStartDate, false); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpStartDate, value); }
		}

		/// <summary> The PcpUpdatedBy property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PcpUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpUpdatedBy, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpUpdatedBy, value); }
		}

		/// <summary> The PcpUpdatedOn property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PcpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PcpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLContractPayscaleMapFieldIndex.PcpUpdatedOn, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PcpUpdatedOn, value); }
		}

		/// <summary> The PswId property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PswId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PswId
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.PswId, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PswId, value); }
		}

		/// <summary> The PswIdPrintOnly property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."PswIdPrintOnly".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PswIdPrintOnly
		{
			get { return (System.String)GetValue((int)PRLContractPayscaleMapFieldIndex.PswIdPrintOnly, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.PswIdPrintOnly, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLContractPayscaleMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLContractPayscaleMap"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLContractPayscaleMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLContractPayscaleMapFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewContractDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewContractDetailEntity CrewContractDetail
		{
			get { return _crewContractDetail; }
			// While deserializing, the reference is attached directly, skipping the navigator
			// logic that would raise change notifications on a half-built entity.
			set { if(this.IsDeserializing) { SetupSyncCrewContractDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "PRLContractPayscaleMaps", "CrewContractDetail", _crewContractDetail, true); }}
		}

		/// <summary> Gets / sets related entity of type 'PrlPayscaleItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PrlPayscaleItemEntity PrlPayscaleItem
		{
			get { return _prlPayscaleItem; }
			set { if(this.IsDeserializing) { SetupSyncPrlPayscaleItem(value);} else {
				SetSingleRelatedEntityNavigator(value, "PRLContractPayscaleMaps", "PrlPayscaleItem", _prlPayscaleItem, true); }}
		}

		/// <summary> Gets / sets related entity of type 'PrlPayscaleItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PrlPayscaleItemEntity PrlPayscaleItem1
		{
			get { return _prlPayscaleItem1; }
			set { if(this.IsDeserializing) { SetupSyncPrlPayscaleItem1(value);} else {
				// The collection name on the payscale item side is "PrlcontractPayscaleMaps1", not
				// "PRLContractPayscaleMaps". It has to match the name used in
				// DesetupSyncPrlPayscaleItem1, otherwise the two sides of the print-only relation
				// drift apart.
				SetSingleRelatedEntityNavigator(value, "PrlcontractPayscaleMaps1", "PrlPayscaleItem1", _prlPayscaleItem1, true); }}
		}



		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether the member is a subtype of a hierarchy type and not the root type
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity; }
		}

		/// <summary> Gets the entity factory of this entity. If the entity is an Abstract entity (so it can't be instantiated) this method returns null.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory));
		}

		/// <summary> Adds the member entity collections that are not directly embedded fields in this entity (as in, separate classes) to the queue passed in. Necessary for recursive saving operations</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from the queue the member entity collections that are not default initialized in the construction phase but lazy loaded.
		/// Necessary for recursive saving operation</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated member entity collections which aren't included in the dependent and depending relations (related entities).
		/// If it does have them, they have to be processed as well.</summary>
		/// <returns>True if creating a graph of task elements has to be processed more thorough, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the needed member entity collections which aren't created yet and lazy loaded as per the addToQueue bits in the queueRequired collection and adds these
		/// collections to the collectionsQueue collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom EntityCore Code
		
		#region ManyToOne relation CrewContractDetail

		private void DesetupSyncCrewContractDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLContractPayscaleMapRelations.CrewContractDetailEntityUsingCcdIdStatic, true, signalRelatedEntity, "PRLContractPayscaleMaps", resetFKFields, new int[] { (int)PRLContractPayscaleMapFieldIndex.CcdId } );
			_crewContractDetail = null;
		}
				
		/// <summary>Setups the sync logic for member _crewContractDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so no handlers are added twice. A
			// different instance first detaches the old one, resetting its foreign key, before the
			// new one is attached.
			if(_crewContractDetail!=relatedEntity)
			{		
				// Detaching before the field is overwritten is required because the detach call
				// uses the current field to remove the handler from the old entity.
				DesetupSyncCrewContractDetail(true, true);
				_crewContractDetail = ( CrewContractDetailEntity ) relatedEntity;
				PerformSetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLContractPayscaleMapRelations.CrewContractDetailEntityUsingCcdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity (propertyname CrewContractDetail) raised the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event paramters</param>
		private void OnCrewContractDetailPropertyChanged( object sender, PropertyChangedEventArgs e ) 
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		#endregion
		
		#region ManyToOne relation PrlPayscaleItem

		private void DesetupSyncPrlPayscaleItem(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _prlPayscaleItem, new PropertyChangedEventHandler( OnPrlPayscaleItemPropertyChanged ), "PrlPayscaleItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLContractPayscaleMapRelations.PrlPayscaleItemEntityUsingPswIdStatic, true, signalRelatedEntity, "PRLContractPayscaleMaps", resetFKFields, new int[] { (int)PRLContractPayscaleMapFieldIndex.PswId } );
			_prlPayscaleItem = null;
		}
				
		/// <summary>Setups the sync logic for member _prlPayscaleItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleItem(IEntityCore relatedEntity)
		{
			if(_prlPayscaleItem!=relatedEntity)
			{		
				DesetupSyncPrlPayscaleItem(true, true);
				_prlPayscaleItem = (PrlPayscaleItemEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _prlPayscaleItem, new PropertyChangedEventHandler( OnPrlPayscaleItemPropertyChanged ), "PrlPayscaleItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLContractPayscaleMapRelations.PrlPayscaleItemEntityUsingPswIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity (propertyname PrlPayscaleItem) raised the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event paramters</param>
		private void OnPrlPayscaleItemPropertyChanged( object sender, PropertyChangedEventArgs e ) 
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		#endregion
		
		#region ManyToOne relation PrlPayscaleItem1

		private void DesetupSyncPrlPayscaleItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _prlPayscaleItem1, new PropertyChangedEventHandler( OnPrlPayscaleItem1PropertyChanged ), "PrlPayscaleItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLContractPayscaleMapRelations.PrlPayscaleItemEntityUsingPswIdPrintOnlyStatic, true, signalRelatedEntity, "PrlcontractPayscaleMaps1", resetFKFields, new int[] { (int)PRLContractPayscaleMapFieldIndex.PswIdPrintOnly } );
			_prlPayscaleItem1 = null;
		}
				
		/// <summary>Setups the sync logic for member _prlPayscaleItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleItem1(IEntityCore relatedEntity)
		{
			if(_prlPayscaleItem1!=relatedEntity)
			{		
				// Same order as the other relations: detach the old print-only item, then attach
				// the new one.
				DesetupSyncPrlPayscaleItem1(true, true);
				_prlPayscaleItem1 = (PrlPayscaleItemEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _prlPayscaleItem1, new PropertyChangedEventHandler( OnPrlPayscaleItem1PropertyChanged ), "PrlPayscaleItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLContractPayscaleMapRelations.PrlPayscaleItemEntityUsingPswIdPrintOnlyStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which will be called when the related entity (propertyname PrlPayscaleItem1) raised the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event paramters</param>
		private void OnPrlPayscaleItem1PropertyChanged( object sender, PropertyChangedEventArgs e ) 
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		#endregion

		private void InitClassMembers()
		{
			// Dependency injection runs before the initialized hooks, so the hooks can use
			// injected members.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
			
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as given instead of a fresh set.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator.
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Included code
		/// <summary>The property name raised IsValidEntity event</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Valid Entity?</summary>
		private bool _isValid;

		/// <summary>Get/Set if the entity is Valid</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				// The event fires only when validity actually changes, not on every validation.
				if (_isValid != value) {
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary> Validate this instance. </summary>
		/// <returns>true if validation success, false otherwise</returns>
		/// Desc:	The DataErrorInfoErrorsPerField collection which is that part of DataErrorInfo which implements the aggregation
		///			of all messages, will contain all messages in per field properties which are not 0/empty. As such, the entire entity is considered valid if the DataErrorInfoErrorsPerField
		///			collection has no members.
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is fine. Only
			// non-empty messages are recorded. With no rules registered, the result depends only
			// on errors already recorded.
			foreach (var item in _validationRules)
			{
				var errorMessage = item.Value();
				if (!String.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(item.Key, errorMessage, false);
					// Raises PropertyChanged for the field name so that bound views pick up the
					// new error text.
					OnPropertyChanged(item.Key);
				}
			}

			// Validity comes from the whole per-field error collection, not just from the rules
			// run above. An error set earlier through SetRelatedEntityFieldError, or by a previous
			// run, keeps the entity invalid. Nothing in this method clears old errors.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>Seting the audti fields automatically on save or new of an entity</summary>
		private void SetAuditFields()
		{
			// The user and the clock are read separately for each field. A created field and an
			// updated field stamped in the same pass can therefore differ by a few ticks.
			var context = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by index. Here that covers PcpCreatedBy,
			// PcpCreatedOn, PcpUpdatedBy and PcpUpdatedOn, and any other field whose name ends the
			// same way.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new. On later saves only
				// the updated fields change, so the original creator and creation time are kept.
				if (this.IsNew)
				{
					// A null user id leaves the by-field unchanged rather than writing null. These
					// columns are non-nullable.
					if(fieldName.EndsWith("CreatedBy"))
						if (context.GetCurrentUser().UserId != null) 
							Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
					if (context.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>Gets or sets the ByPassAutoAuditing.</summary>
		/// <value>Byp </value>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>Fires when ready to save the data</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// if automated auditing is enabled
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//Perform a validation of the entity
			if (!ValidateThis())
			{
				// All recorded field errors are joined, one per line, into the exception message.
				// The exception type is the ORM's validation exception, so the save is stopped
				// before anything is written.
				StringBuilder output = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> message in DataErrorInfoErrorsPerField)
					{
						output.Append(Environment.NewLine);
						output.Append(message.Value);
					}

				// Throw error
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + output.ToString(), this);
			}

			#region Auto-generate primary key if it's an identifier type

			// Runs after validation, so a missing key never fails validation on its own account. A
			// key is generated only for a new entity whose primary key is a single string field
			// that is still null. A caller-supplied key, a composite key or a non-string key is
			// left untouched.
			if (IsNew)
			{
				var fields = PrimaryKeyFields;
				if (fields.Count == 1 && fields[0].DataType == typeof(string))
				{
					if (fields[0].CurrentValue == null)
					{
						var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator is asked first whether this entity uses the standard
						// identifier scheme. If it says no, the key stays null and the save goes
						// ahead without one.
						if (service.IsEvraToStandardIdentifier(this))
						{
							var key = service.GeneratePrimaryKey(this);
							fields[0].CurrentValue = key;
						}
					}
				}
			}

			#endregion

		}

		/// <summary>
		/// \brief Sets an error message for a field name
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code record an error against a field. The error then counts toward
			// ValidateThis, because that method checks the whole error collection.
			SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);
		}

		
		#region Nested type: MemberNames

		/// <summary>Member names class, which enumerates the navigator properties of this entity so member names can be re-used in views and other code which binds to the properties</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractDetail</summary>
			public static readonly string CrewContractDetail = "CrewContractDetail";
			/// <summary>Member name PrlPayscaleItem</summary>
			public static readonly string PrlPayscaleItem = "PrlPayscaleItem";
			/// <summary>Member name PrlPayscaleItem1</summary>
			public static readonly string PrlPayscaleItem1 = "PrlPayscaleItem1";

		}
		#endregion



		#endregion

	}
}
