using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///     Entity class which represents the entity 'DefectReportWorkOrderPartsUsed'.<br />
	///     <br />
	///     BO class.
	/// </summary>
	[Serializable]
	public class DefectReportWorkOrderPartsUsedEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers_General
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		private bool _isValid;
		private DefectReportWorkOrderEntity _defectReportWorkOrder;
		private PpmInventoryLocationEntity _ppmInventoryLocation;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivatePropertyDeclaration
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		///     Static CTor for setting up custom property hashtables.
		/// </summary>
		static DefectReportWorkOrderPartsUsedEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		///     CTor
		/// </summary>
		public DefectReportWorkOrderPartsUsedEntity()
			: base("DefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		///     CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectReportWorkOrderPartsUsedEntity(IEntityFields2 fields)
			: base("DefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		///     CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderPartsUsedEntity</param>
		public DefectReportWorkOrderPartsUsedEntity(IValidator validator)
			: base("DefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		///     CTor
		/// </summary>
		/// <param name="drpId">PK value for DefectReportWorkOrderPartsUsed which data should be fetched into this entity object</param>
		public DefectReportWorkOrderPartsUsedEntity(string drpId)
			: base("DefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(null, null);
			DrpId = drpId;
		}

		/// <summary>
		///     CTor
		/// </summary>
		/// <param name="drpId">PK value for DefectReportWorkOrderPartsUsed which data should be fetched into this entity object</param>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderPartsUsedEntity</param>
		public DefectReportWorkOrderPartsUsedEntity(string drpId, IValidator validator)
			: base("DefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
			DrpId = drpId;
		}

		/// <summary>
		///     Protected CTor for deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectReportWorkOrderPartsUsedEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Readonly field initializers do not run when this constructor deserializes, so the
			// rule dictionary has to be created here.
			_validationRules = new Dictionary<string, Func<string>>();
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization !=
					SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities are restored only outside Fast serialization mode, matching the
				// condition in GetObjectData. The AfterSave handlers are hooked up again because
				// event handlers are not serialized.
				_defectReportWorkOrder = (DefectReportWorkOrderEntity) info.GetValue("_defectReportWorkOrder",
					typeof(DefectReportWorkOrderEntity));
				if (_defectReportWorkOrder != null)
				{
					_defectReportWorkOrder.AfterSave += OnEntityAfterSave;
				}

				_ppmInventoryLocation =
					(PpmInventoryLocationEntity) info.GetValue("_ppmInventoryLocation",
						typeof(PpmInventoryLocationEntity));
				if (_ppmInventoryLocation != null)
				{
					_ppmInventoryLocation.AfterSave += OnEntityAfterSave;
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		///     Will perform a desync when a particular FK related field changes based on the fieldIndex specified.
		/// </summary>
		/// <param name="fieldIndex">Field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, so it cannot keep
			// pointing at a different row than the key. The key values themselves are left as they
			// are.
			switch ((DefectReportWorkOrderPartsUsedFieldIndex) fieldIndex)
			{
				case DefectReportWorkOrderPartsUsedFieldIndex.DrwId:
					DesetupSyncDefectReportWorkOrder(true, false);
					break;
				case DefectReportWorkOrderPartsUsedFieldIndex.PilId:
					DesetupSyncPpmInventoryLocation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		///     Method for setting a property on a related entity
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity reference.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case nameof(DefectReportWorkOrder):
					DefectReportWorkOrder = (DefectReportWorkOrderEntity) entity;
					break;
				case nameof(PpmInventoryLocation):
					PpmInventoryLocation = (PpmInventoryLocationEntity) entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		///     Gets the relations for a field of a related entity.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		///     RelationCollection which contains all relations there are to go from this
		///     type to the related type.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		///     Gets the relations for a field of a related entity. implementation as static method
		/// </summary>
		/// <returns>
		///     RelationCollection which contains all relations there are to go from this
		///     type to the related type. The multiplicity of the relation are included.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "DefectReportWorkOrder":
					toReturn.Add(Relations.DefectReportWorkOrderEntityUsingDrwId);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(Relations.PpmInventoryLocationEntityUsingPilId);
					break;
			}

			return toReturn;
		}

		/// <summary>
		///     A protected method which is used to determine whether the propertyName provided captures
		///     a one-way relationship. This is currently used for refetching purposes.
		/// </summary>
		/// <returns>True if the property captures a one-way relationship, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var oneWayRelationsQuantity = 0;
			switch (propertyName)
			{
				case null:
					return oneWayRelationsQuantity > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		///     Sets the related entity property to the entity specified. If the mappings are setup
		///     in a particular way, it will update the FK fields.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of related entity field to set and maintain sync , which also represents an entity property name. (i.e. 'Customer', which will set CustomerEntity on this (OrderEntity)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "DefectReportWorkOrder":
					SetupSyncDefectReportWorkOrder(relatedEntity);
					break;
				case "PpmInventoryLocation":
					SetupSyncPpmInventoryLocation(relatedEntity);
					break;
			}
		}

		/// <summary>
		///     Unsets the related entity property, and if the mappings are setup in a particular way it will update the FK
		///     field.
		/// </summary>
		/// <param name="relatedEntity">Entity referenced by the property.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">
		///     When true it will signal the related entity which is the one side of a 1:N relation that
		///     is unset.
		/// </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName,
			bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "DefectReportWorkOrder":
					// When a relation is unset here, its foreign key fields are reset, but the
					// related entity is not signalled back.
					DesetupSyncDefectReportWorkOrder(false, true);
					break;
				case "PpmInventoryLocation":
					DesetupSyncPpmInventoryLocation(false, true);
					break;
			}
		}

		/// <summary>
		///     Gets a list of all entities depending on this entity.
		/// </summary>
		/// <returns>A list of the depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		///     Gets a list of all entities this entity depends on.
		/// </summary>
		/// <returns>A list of the related entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if (_defectReportWorkOrder != null)
			{
				toReturn.Add(_defectReportWorkOrder);
			}

			if (_ppmInventoryLocation != null)
			{
				toReturn.Add(_ppmInventoryLocation);
			}

			return toReturn;
		}

		/// <summary>
		///     Gets a list of all Member Entity Collections for this DAO
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		///     ISerializable member. Does custom serialization so event handlers do not get serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void
			GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization !=
					SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with it.
				info.AddValue("_defectReportWorkOrder", MarkedForDeletion ? null : _defectReportWorkOrder);
				info.AddValue("_ppmInventoryLocation", MarkedForDeletion ? null : _ppmInventoryLocation);

				// __LLBLGENPRO_USER_CODE_REGION_START SerializeObjectRoutine
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}

		/// <summary>
		///     Returns all the relations of this entity.
		/// </summary>
		/// <returns>a list of the relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectReportWorkOrderPartsUsedRelations().GetAllRelations();
		}

		/// <summary>
		///     Gets a relation info bucket which represents the DefectReportWorkOrder relation
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current DrwId foreign key value, not the loaded related entity.
			bucket.PredicateExpression.Add(DefectReportWorkOrderFields.DrwId == DrwId);
			return bucket;
		}

		/// <summary>
		///     Gets a relation info bucket which represents the PpmInventoryLocation relation
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current PilId foreign key value, not the loaded related entity.
			bucket.PredicateExpression.Add(PpmInventoryLocationFields.PilId == PilId);
			return bucket;
		}

		/// <summary>
		///     Adds the member entity collections of this entity to the queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		///     Gets the member entity collections of this entity from the queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		///     Checks if any of the entity collections were populated with entities matching the filter that was used for
		///     population. Only relations in a 1:n direction are checked for this.
		/// </summary>
		/// <returns>true if there is one collection that was populated by explicitly matching the filter specified</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		///     Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The queue with all the member entities to create</param>
		/// <param name="requiredQueue">The collections of the entities required for this collection list</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue,
			Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		///     Creates an instance for the constructor of the EntityFactory inheritor
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderPartsUsedEntityFactory));
		}

		/// <summary>
		///     Gets the collection of the dictionary with the related data.
		/// </summary>
		/// <returns>A dictionary with the related entities by name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectReportWorkOrder", _defectReportWorkOrder);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>
		///     Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so a lookup by field name does not fail
			// for any of these thirteen fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpQuantityUsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpRobafter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwpCurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwpTotalSparesCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>
		///     Removes the sync logic for member _defectReportWorkOrder
		/// </summary>
		private void DesetupSyncDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_defectReportWorkOrder,
				OnDefectReportWorkOrderPropertyChanged,
				nameof(DefectReportWorkOrder),
				StaticDefectReportWorkOrderPartsUsedRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true,
				signalRelatedEntity,
				"DefectReportWorkOrderPartsUseds", resetFKFields,
				new[]
				{
					(int) DefectReportWorkOrderPartsUsedFieldIndex.DrwId
				});
			_defectReportWorkOrder = null;
		}

		/// <summary>
		///     setups the sync logic for member _defectReportWorkOrder
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old link is removed, and
			// its foreign key reset, before the new entity is attached.
			if (_defectReportWorkOrder == relatedEntity)
			{
				return;
			}

			DesetupSyncDefectReportWorkOrder(true, true);
			_defectReportWorkOrder = (DefectReportWorkOrderEntity) relatedEntity;
			PerformSetupSyncRelatedEntity(_defectReportWorkOrder,
				OnDefectReportWorkOrderPropertyChanged,
				nameof(DefectReportWorkOrder),
				StaticDefectReportWorkOrderPartsUsedRelations.DefectReportWorkOrderEntityUsingDrwIdStatic,
				true, new string[0]);
		}

		/// <summary>
		///     Handles property change notifications on the properties of related entity _defectReportWorkOrder
		/// </summary>
		private void OnDefectReportWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START Property_OnchangeDefectReportWorkOrder
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		///     Removes the sync logic for member _ppmInventoryLocation
		/// </summary>
		private void DesetupSyncPpmInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_ppmInventoryLocation,
				OnPpmInventoryLocationPropertyChanged,
				nameof(PpmInventoryLocation),
				StaticDefectReportWorkOrderPartsUsedRelations.PpmInventoryLocationEntityUsingPilIdStatic, true,
				signalRelatedEntity,
				"DefectReportWorkOrderPartsUseds", resetFKFields,
				new[]
				{
					(int) DefectReportWorkOrderPartsUsedFieldIndex.PilId
				});
			_ppmInventoryLocation = null;
		}

		/// <summary>
		///     setups the sync logic for member _ppmInventoryLocation
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmInventoryLocation(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old link is removed, and
			// its foreign key reset, before the new entity is attached.
			if (_ppmInventoryLocation == relatedEntity)
			{
				return;
			}

			DesetupSyncPpmInventoryLocation(true, true);
			_ppmInventoryLocation = (PpmInventoryLocationEntity) relatedEntity;
			PerformSetupSyncRelatedEntity(_ppmInventoryLocation,
				OnPpmInventoryLocationPropertyChanged,
				nameof(PpmInventoryLocation),
				StaticDefectReportWorkOrderPartsUsedRelations.PpmInventoryLocationEntityUsingPilIdStatic,
				true, new string[0]);
		}

		/// <summary>
		///     Handles property change notifications on the properties of related entity _ppmInventoryLocation
		/// </summary>
		private void OnPpmInventoryLocationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START Property_OnchangePpmInventoryLocation
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		///     Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this DefectReportWorkOrderPartsUsedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If fields are supplied they are used as given. Otherwise a fresh set is created for
			// a new entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Included code

		/// <summary>
		///     Gets the relation objects needed to get to the target entity starting from the DefectReportWorkOrderPartsUsedEntity
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectReportWorkOrderPartsUsedRelations Relations
		{
			get
			{
				return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.
					DefectReportWorkOrderPartsUsedRelations();
			}
		}

		/// <summary>
		///     Gets the custom properties hashtable per field.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		///     Retrieves the related entity of type 'DefectReportWorkOrderEntity' , using a relation of type 'n:1'
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrder
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(
					typeof(DefectReportWorkOrderEntityFactory))),
					(IEntityRelation) GetRelationsForField("DefectReportWorkOrder")[0], (int) EntityType.DefectReportWorkOrderPartsUsedEntity,
					(int) EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null,
					"DefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>
		///     Retrieves the related entity of type 'PpmInventoryLocationEntity' , using a relation of type 'n:1'
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocation
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(
					typeof(PpmInventoryLocationEntityFactory))),
					(IEntityRelation) GetRelationsForField("PpmInventoryLocation")[0], (int) EntityType.DefectReportWorkOrderPartsUsedEntity,
					(int) EntityType.PpmInventoryLocationEntity, 0, null, null, null, null,
					"PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion

		/// <summary>
		///     Gets the custom properties hashtable of this entity type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		///     Gets the custom properties hashtable per fieldname and per field the custom properties.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		///     Gets the custom properties hashtable per fieldname and per field the custom properties.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#region Class Property Declarations

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpCreatedBy'<br />
		/// </summary>
		public virtual string DrpCreatedBy
		{
			get { return (string) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedBy, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedBy, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpCreatedOn'<br />
		/// </summary>
		public virtual DateTime DrpCreatedOn
		{
			get { return (DateTime) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedOn, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedOn, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpId'<br />
		/// </summary>
		public virtual string DrpId
		{
			get { return (string) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpId, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpId, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpQuantityUsed'<br />
		/// </summary>
		public virtual int DrpQuantityUsed
		{
			get { return (int) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpQuantityUsed, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpQuantityUsed, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpRob'<br />
		/// </summary>
		public virtual int? DrpRob
		{
			// Nullable column: the getter is called with false, unlike the non-nullable fields.
			get { return (int?) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpRob, false); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpRob, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpRobafter'<br />
		/// </summary>
		public virtual int? DrpRobafter
		{
			get { return (int?) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpRobafter, false); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpRobafter, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpUpdatedBy'<br />
		/// </summary>
		public virtual string DrpUpdatedBy
		{
			get { return (string) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedBy, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedBy, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrpUpdatedOn'<br />
		/// </summary>
		public virtual DateTime DrpUpdatedOn
		{
			get { return (DateTime) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedOn, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedOn, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DrwId'<br />
		/// </summary>
		public virtual string DrwId
		{
			get { return (string) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrwId, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DrwId, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DwpCurId'<br />
		/// </summary>
		public virtual string DwpCurId
		{
			get { return (string) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DwpCurId, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DwpCurId, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'DwpTotalSparesCost'<br />
		/// </summary>
		public virtual decimal? DwpTotalSparesCost
		{
			get { return (decimal?) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DwpTotalSparesCost, false); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.DwpTotalSparesCost, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'PilId'<br />
		/// </summary>
		public virtual string PilId
		{
			get { return (string) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.PilId, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.PilId, value); }
		}

		/// <summary>
		///     Gets / sets the value of the entity valuestruct for field 'Rowguid'<br />
		/// </summary>
		public virtual Guid Rowguid
		{
			get { return (Guid) GetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.Rowguid, true); }
			set { SetValue((int) DefectReportWorkOrderPartsUsedFieldIndex.Rowguid, value); }
		}

		/// <summary>
		///     Gets / sets related entity of type 'DefectReportWorkOrderEntity' which has to be set using a fetch action earlier.
		///     If no related entity is set for this property, null is returned.
		/// </summary>
		[Browsable(false)]
		public virtual DefectReportWorkOrderEntity DefectReportWorkOrder
		{
			get { return _defectReportWorkOrder; }
			set
			{
				// During deserialization the sync is wired directly. At other times the navigator
				// setter also keeps the reverse DefectReportWorkOrderPartsUseds collection in
				// step.
				if (IsDeserializing)
				{
					SetupSyncDefectReportWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderPartsUseds",
						"DefectReportWorkOrder", _defectReportWorkOrder, true);
				}
			}
		}

		/// <summary>
		///     Gets / sets related entity of type 'PpmInventoryLocationEntity' which has to be set using a fetch action earlier.
		///     If no related entity is set for this property, null is returned.
		/// </summary>
		[Browsable(false)]
		public virtual PpmInventoryLocationEntity PpmInventoryLocation
		{
			get { return _ppmInventoryLocation; }
			set
			{
				// During deserialization the sync is wired directly. At other times the navigator
				// setter also keeps the reverse DefectReportWorkOrderPartsUseds collection in
				// step.
				if (IsDeserializing)
				{
					SetupSyncPpmInventoryLocation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderPartsUseds",
						"PpmInventoryLocation", _ppmInventoryLocation, true);
				}
			}
		}

		/// <summary>
		///     Gets the type of inheritance hierarchy this entity is in.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		#endregion

		/// <summary>
		///     Checks whether this entity is a subtype in an inheritance hierarchy.
		/// </summary>
		/// <remarks>Returns true if it is inheriting from another entity, otherwise false.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>
		///     Returns the entity type value of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int) EntityType.DefectReportWorkOrderPartsUsedEntity; }
		}

		#region Custom Entity Event Code

		/// <summary>
		///     Will be called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.OnInitialized();
		}

		#endregion

		#region Entity Specifc Custom Code

		/// <summary>
		///     Gets a value indicating whether [is valid entity].
		/// </summary>
		/// <value><c>true</c> if [is valid entity]; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// assignment.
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
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     Validates this instance.
		/// </summary>
		/// <returns><c>true</c> if the entity has no field errors; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{
			// With no rules registered, nothing is added here, and the result depends only on
			// errors already recorded.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A null or empty string from a rule means the field passed. Passing rules do not
				// clear errors left over from an earlier run.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all field errors held by the entity, not only from the ones
			// the rules just set. An error set earlier through SetRelatedEntityFieldError, and
			// never cleared, still makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		///     Enforce standard audit fields mapping.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser is called again for
			// each audit field that matches.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix. DrpCreatedBy and DrpCreatedOn are written
				// only while the entity is new. DrpUpdatedBy and DrpUpdatedOn are written on every
				// save.
				if (IsNew && field.EndsWith("CreatedBy"))
				{
					// If the current user has no id, the "By" fields keep their existing value and
					// are not set to null.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && field.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time. The created and updated stamps of a new
					// record are taken separately and may differ slightly.
					Fields[field].CurrentValue = DateTime.Now;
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
		///     Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///     Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// auto-enforce audit fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// validate
			if (!ValidateThis())
			{
				var error = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(field.Value);
					}
				}

				// Every field error is joined into the message, each on its own line, so the
				// caller sees all failures at once rather than only the first.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + error.ToString(), this);
			}

			// Key generation runs only for new entities, after validation has passed. It runs only
			// when the key is a single string column that is still null, and only when the
			// generator accepts this entity. A key set by the caller is never overwritten.
			if (IsNew)
			{
				// if the primary key is a string and has a single column assume that it is responsibility of the entity to generate the value
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var key = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///     Sets an error on a field and raises the property changed notification for it.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#region MemberNames

		public static class MemberNames
		{
			public static readonly string DefectReportWorkOrder = "DefectReportWorkOrder";
			public static readonly string PpmInventoryLocation = "PpmInventoryLocation";
		}

		#endregion
	}
}
