using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetailsExtention'.<br/><br/></summary>
	[Serializable]
	public partial class CrewPersonalDetailsExtentionEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CRWOBAppraisalEntity _cRWOBAppraisal;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// The static dictionaries are built once per type, before any instance or static member is
		/// used.
		/// </summary>
		static CrewPersonalDetailsExtentionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name, so one field holds at most one rule.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		/// <summary> Initializes a new instance of the <see cref="CrewPersonalDetailsExtentionEntity"/> class.</summary>
		public CrewPersonalDetailsExtentionEntity():base("CrewPersonalDetailsExtentionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalDetailsExtentionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPersonalDetailsExtentionEntity(IEntityFields2 fields):base("CrewPersonalDetailsExtentionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalDetailsExtentionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPersonalDetailsExtentionEntity</param>
		public CrewPersonalDetailsExtentionEntity(IValidator validator):base("CrewPersonalDetailsExtentionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalDetailsExtentionEntity"/> class.</summary>
		/// <param name="cexId">PK value for CrewPersonalDetailsExtention which data should be fetched into this CrewPersonalDetailsExtention object</param>
		public CrewPersonalDetailsExtentionEntity(System.String cexId):base("CrewPersonalDetailsExtentionEntity")
		{
			InitClassEmpty(null, null);
			CexId = cexId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPersonalDetailsExtentionEntity"/> class.</summary>
		/// <param name="cexId">PK value for CrewPersonalDetailsExtention which data should be fetched into this CrewPersonalDetailsExtention object</param>
		/// <param name="validator">The custom validator object for this CrewPersonalDetailsExtentionEntity</param>
		public CrewPersonalDetailsExtentionEntity(System.String cexId, IValidator validator):base("CrewPersonalDetailsExtentionEntity")
		{
			InitClassEmpty(validator, null);
			CexId = cexId;
		}

		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPersonalDetailsExtentionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Event handlers are not serialized (see GetObjectData). The AfterSave
					// subscriptions are therefore re-attached by hand for each related entity that
					// was restored.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAppraisal = (CRWOBAppraisalEntity)info.GetValue("_cRWOBAppraisal", typeof(CRWOBAppraisalEntity));
				if(_cRWOBAppraisal!=null)
				{
					_cRWOBAppraisal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field is changed. This method will check whether the FK field change will result in a related entity change. If this is the case, the entity is desync'ed from the graph so a future save of the graph won't overwrite the new value</summary>
		/// <param name="fieldIndex">Index of the field which is to be changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewPersonalDetailsExtentionFieldIndex)fieldIndex)
			{
				case CrewPersonalDetailsExtentionFieldIndex.CahId:
					DesetupSyncCRWOBAppraisal(true, false);
					break;
				case CrewPersonalDetailsExtentionFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CRWOBAppraisal":
					this.CRWOBAppraisal = (CRWOBAppraisalEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the name specified.</summary>
		/// <param name="fieldName">Fieldname in fieldname[index] used to point to the entity for syncing.</param>
		/// <returns>A collection of implementations of IRelation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Only the two navigator names map to a relation. Any other name gives an empty
		/// collection.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewPersonalDetailsExtentionEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CRWOBAppraisal":
					toReturn.Add(CrewPersonalDetailsExtentionEntity.Relations.CRWOBAppraisalEntityUsingCahId);
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Determines whether the specified property has a one way relation
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the specified prefetch type has one way relations; otherwise, false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property, with the name specified.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Fieldname in fieldname[index] used to point to the entity for syncing.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CRWOBAppraisal":
					SetupSyncCRWOBAppraisal(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related data of the entity specified, with the name specified. No new data is set, the related data will be NULL.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Fieldname in fieldname[index] used to point to the entity for syncing.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call an extra signal on the PK entity for the many-to-one relation to which this entity is related, causing it to become out-of-sync</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a related entity also clears the FK field that pointed to it, so CrwId or
			// CahId becomes null.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CRWOBAppraisal":
					DesetupSyncCRWOBAppraisal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity via a single property. Used by transaction logs.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity via a single property. Used by transaction logs.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_cRWOBAppraisal!=null)
			{
				toReturn.Add(_cRWOBAppraisal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity via collections managed by this entity. Used by transaction logs.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion serializes without its related entities, so a graph
			// being deleted does not carry its parents along.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion ? _crewPersonalDetail : null));
				info.AddValue("_cRWOBAppraisal", (!this.MarkedForDeletion ? _cRWOBAppraisal : null));
			}
			base.GetObjectData(info, context);
		}



		/// <summary>Gets the relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPersonalDetailsExtentionRelations().GetAllRelations();
		}


		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'CrewPersonalDetail'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			var bucket = new RelationPredicateBucket();

			// The filter uses the FK value held here. When CrwId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'CRWOBAppraisal'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisal()
		{
			var bucket = new RelationPredicateBucket();

			// CahId is nullable, so this filter may compare against null when no appraisal is
			// linked.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.CahId, null, ComparisonOperator.Equal, this.CahId));
			return bucket;
		}


		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsExtentionEntityFactory));
		}



		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
					|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, as they were fetched for this entity.</summary>
		/// <returns>Dictionary with per Entity Type a list of related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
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
			_fieldsCustomProperties.Add("CahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexIsPensioner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexLeaveStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexLeaveType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexLeaveTypeFilter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexStatementOfTruth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CexUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NextAppraisal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPersonalDetailsExtentionRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPersonalDetailsExtentions", resetFKFields, new int[] { (int)CrewPersonalDetailsExtentionFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Re-assigning the entity already held does nothing. Otherwise the old link would be
			// torn down and rebuilt, and its FK fields reset.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The previous parent is unlinked first, with its FK fields reset. Only then is
				// the new one attached, so this entity is never subscribed to two parents at once.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewPersonalDetailsExtentionRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated by the related entity CrewPersonalDetail. Property of name propertyName has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity(_cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCrewPersonalDetailsExtentionRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, signalRelatedEntity, "CrewPersonalDetailsExtentions", resetFKFields, new int[] { (int)CrewPersonalDetailsExtentionFieldIndex.CahId } );
			_cRWOBAppraisal = null;
		}
		
		/// <summary>setups the sync logic for member _cRWOBAppraisal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAppraisal(IEntityCore relatedEntity)
		{
			if(_cRWOBAppraisal!=relatedEntity)
			{		
				DesetupSyncCRWOBAppraisal(true, true);
				_cRWOBAppraisal = (CRWOBAppraisalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_cRWOBAppraisal, new PropertyChangedEventHandler( OnCRWOBAppraisalPropertyChanged ), "CRWOBAppraisal", StaticCrewPersonalDetailsExtentionRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated by the related entity CRWOBAppraisal. Property of name propertyName has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event data.</param>
		private void OnCRWOBAppraisalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as given. Otherwise a fresh set is created,
			// so a new entity starts with empty data.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPersonalDetailsExtentionRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new CrewPersonalDetailsExtentionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "CrewPersonalDetail".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsExtentionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'CRWOBAppraisal' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisal
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "CRWOBAppraisal".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsExtentionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisal", RelationType.ManyToOne); }
		}




		/// <summary>The custom properties for the type of this entity instance. Usable for generic logic.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type instance. usable for generic logic.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary>The CahId property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CahId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CahId</remarks>
		public virtual System.String CahId
		{
			get
			{
				return (System.String)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CahId, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CahId, value);	}
		}
		/// <summary>The CexCreatedBy property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexCreatedBy</remarks>
		public virtual System.String CexCreatedBy
		{
			get
			{
				return (System.String)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexCreatedBy, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexCreatedBy, value);	}
		}
		/// <summary>The CexCreatedOn property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexCreatedOn</remarks>
		public virtual System.DateTime CexCreatedOn
		{
			get
			{
				return (System.DateTime)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexCreatedOn, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexCreatedOn, value);	}
		}
		/// <summary>The CexId property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexId</remarks>
		public virtual System.String CexId
		{
			get
			{
				return (System.String)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexId, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexId, value);	}
		}
		/// <summary>The CexIsDeleted property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexIsDeleted</remarks>
		public virtual System.Boolean CexIsDeleted
		{
			get
			{
				return (System.Boolean)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexIsDeleted, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexIsDeleted, value);	}
		}
		/// <summary>The CexIsPensioner property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexIsPensioner".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexIsPensioner</remarks>
		public virtual Nullable<System.Boolean> CexIsPensioner
		{
			get
			{
				return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexIsPensioner, false);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexIsPensioner, value);	}
		}
		/// <summary>The CexLeaveStartDate property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexLeaveStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexLeaveStartDate</remarks>
		public virtual Nullable<System.DateTime> CexLeaveStartDate
		{
			get
			{
				return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveStartDate, false);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveStartDate, value);	}
		}
		/// <summary>The CexLeaveType property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexLeaveType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexLeaveType</remarks>
		public virtual Nullable<System.Int32> CexLeaveType
		{
			get
			{
				return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveType, false);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveType, value);	}
		}
		/// <summary>The CexLeaveTypeFilter property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexLeaveTypeFilter".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexLeaveTypeFilter</remarks>
		public virtual Nullable<System.Int32> CexLeaveTypeFilter
		{
			get
			{
				return (Nullable<System.Int32>)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveTypeFilter, false);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexLeaveTypeFilter, value);	}
		}
		/// <summary>The CexStatementOfTruth property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexStatementOfTruth".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexStatementOfTruth</remarks>
		public virtual Nullable<System.Boolean> CexStatementOfTruth
		{
			get
			{
				return (Nullable<System.Boolean>)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexStatementOfTruth, false);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexStatementOfTruth, value);	}
		}
		/// <summary>The CexUpdatedBy property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexUpdatedBy</remarks>
		public virtual System.String CexUpdatedBy
		{
			get
			{
				return (System.String)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexUpdatedBy, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexUpdatedBy, value);	}
		}
		/// <summary>The CexUpdatedOn property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CexUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CexUpdatedOn</remarks>
		public virtual System.DateTime CexUpdatedOn
		{
			get
			{
				return (System.DateTime)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexUpdatedOn, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CexUpdatedOn, value);	}
		}
		/// <summary>The CrwId property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: CrwId</remarks>
		public virtual System.String CrwId
		{
			get
			{
				return (System.String)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.CrwId, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.CrwId, value);	}
		}
		/// <summary>The NextAppraisal property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."NextAppraisal".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: NextAppraisal</remarks>
		public virtual Nullable<System.DateTime> NextAppraisal
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.NextAppraisal, false); }
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.NextAppraisal, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewPersonalDetailsExtention<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPersonalDetailsExtention"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following FieldInfoProvider field: Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get
			{
				return (System.Guid)GetValue((int)CrewPersonalDetailsExtentionFieldIndex.Rowguid, true);
			}
			set	{ SetValue((int)CrewPersonalDetailsExtentionFieldIndex.Rowguid, value);	}
		}


		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a many-to-one relation with this entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			// During deserialization the link is wired directly. Otherwise the framework navigator
			// keeps the other side's CrewPersonalDetailsExtentions collection in step.
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsExtentions", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAppraisalEntity' which has a many-to-one relation with this entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBAppraisalEntity CRWOBAppraisal
		{
			get	{ return _cRWOBAppraisal; }
			set
			{
				// This follows the same split as CrewPersonalDetail: direct wiring while
				// deserializing, the navigator otherwise.
				if(IsDeserializing)
				{
					SetupSyncCRWOBAppraisal(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsExtentions", "CRWOBAppraisal", _cRWOBAppraisal, true);
				}
			}
		}


		#region Custom Entity Type property code

		/// <summary>Returns false as this type in the current entity's inheritance hierarchy does not define any type hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get {	return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns false as this type is not a subtype of other types.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get {	return false;	}
		}

		/// <summary>Returns the LLBLGen Pro runtime framework enum value for the entity type of this value.<br/><br/>Used for various runtime operations, like getting an instance of the entity factory for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsExtentionEntity; }
		}


		#endregion

		#region Custom Entity Methods
		/// <summary>
		/// Executes after the entity is initialised, and is called by the constructors.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the flag actually flips. Setting the same value twice
		/// raises nothing.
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

		/// <summary>
		/// Each rule returns an error text, or null or empty when the field is fine. The dictionary
		/// key is the field name the error is attached to. Errors are only ever added here, never
		/// cleared. Validity is judged from every error currently held on the entity, so an error
		/// set before this call still makes it invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var err = rule.Value();
				if (!string.IsNullOrEmpty(err))
				{
					SetEntityFieldError(rule.Key, err, false);
					// Raising the property change for the field lets bound UI pick up the new
					// error text.
					OnPropertyChanged(rule.Key);
				}
			}

			// When the entity has no error dictionary, or an empty one, it counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are found by name suffix, not by field index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
		/// CexCreatedBy, CexCreatedOn, CexUpdatedBy and CexUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// This needs a configured ServiceLocator with an IContextUserService registered, or
			// the save fails here.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new, so an update keeps
				// the original creator and creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps whatever value
						// it already had. Because CexCreatedBy and CexUpdatedBy are not nullable
						// in the table, a new record with no user and no value set may then be
						// rejected by the database.
						if (user.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC. The created and updated stamps on a
						// new record come from separate reads of the clock.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				// The updated fields are stamped on every save, new or existing.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller write the audit columns itself. Without it,
			// the values it set would be overwritten below.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				// Every field error is collected into the message, each on its own line. This
				// applies to errors recorded earlier through SetRelatedEntityFieldError too, not
				// only to those raised by the rules just run.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errItem in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errItem.Value);
					}
				}
				// The entity is passed to the exception so a caller can inspect the per-field
				// errors after catching it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key is a string and
			// has no value yet. An existing entity, a composite key, or a caller-supplied CexId is
			// left untouched. The generator also decides, through IsEvraToStandardIdentifier,
			// whether this entity takes a generated key at all.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator only when a key
							// is actually needed. A configured ServiceLocator is therefore
							// required just for saving new records.
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string currentValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = currentValue;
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
			// An error for a field can be recorded from outside, for example from a related
			// entity's checks. It is raised like a rule error and will make the next ValidateThis,
			// and so the next save, fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


			/// <summary>
			/// Nested Class for constant field names for this entity.  For a proper case by case intellisense use the NameOf function when using these constants.
			/// </summary>
			public static class MemberNames
			{

				public static readonly string CrewPersonalDetail="CrewPersonalDetail";	// Many-to-one
				public static readonly string CRWOBAppraisal="CRWOBAppraisal";	// Many-to-one
			}

	}
}
