///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'VesInventory'.<br/><br/></summary>
	[Serializable]
	public class VesInventoryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity>	_hotelDefectSpareParts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>	_ppmAlternativePartNumbers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>	_pPMInventoryAttributeDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>	_pPMInventoryBarcodes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>	_ppmInventoryLocation;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity>	_ppmPartPictures;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>	_pPMSpareSerialNumberDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>	_pPMWorkOrderBlockedInventoryDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>	_taskSparePart;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>	_vesInventoryValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>	_vesselPurchaseBaskets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>	_workOrderHistoryPartsUseds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>	_orderLines;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>	_orderServiceComponentMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>	_vesInventoryValueHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>	_vesInventoryEquips;
		private CatalogItemEntity _catalogItem;
		private PartEntity _part;
		private DangerousGoodsLookupEntity _dangerousGoodsLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmmakerEntity _ppmmaker;
		private VesselEntity _vessel;
		private VesInventoryExtraInfoEntity _vesInventoryExtraInfo;
		private MeasurementunitEntity _measurementunitUnit;
		private MeasurementunitEntity _measurementunitVolume;
		private MeasurementunitEntity _measurementunitWeight;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Custom Methods

		/// <summary>
		/// Fills this entity as a copy of another inventory row for the given vessel.
		/// destinationPartInventory is the source the values are read from. Despite the name, it is
		/// not the target.
		/// </summary>
		public void SetCopyOrderProperties(VesInventoryEntity destinationPartInventory, string vesselId, string destinationPartManufacturerId)
		{
			this.VesId = vesselId;
			this.ParId = destinationPartInventory.ParId;
			this.VivName = destinationPartInventory.VivName;
			this.VivMakersRef = destinationPartInventory.VivMakersRef;
			this.VivDrawingPos = destinationPartInventory.VivDrawingPos;
			// A null stock-on-board in the source becomes 0 in the copy.
			this.VivRob = destinationPartInventory.VivRob != null ? destinationPartInventory.VivRob : 0;
			this.CmpId = destinationPartInventory.CmpId;
			// The two Amos fields are cleared rather than copied, and the copy always starts as
			// not deleted.
			this.VivAmos = null;
			this.VivAmosDeptNo = null;
			this.VivDeleted = false;
			// The manufacturer id passed in is used only when the source row has no CmpId of its
			// own.
			if(this.CmpId == null)
			{
				this.CmpId = destinationPartManufacturerId;
			}
			this.VivCertificateRequired = destinationPartInventory.VivCertificateRequired;
			// The key is generated here, at copy time, through the service locator. Because VivId
			// is then non-null, OnBeforeEntitySave will not generate another one. A locator with
			// no registered IPrimaryKeyGenerator makes this call throw.
			var primaryKeyGenerator =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			this.VivId = primaryKeyGenerator.GeneratePrimaryKey(this);
		}

        /// <summary>
        /// Builds a new inventory row from a part and a component. Part and component must be
        /// non-null, because their members are read without checks.
        /// </summary>
        public void SetCreateInventoryProperties(VesparticularEntity component, PartEntity part, string comment)
        {
            this.ParId = part.ParId;
            this.VesId = component.VesId;
            this.VivName = part.ParName;
            this.VivMakersRef = part.ParMakersReference;
            this.VivDrawingPos = part.ParDrawingPos;
            this.VivComment = comment;
			// MunId is copied from the part. This changes the FK, which drops any
			// MeasurementunitUnit navigator that is already set, through
			// PerformDesyncSetupFKFieldChange.
			this.MunId = part.MunId;
			// Each call adds one new mapping row linking this inventory row to the component's
			// PtrId. Calling it twice adds two mapping rows.
			var componentMapping = new VesInventoryEquipEntity();
			componentMapping.PtrId = component.PtrId;
			this.VesInventoryEquips.Add(componentMapping);
        }
		#endregion

		#region Class Constructors

		/// <summary>
		/// The custom-property tables are built once per type, before the first instance is
		/// created.
		/// </summary>
		static VesInventoryEntity()

		{

			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>

		public VesInventoryEntity()

			: base("VesInventoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields collection.</param>

		public VesInventoryEntity(IEntityFields2 fields)

			: base("VesInventoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesInventoryEntity</param>

		public VesInventoryEntity(IValidator validator)

			: base("VesInventoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vivId">PK value for VesInventory which data should be fetched into this VesInventory object</param>
		public VesInventoryEntity(System.String vivId)

			: base("VesInventoryEntity")
		{
            // Initialisation must run before the key is set, because Fields is created inside
            // InitClassEmpty.
            InitClassEmpty(null, null);
            this.VivId = vivId;
		}

		/// <summary> CTor</summary>
		/// <param name="vivId">PK value for VesInventory which data should be fetched into this VesInventory object</param>
		/// <param name="validator">The custom validator object for this VesInventoryEntity</param>
		public VesInventoryEntity(System.String vivId, IValidator validator)

			: base("VesInventoryEntity")
		{
			InitClassEmpty(validator, null);
            this.VivId = vivId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInventoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the member data is not read here, which matches
			// GetObjectData not writing it in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectSpareParts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity>)info.GetValue("_hotelDefectSpareParts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity>));
				_ppmAlternativePartNumbers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>)info.GetValue("_ppmAlternativePartNumbers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>));
				_pPMInventoryAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>)info.GetValue("_pPMInventoryAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>));
				_pPMInventoryBarcodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>)info.GetValue("_pPMInventoryBarcodes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>));
				_ppmInventoryLocation = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>)info.GetValue("_ppmInventoryLocation", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>));
				_ppmPartPictures = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity>)info.GetValue("_ppmPartPictures", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity>));
				_pPMSpareSerialNumberDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)info.GetValue("_pPMSpareSerialNumberDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>));
				_pPMWorkOrderBlockedInventoryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)info.GetValue("_pPMWorkOrderBlockedInventoryDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>));
				_taskSparePart = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>)info.GetValue("_taskSparePart", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>));
				_vesInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)info.GetValue("_vesInventoryValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>));
				_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)info.GetValue("_vesselPurchaseBaskets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>));
				_workOrderHistoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>)info.GetValue("_workOrderHistoryPartsUseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>));
				_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)info.GetValue("_orderLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>));
				_orderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>)info.GetValue("_orderServiceComponentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>));
				_vesInventoryValueHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)info.GetValue("_vesInventoryValueHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>));
				_vesInventoryEquips = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>)info.GetValue("_vesInventoryEquips", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>));
				_catalogItem = (CatalogItemEntity)info.GetValue("_catalogItem", typeof(CatalogItemEntity));
				// AfterSave handlers are not carried through serialization, so they are hooked up
				// again for each related entity that came back non-null.
				if(_catalogItem!=null)
				{
					_catalogItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_part = (PartEntity)info.GetValue("_part", typeof(PartEntity));
				if(_part!=null)
				{
					_part.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)info.GetValue("_dangerousGoodsLookup", typeof(DangerousGoodsLookupEntity));
				if(_dangerousGoodsLookup!=null)
				{
					_dangerousGoodsLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(_ppmmaker!=null)
				{
					_ppmmaker.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventoryExtraInfo = (VesInventoryExtraInfoEntity)info.GetValue("_vesInventoryExtraInfo", typeof(VesInventoryExtraInfoEntity));
				if(_vesInventoryExtraInfo!=null)
				{
					_vesInventoryExtraInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_measurementunitUnit = (MeasurementunitEntity)info.GetValue("_measurementunitUnit", typeof(MeasurementunitEntity));
				if(_measurementunitUnit!=null)
				{
					_measurementunitUnit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_measurementunitVolume = (MeasurementunitEntity)info.GetValue("_measurementunitVolume", typeof(MeasurementunitEntity));
				if(_measurementunitVolume!=null)
				{
					_measurementunitVolume.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_measurementunitWeight = (MeasurementunitEntity)info.GetValue("_measurementunitWeight", typeof(MeasurementunitEntity));
				if(_measurementunitWeight!=null)
				{
					_measurementunitWeight.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored, so the field info can be fixed up against a
				// fully rebuilt object.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value drops the navigator that pointed to the old related
			// entity, so the object graph cannot disagree with the key. FK fields not listed here
			// fall through to the base handling.
			switch((VesInventoryFieldIndex)fieldIndex)
			{
				case VesInventoryFieldIndex.CidId:
					DesetupSyncCatalogItem(true, false);
					break;
				case VesInventoryFieldIndex.CmpId:
					DesetupSyncPpmmaker(true, false);
					break;
				case VesInventoryFieldIndex.DglId:
					DesetupSyncDangerousGoodsLookup(true, false);
					break;
				case VesInventoryFieldIndex.MlaIdShelfLifeDuration:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case VesInventoryFieldIndex.MunId:
					DesetupSyncMeasurementunitUnit(true, false);
					break;
				case VesInventoryFieldIndex.MunIdVolume:
					DesetupSyncMeasurementunitVolume(true, false);
					break;
				case VesInventoryFieldIndex.MunIdWeight:
					DesetupSyncMeasurementunitWeight(true, false);
					break;
				case VesInventoryFieldIndex.ParId:
					DesetupSyncPart(true, false);
					break;
				case VesInventoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogItem":
					this.CatalogItem = (CatalogItemEntity)entity;
					break;
				case "Part":
					this.Part = (PartEntity)entity;
					break;
				case "DangerousGoodsLookup":
					this.DangerousGoodsLookup = (DangerousGoodsLookupEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "HotelDefectSpareParts":
					this.HotelDefectSpareParts.Add((HotelDefectSparePartEntity)entity);
					break;
				case "PpmAlternativePartNumbers":
					this.PpmAlternativePartNumbers.Add((PpmAlternativePartNumberEntity)entity);
					break;
				case "PPMInventoryAttributeDetails":
					this.PPMInventoryAttributeDetails.Add((PPMInventoryAttributeDetailEntity)entity);
					break;
				case "PPMInventoryBarcodes":
					this.PPMInventoryBarcodes.Add((PPMInventoryBarcodeEntity)entity);
					break;
				case "PpmInventoryLocation":
					this.PpmInventoryLocation.Add((PpmInventoryLocationEntity)entity);
					break;
				case "PpmPartPictures":
					this.PpmPartPictures.Add((PpmPartPictureEntity)entity);
					break;
				case "PPMSpareSerialNumberDetails":
					this.PPMSpareSerialNumberDetails.Add((PPMSpareSerialNumberDetailEntity)entity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)entity);
					break;
				case "TaskSparePart":
					this.TaskSparePart.Add((TaskSparePartEntity)entity);
					break;
				case "VesInventoryValues":
					this.VesInventoryValues.Add((VesInventoryValueEntity)entity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)entity);
					break;
				case "WorkOrderHistoryPartsUseds":
					this.WorkOrderHistoryPartsUseds.Add((WorkOrderHistoryPartsUsedEntity)entity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)entity);
					break;
				case "OrderServiceComponentMappings":
					this.OrderServiceComponentMappings.Add((OrderServiceComponentMappingEntity)entity);
					break;
				case "VesInventoryValueHistories":
					this.VesInventoryValueHistories.Add((VesInventoryValueHistoryEntity)entity);
					break;
				case "VesInventoryEquips":
					this.VesInventoryEquips.Add((VesInventoryEquipEntity)entity);
					break;
				case "VesInventoryExtraInfo":
					this.VesInventoryExtraInfo = (VesInventoryExtraInfoEntity)entity;
					break;
				case "MeasurementunitUnit":
					this.MeasurementunitUnit = (MeasurementunitEntity)entity;
					break;
				case "MeasurementunitVolume":
					this.MeasurementunitVolume = (MeasurementunitEntity)entity;
					break;
				case "MeasurementunitWeight":
					this.MeasurementunitWeight = (MeasurementunitEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CatalogItem":
					toReturn.Add(Relations.CatalogItemEntityUsingCidId);
					break;
				case "Part":
					toReturn.Add(Relations.PartEntityUsingParId);
					break;
				case "DangerousGoodsLookup":
					toReturn.Add(Relations.DangerousGoodsLookupEntityUsingDglId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
					break;
				case "Ppmmaker":
					toReturn.Add(Relations.PpmmakerEntityUsingCmpId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "HotelDefectSpareParts":
					toReturn.Add(Relations.HotelDefectSparePartEntityUsingVivId);
					break;
				case "PpmAlternativePartNumbers":
					toReturn.Add(Relations.PpmAlternativePartNumberEntityUsingVivId);
					break;
				case "PPMInventoryAttributeDetails":
					toReturn.Add(Relations.PPMInventoryAttributeDetailEntityUsingVivId);
					break;
				case "PPMInventoryBarcodes":
					toReturn.Add(Relations.PPMInventoryBarcodeEntityUsingVivId);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(Relations.PpmInventoryLocationEntityUsingVivId);
					break;
				case "PpmPartPictures":
					toReturn.Add(Relations.PpmPartPictureEntityUsingVivId);
					break;
				case "PPMSpareSerialNumberDetails":
					toReturn.Add(Relations.PPMSpareSerialNumberDetailEntityUsingVivId);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					toReturn.Add(Relations.PPMWorkOrderBlockedInventoryDetailEntityUsingVivId);
					break;
				case "TaskSparePart":
					toReturn.Add(Relations.TaskSparePartEntityUsingVivId);
					break;
				case "VesInventoryValues":
					toReturn.Add(Relations.VesInventoryValueEntityUsingVivId);
					break;
				case "VesselPurchaseBaskets":
					toReturn.Add(Relations.VesselPurchaseBasketEntityUsingVivId);
					break;
				case "WorkOrderHistoryPartsUseds":
					toReturn.Add(Relations.WorkOrderHistoryPartsUsedEntityUsingVivId);
					break;
				case "OrderLines":
					toReturn.Add(Relations.OrderLineEntityUsingVivId);
					break;
				case "OrderServiceComponentMappings":
					toReturn.Add(Relations.OrderServiceComponentMappingEntityUsingVivIdService);
					break;
				case "VesInventoryValueHistories":
					toReturn.Add(Relations.VesInventoryValueHistoryEntityUsingVivId);
					break;
				case "VesInventoryEquips":
					toReturn.Add(Relations.VesInventoryEquipEntityUsingVivId);
					break;
				case "VesInventoryExtraInfo":
					toReturn.Add(Relations.VesInventoryExtraInfoEntityUsingVivId);
					break;
				case "MeasurementunitUnit":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunId);
					break;
				case "MeasurementunitVolume":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunIdVolume);
					break;
				case "MeasurementunitWeight":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunIdWeight);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared for this entity, so the answer comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogItem":
					SetupSyncCatalogItem(relatedEntity);
					break;
				case "Part":
					SetupSyncPart(relatedEntity);
					break;
				case "DangerousGoodsLookup":
					SetupSyncDangerousGoodsLookup(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "HotelDefectSpareParts":
					this.HotelDefectSpareParts.Add((HotelDefectSparePartEntity)relatedEntity);
					break;
				case "PpmAlternativePartNumbers":
					this.PpmAlternativePartNumbers.Add((PpmAlternativePartNumberEntity)relatedEntity);
					break;
				case "PPMInventoryAttributeDetails":
					this.PPMInventoryAttributeDetails.Add((PPMInventoryAttributeDetailEntity)relatedEntity);
					break;
				case "PPMInventoryBarcodes":
					this.PPMInventoryBarcodes.Add((PPMInventoryBarcodeEntity)relatedEntity);
					break;
				case "PpmInventoryLocation":
					this.PpmInventoryLocation.Add((PpmInventoryLocationEntity)relatedEntity);
					break;
				case "PpmPartPictures":
					this.PpmPartPictures.Add((PpmPartPictureEntity)relatedEntity);
					break;
				case "PPMSpareSerialNumberDetails":
					this.PPMSpareSerialNumberDetails.Add((PPMSpareSerialNumberDetailEntity)relatedEntity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)relatedEntity);
					break;
				case "TaskSparePart":
					this.TaskSparePart.Add((TaskSparePartEntity)relatedEntity);
					break;
				case "VesInventoryValues":
					this.VesInventoryValues.Add((VesInventoryValueEntity)relatedEntity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)relatedEntity);
					break;
				case "WorkOrderHistoryPartsUseds":
					this.WorkOrderHistoryPartsUseds.Add((WorkOrderHistoryPartsUsedEntity)relatedEntity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)relatedEntity);
					break;
				case "OrderServiceComponentMappings":
					this.OrderServiceComponentMappings.Add((OrderServiceComponentMappingEntity)relatedEntity);
					break;
				case "VesInventoryValueHistories":
					this.VesInventoryValueHistories.Add((VesInventoryValueHistoryEntity)relatedEntity);
					break;
				case "VesInventoryEquips":
					this.VesInventoryEquips.Add((VesInventoryEquipEntity)relatedEntity);
					break;
				case "VesInventoryExtraInfo":
					SetupSyncVesInventoryExtraInfo(relatedEntity);
					break;
				case "MeasurementunitUnit":
					SetupSyncMeasurementunitUnit(relatedEntity);
					break;
				case "MeasurementunitVolume":
					SetupSyncMeasurementunitVolume(relatedEntity);
					break;
				case "MeasurementunitWeight":
					SetupSyncMeasurementunitWeight(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CatalogItem":
					DesetupSyncCatalogItem(false, true);
					break;
				case "Part":
					DesetupSyncPart(false, true);
					break;
				case "DangerousGoodsLookup":
					DesetupSyncDangerousGoodsLookup(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "HotelDefectSpareParts":
					this.PerformRelatedEntityRemoval(this.HotelDefectSpareParts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmAlternativePartNumbers":
					this.PerformRelatedEntityRemoval(this.PpmAlternativePartNumbers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMInventoryAttributeDetails":
					this.PerformRelatedEntityRemoval(this.PPMInventoryAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMInventoryBarcodes":
					this.PerformRelatedEntityRemoval(this.PPMInventoryBarcodes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmInventoryLocation":
					this.PerformRelatedEntityRemoval(this.PpmInventoryLocation, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmPartPictures":
					this.PerformRelatedEntityRemoval(this.PpmPartPictures, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMSpareSerialNumberDetails":
					this.PerformRelatedEntityRemoval(this.PPMSpareSerialNumberDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PerformRelatedEntityRemoval(this.PPMWorkOrderBlockedInventoryDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TaskSparePart":
					this.PerformRelatedEntityRemoval(this.TaskSparePart, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryValues":
					this.PerformRelatedEntityRemoval(this.VesInventoryValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPurchaseBaskets":
					this.PerformRelatedEntityRemoval(this.VesselPurchaseBaskets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrderHistoryPartsUseds":
					this.PerformRelatedEntityRemoval(this.WorkOrderHistoryPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLines":
					this.PerformRelatedEntityRemoval(this.OrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderServiceComponentMappings":
					this.PerformRelatedEntityRemoval(this.OrderServiceComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryValueHistories":
					this.PerformRelatedEntityRemoval(this.VesInventoryValueHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryEquips":
					this.PerformRelatedEntityRemoval(this.VesInventoryEquips, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryExtraInfo":
					DesetupSyncVesInventoryExtraInfo(false, true);
					break;
				case "MeasurementunitUnit":
					DesetupSyncMeasurementunitUnit(false, true);
					break;
				case "MeasurementunitVolume":
					DesetupSyncMeasurementunitVolume(false, true);
					break;
				case "MeasurementunitWeight":
					DesetupSyncMeasurementunitWeight(false, true);
					break;
				default:
					break;
			}
		}

		#region Custom  Methods
		/// <summary>
		/// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written, whatever its prefix.
		/// </summary>
		private void SetAuditFields()
		{
			var contextuserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
				foreach (var fieldName in this.Fields.GetFieldNames())
				{
					// The Created* fields are written only while the entity is new. Updated*
					// fields are written on every save that passes through here.
					if (this.IsNew)
					{
						// A null user id leaves the *By field as it was instead of overwriting it
						// with null. The *On timestamps are written regardless.
						if (fieldName.EndsWith("CreatedBy")&&( contextuserService.GetCurrentUser().UserId != null))
						{
							this.Fields[fieldName].CurrentValue = contextuserService.GetCurrentUser().UserId;
						}
						if (fieldName.EndsWith("CreatedOn"))
						{
							// DateTime.Now is local server time, not UTC.
							this.Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}
					if (fieldName.EndsWith("UpdatedBy") && (contextuserService.GetCurrentUser().UserId != null))
					{
						this.Fields[fieldName].CurrentValue = contextuserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("UpdatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The stock defaults run after the loop on every save, not only for new entities.
				SetCustomAuditFields();
		}

		/// <summary>
		/// Replaces null with the type default so these columns are never saved as null. For
		/// example, VivRob null becomes 0 and VivCritical null becomes false. Existing non-null
		/// values, including negatives, are left unchanged.
		/// </summary>
		private void SetCustomAuditFields()
		{
			this.VivCritical = this.VivCritical.GetValueOrDefault();
			this.VivRob = this.VivRob.GetValueOrDefault();
			this.VivRecommendedRob = this.VivRecommendedRob.GetValueOrDefault();
			this.VivTechnicalMinStock = this.VivTechnicalMinStock.GetValueOrDefault();
			this.VivOperationalMinStock = this.VivOperationalMinStock.GetValueOrDefault();
			this.VivMinStock = this.VivMinStock.GetValueOrDefault();
			this.VivMaxStock = this.VivMaxStock.GetValueOrDefault();
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInventoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a new set is created.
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

		/// <summary>Returns the relations object of this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesInventoryRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesInventoryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator for the 1:n relation HotelDefectSparePart.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectSpareParts
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectSparePartEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectSpareParts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectSparePartEntity, 0, null, null, null, null, "HotelDefectSpareParts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PpmAlternativePartNumber.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAlternativePartNumbers
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAlternativePartNumberEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAlternativePartNumbers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAlternativePartNumberEntity, 0, null, null, null, null, "PpmAlternativePartNumbers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PPMInventoryAttributeDetail.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMInventoryAttributeDetails
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMInventoryAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryAttributeDetailEntity, 0, null, null, null, null, "PPMInventoryAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PPMInventoryBarcode.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMInventoryBarcodes
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory))), (IEntityRelation)GetRelationsForField("PPMInventoryBarcodes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity, 0, null, null, null, null, "PPMInventoryBarcodes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PpmInventoryLocation.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocation
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PpmPartPicture.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmPartPictures
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmPartPictureEntityFactory))), (IEntityRelation)GetRelationsForField("PpmPartPictures")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmPartPictureEntity, 0, null, null, null, null, "PpmPartPictures", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PPMSpareSerialNumberDetail.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberDetails
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMSpareSerialNumberDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, 0, null, null, null, null, "PPMSpareSerialNumberDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation PPMWorkOrderBlockedInventoryDetail.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMWorkOrderBlockedInventoryDetails
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockedInventoryDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMWorkOrderBlockedInventoryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, 0, null, null, null, null, "PPMWorkOrderBlockedInventoryDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation TaskSparePart.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathTaskSparePart
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory))), (IEntityRelation)GetRelationsForField("TaskSparePart")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaskSparePartEntity, 0, null, null, null, null, "TaskSparePart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation VesInventoryValue.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryValues
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, 0, null, null, null, null, "VesInventoryValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation VesselPurchaseBasket.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPurchaseBaskets
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPurchaseBaskets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, 0, null, null, null, null, "VesselPurchaseBaskets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation WorkOrderHistoryPartsUsed.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistoryPartsUseds
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryPartsUsedEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistoryPartsUseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, 0, null, null, null, null, "WorkOrderHistoryPartsUseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation OrderLine.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderLines
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation OrderServiceComponentMapping.VivIdService - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderServiceComponentMappings
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderServiceComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderServiceComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderServiceComponentMappingEntity, 0, null, null, null, null, "OrderServiceComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation VesInventoryValueHistory.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryValueHistories
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryValueHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity, 0, null, null, null, null, "VesInventoryValueHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the 1:n relation VesInventoryEquip.VivId - VesInventory.VivId</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryEquips
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEquipEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryEquips")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEquipEntity, 0, null, null, null, null, "VesInventoryEquips", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Represents the navigator for the n:1 relation CatalogItem-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogItem
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogItemEntity, 0, null, null, null, null, "CatalogItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator for the n:1 relation Part-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathPart
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PartEntityFactory))), (IEntityRelation)GetRelationsForField("Part")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PartEntity, 0, null, null, null, null, "Part", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator for the n:1 relation DangerousGoodsLookup-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathDangerousGoodsLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DangerousGoodsLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DangerousGoodsLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, 0, null, null, null, null, "DangerousGoodsLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator for the n:1 relation PpmAttributeLookup-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>Represents the navigator for the n:1 relation PPMMaker-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the navigator for the n:1 relation Vessel-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary>Represents the navigator for the 1:1 relation VesInventoryExtraInfo-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryExtraInfo
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryExtraInfo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, 0, null, null, null, null, "VesInventoryExtraInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Represents the navigator for the 1:1 relation Measurementunit_Unit-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunitUnit
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MeasurementunitEntityFactory))), (IEntityRelation)GetRelationsForField("MeasurementunitUnit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "MeasurementunitUnit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Represents the navigator for the 1:1 relation Measurementunit_Volume-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunitVolume
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MeasurementunitEntityFactory))), (IEntityRelation)GetRelationsForField("MeasurementunitVolume")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "MeasurementunitVolume", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Represents the navigator for the 1:1 relation Measurementunit_Weight-VesInventory</summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunitWeight
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MeasurementunitEntityFactory))), (IEntityRelation)GetRelationsForField("MeasurementunitWeight")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "MeasurementunitWeight", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly for databinding in Dev Express.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Mainly for databinding in Dev Express.</remarks>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Mainly for databinding in Dev Express.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary> The CidId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."CidId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CidId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.CidId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.CidId, value); }
		}

		/// <summary> The CmpId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.CmpId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.CmpId, value); }
		}

		/// <summary> The DglId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."DglId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.DglId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.DglId, value); }
		}

		/// <summary> The MlaIdShelfLifeDuration property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."MlaIdShelfLifeDuration".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MlaIdShelfLifeDuration
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.MlaIdShelfLifeDuration, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.MlaIdShelfLifeDuration, value); }
		}

		/// <summary> The MunId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."MunId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.MunId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.MunId, value); }
		}

		/// <summary> The MunIdVolume property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."MunId_Volume".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MunIdVolume
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.MunIdVolume, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.MunIdVolume, value); }
		}

		/// <summary> The MunIdWeight property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."MunId_Weight".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MunIdWeight
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.MunIdWeight, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.MunIdWeight, value); }
		}

		/// <summary> The ParId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."ParId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String ParId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.ParId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.ParId, value); }
		}

		/// <summary> The PltId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."PltId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PltId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.PltId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.PltId, value); }
		}

		/// <summary> The Rowguid property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInventoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VesId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VesId, value); }
		}

		/// <summary> The VivAmos property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivAmos".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivAmos
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivAmos, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivAmos, value); }
		}

		/// <summary> The VivAmosDeptNo property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivAmosDeptNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivAmosDeptNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivAmosDeptNo, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivAmosDeptNo, value); }
		}

		/// <summary> The VivAverageLeadTimeInDays property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivAverageLeadTimeInDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivAverageLeadTimeInDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivAverageLeadTimeInDays, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivAverageLeadTimeInDays, value); }
		}

		/// <summary> The VivBurnRate property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivBurnRate".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivBurnRate
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivBurnRate, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivBurnRate, value); }
		}

		/// <summary> The VivCertificateName property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivCertificateName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivCertificateName
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivCertificateName, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivCertificateName, value); }
		}

		/// <summary> The VivCertificateRequired property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivCertificateRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivCertificateRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivCertificateRequired, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivCertificateRequired, value); }
		}

		/// <summary> The VivComment property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivComment".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1024.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivComment
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivComment, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivComment, value); }
		}

		/// <summary> The VivCritical property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivCritical".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivCritical
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivCritical, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivCritical, value); }
		}

		/// <summary> The VivDangerousGoods property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivDangerousGoods".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivDangerousGoods
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivDangerousGoods, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivDangerousGoods, value); }
		}

		/// <summary> The VivDangerousGoodsDesc property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivDangerousGoodsDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1024.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivDangerousGoodsDesc
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivDangerousGoodsDesc, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivDangerousGoodsDesc, value); }
		}

		/// <summary> The VivDeleted property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivDeleted, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivDeleted, value); }
		}

		/// <summary> The VivDrawingPos property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivDrawingPos".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivDrawingPos
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivDrawingPos, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivDrawingPos, value); }
		}

		/// <summary> The VivHarmonizedNumber property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivHarmonizedNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivHarmonizedNumber
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivHarmonizedNumber, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivHarmonizedNumber, value); }
		}

		/// <summary> The VivHarmonizedWeight property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivHarmonizedWeight".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Decimal> VivHarmonizedWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInventoryFieldIndex.VivHarmonizedWeight, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivHarmonizedWeight, value); }
		}

		/// <summary> The VivId property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivId, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivId, value); }
		}

		/// <summary> The VivIsBlocked property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivIsBlocked".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivIsBlocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivIsBlocked, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivIsBlocked, value); }
		}

		/// <summary> The VivLeadTimeInDays property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivLeadTimeInDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivLeadTimeInDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivLeadTimeInDays, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivLeadTimeInDays, value); }
		}

		/// <summary> The VivMakersRef property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivMakersRef".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivMakersRef
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivMakersRef, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivMakersRef, value); }
		}

		/// <summary> The VivMaxStock property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivMaxStock".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivMaxStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivMaxStock, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivMaxStock, value); }
		}

		/// <summary> The VivMinStock property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivMinStock".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivMinStock, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivMinStock, value); }
		}

		/// <summary> The VivName property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivName
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivName, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivName, value); }
		}

		/// <summary> The VivOperational property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivOperational".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivOperational
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivOperational, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivOperational, value); }
		}

		/// <summary> The VivOperationalMinStock property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivOperationalMinStock".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivOperationalMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivOperationalMinStock, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivOperationalMinStock, value); }
		}

		/// <summary> The VivPlateSheetNumber property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivPlateSheetNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivPlateSheetNumber
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivPlateSheetNumber, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivPlateSheetNumber, value); }
		}

		/// <summary> The VivQrcodeImage property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivQRCodeImage".<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Byte[] VivQrcodeImage
		{
			get { return (System.Byte[])GetValue((int)VesInventoryFieldIndex.VivQrcodeImage, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivQrcodeImage, value); }
		}

		/// <summary> The VivRecommendedRob property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivRecommendedRob".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivRecommendedRob
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivRecommendedRob, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivRecommendedRob, value); }
		}

		/// <summary> The VivRob property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivRob".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivRob
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivRob, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivRob, value); }
		}

		/// <summary> The VivShelfLifeDuration property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivShelfLifeDuration".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivShelfLifeDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivShelfLifeDuration, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivShelfLifeDuration, value); }
		}

		/// <summary> The VivStockItem property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivStockItem".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivStockItem
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivStockItem, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivStockItem, value); }
		}

		/// <summary> The VivTechnical property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivTechnical".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VivTechnical
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesInventoryFieldIndex.VivTechnical, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivTechnical, value); }
		}

		/// <summary> The VivTechnicalMinStock property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivTechnicalMinStock".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivTechnicalMinStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivTechnicalMinStock, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivTechnicalMinStock, value); }
		}

		/// <summary> The VivTotalBlockedQuantity property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivTotalBlockedQuantity".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> VivTotalBlockedQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesInventoryFieldIndex.VivTotalBlockedQuantity, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivTotalBlockedQuantity, value); }
		}

		/// <summary> The VivUpdatedBy property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VivUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInventoryFieldIndex.VivUpdatedBy, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivUpdatedBy, value); }
		}

		/// <summary> The VivUpdatedOn property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime VivUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInventoryFieldIndex.VivUpdatedOn, true); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivUpdatedOn, value); }
		}

		/// <summary> The VivVolume property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivVolume".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Decimal> VivVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInventoryFieldIndex.VivVolume, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivVolume, value); }
		}

		/// <summary> The VivWeight property of the Entity VesInventory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesInventory"."VivWeight".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Decimal> VivWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesInventoryFieldIndex.VivWeight, false); }
			set	{ SetValue((int)VesInventoryFieldIndex.VivWeight, value); }
		}
		
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectSparePartEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'HotelDefectSparePart'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectSparePartEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity> HotelDefectSpareParts
		{
			get	{ return GetOrCreateEntityCollection<HotelDefectSparePartEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectSparePartEntityFactory>("VesInventory", true, false, ref _hotelDefectSpareParts); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAlternativePartNumberEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PpmAlternativePartNumber'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmAlternativePartNumberEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity> PpmAlternativePartNumbers
		{
			get	{ return GetOrCreateEntityCollection<PpmAlternativePartNumberEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAlternativePartNumberEntityFactory>("VesInventory", true, false, ref _ppmAlternativePartNumbers); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PPMInventoryAttributeDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMInventoryAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity> PPMInventoryAttributeDetails
		{
			get	{ return GetOrCreateEntityCollection<PPMInventoryAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryAttributeDetailEntityFactory>("VesInventory", true, false, ref _pPMInventoryAttributeDetails); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryBarcodeEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PPMInventoryBarcode'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMInventoryBarcodeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity> PPMInventoryBarcodes
		{
			get	{ return GetOrCreateEntityCollection<PPMInventoryBarcodeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory>("VesInventory", true, false, ref _pPMInventoryBarcodes); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PpmInventoryLocation'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmInventoryLocationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity> PpmInventoryLocation
		{
			// The back-reference name here is VesInventories rather than VesInventory. This string
			// must match the name used on the related entity.
			get	{ return GetOrCreateEntityCollection<PpmInventoryLocationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory>("VesInventories", true, false, ref _ppmInventoryLocation); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmPartPictureEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PpmPartPicture'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmPartPictureEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity> PpmPartPictures
		{
			get	{ return GetOrCreateEntityCollection<PpmPartPictureEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmPartPictureEntityFactory>("VesInventory", true, false, ref _ppmPartPictures); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PPMSpareSerialNumberDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMSpareSerialNumberDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity> PPMSpareSerialNumberDetails
		{
			get	{ return GetOrCreateEntityCollection<PPMSpareSerialNumberDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory>("VesInventory", true, false, ref _pPMSpareSerialNumberDetails); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMWorkOrderBlockedInventoryDetailEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'PPMWorkOrderBlockedInventoryDetail'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMWorkOrderBlockedInventoryDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> PPMWorkOrderBlockedInventoryDetails
		{
			get	{ return GetOrCreateEntityCollection<PPMWorkOrderBlockedInventoryDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockedInventoryDetailEntityFactory>("VesInventory", true, false, ref _pPMWorkOrderBlockedInventoryDetails); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.TaskSparePartEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'TaskSparePart'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TaskSparePartEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity> TaskSparePart
		{
			get	{ return GetOrCreateEntityCollection<TaskSparePartEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory>("VesInventories", true, false, ref _taskSparePart); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'VesInventoryValue'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInventoryValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity> VesInventoryValues
		{
			get	{ return GetOrCreateEntityCollection<VesInventoryValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory>("VesInventory", true, false, ref _vesInventoryValues); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPurchaseBasketEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'VesselPurchaseBasket'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPurchaseBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity> VesselPurchaseBaskets
		{
			get	{ return GetOrCreateEntityCollection<VesselPurchaseBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory>("VesInventory", true, false, ref _vesselPurchaseBaskets); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderHistoryPartsUsedEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'WorkOrderHistoryPartsUsed'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkOrderHistoryPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity> WorkOrderHistoryPartsUseds
		{
			get	{ return GetOrCreateEntityCollection<WorkOrderHistoryPartsUsedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryPartsUsedEntityFactory>("VesInventory", true, false, ref _workOrderHistoryPartsUseds); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'OrderLine'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderLineEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity> OrderLines
		{
			get	{ return GetOrCreateEntityCollection<OrderLineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory>("VesInventory", true, false, ref _orderLines); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderServiceComponentMappingEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'OrderServiceComponentMapping'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderServiceComponentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity> OrderServiceComponentMappings
		{
			get	{ return GetOrCreateEntityCollection<OrderServiceComponentMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderServiceComponentMappingEntityFactory>("VesInventory", true, false, ref _orderServiceComponentMappings); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryValueHistoryEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'VesInventoryValueHistory'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInventoryValueHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity> VesInventoryValueHistories
		{
			get	{ return GetOrCreateEntityCollection<VesInventoryValueHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueHistoryEntityFactory>("VesInventory", true, false, ref _vesInventoryValueHistories); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEquipEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.9726.33996, Culture=neutral, PublicKeyToken=null]] collection of type 'VesInventoryEquip'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInventoryEquipEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity> VesInventoryEquips
		{
			get	{ return GetOrCreateEntityCollection<VesInventoryEquipEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEquipEntityFactory>("VesInventory", true, false, ref _vesInventoryEquips); }
		}
		/// <summary> Gets / sets related entity of type 'CatalogItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CatalogItemEntity CatalogItem
		{
			get { return _catalogItem; }
			set
			{
				// During deserialization only local sync is restored. Going through the navigator
				// setter would try to re-link both sides while the graph is only partly rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCatalogItem(value);
				}
				else
				{
					// The string "VesInventories" is the name of the navigator on the related side
					// that points back to this entity.
					SetSingleRelatedEntityNavigator(value, "VesInventories", "CatalogItem", _catalogItem, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PartEntity Part
		{
			get { return _part; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPart(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventories", "Part", _part, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DangerousGoodsLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DangerousGoodsLookupEntity DangerousGoodsLookup
		{
			get { return _dangerousGoodsLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDangerousGoodsLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventories", "DangerousGoodsLookup", _dangerousGoodsLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventories", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmmakerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get { return _ppmmaker; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmmaker(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventories", "Ppmmaker", _ppmmaker, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInventories", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesInventoryExtraInfoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesInventoryExtraInfoEntity VesInventoryExtraInfo
		{
			get { return _vesInventoryExtraInfo; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventoryExtraInfo(value);
					// One-to-one links also need the other side set during deserialization,
					// because that side is not rebuilt by its own setter.
					CallSetRelatedEntityDuringDeserialization(value, "VesInventory");
				}
				else
				{
					// A null value unlinks the extra info. PropertyChanged is raised only if there
					// was something to unlink.
					if(value==null)
					{
						bool raisePropertyChanged = (_vesInventoryExtraInfo !=null);
						DesetupSyncVesInventoryExtraInfo(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("VesInventoryExtraInfo");
						}
					}
					else
					{
						// On a new value, the other side is linked first and then this side is
						// synced. Assigning the instance already held does nothing.
						if(_vesInventoryExtraInfo!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesInventory");
							SetupSyncVesInventoryExtraInfo(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MeasurementunitEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity MeasurementunitUnit
		{
			get { return _measurementunitUnit; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMeasurementunitUnit(value);
					// Each of the three unit navigators uses its own name on the unit side
					// (VesInventoryUnit, VesInventoryVolume, VesInventoryWeight), so the three
					// links to the same unit type stay separate.
					CallSetRelatedEntityDuringDeserialization(value, "VesInventoryUnit");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_measurementunitUnit !=null);
						DesetupSyncMeasurementunitUnit(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("MeasurementunitUnit");
						}
					}
					else
					{
						if(_measurementunitUnit!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesInventoryUnit");
							SetupSyncMeasurementunitUnit(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MeasurementunitEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity MeasurementunitVolume
		{
			get { return _measurementunitVolume; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMeasurementunitVolume(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesInventoryVolume");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_measurementunitVolume !=null);
						DesetupSyncMeasurementunitVolume(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("MeasurementunitVolume");
						}
					}
					else
					{
						if(_measurementunitVolume!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesInventoryVolume");
							SetupSyncMeasurementunitVolume(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MeasurementunitEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity MeasurementunitWeight
		{
			get { return _measurementunitWeight; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMeasurementunitWeight(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesInventoryWeight");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_measurementunitWeight !=null);
						DesetupSyncMeasurementunitWeight(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("MeasurementunitWeight");
						}
					}
					else
					{
						if(_measurementunitWeight!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesInventoryWeight");
							SetupSyncMeasurementunitWeight(value);
						}
					}
				}
			}
		}

		/// <summary>Creates the filter for UpdateConcurrency.UpdateDelete action, using passed in values for original values</summary>
		/// <returns>IPredicateExpression with filter expression.</returns>
		public IPredicateExpression ConstructFilterForUCMunId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current value, not the value as it was originally fetched.
			filter.Add(VesInventoryFields.MunId == this.Fields.GetCurrentValue((int)VesInventoryFieldIndex.MunId));
			return filter;
		}
		/// <summary>Creates the filter for UpdateConcurrency.UpdateDelete action, using passed in values for original values</summary>
		/// <returns>IPredicateExpression with filter expression.</returns>
		public IPredicateExpression ConstructFilterForUCMunIdVolume()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(VesInventoryFields.MunIdVolume == this.Fields.GetCurrentValue((int)VesInventoryFieldIndex.MunIdVolume));
			return filter;
		}
		/// <summary>Creates the filter for UpdateConcurrency.UpdateDelete action, using passed in values for original values</summary>
		/// <returns>IPredicateExpression with filter expression.</returns>
		public IPredicateExpression ConstructFilterForUCMunIdWeight()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(VesInventoryFields.MunIdWeight == this.Fields.GetCurrentValue((int)VesInventoryFieldIndex.MunIdWeight));
			return filter;
		}

		/// <summary>Gets the type of the hierarchy this entity is in. For non-hierarchical entities this is a meaningless value.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates if this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the ActualEntityType which has produced the Type value for this entity object. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity; } }

		#region Custom Entity code

		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesInventoryRelations().GetAllRelations(); }

        /// <summary>Gets the related entity of type 'HotelDefectSparePartEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectSpareParts() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The filter uses the current VivId. On a new row, before a key is assigned, it compares
		// with null.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectSparePartFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PpmAlternativePartNumberEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAlternativePartNumbers() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAlternativePartNumberFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PPMInventoryAttributeDetailEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMInventoryAttributeDetails() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryAttributeDetailFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PPMInventoryBarcodeEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMInventoryBarcodes() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryBarcodeFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PpmInventoryLocationEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocation() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PpmPartPictureEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmPartPictures() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmPartPictureFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PPMSpareSerialNumberDetailEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberDetails() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMSpareSerialNumberDetailFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'PPMWorkOrderBlockedInventoryDetailEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderBlockedInventoryDetails() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMWorkOrderBlockedInventoryDetailFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'TaskSparePartEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTaskSparePart() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TaskSparePartFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'VesInventoryValueEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValues() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'VesselPurchaseBasketEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPurchaseBaskets() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPurchaseBasketFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'WorkOrderHistoryPartsUsedEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistoryPartsUseds() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryPartsUsedFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'OrderLineEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLines() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'OrderServiceComponentMappingEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderServiceComponentMappings() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// This relation joins on the related side's VivIdService column, not VivId.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderServiceComponentMappingFields.VivIdService, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'VesInventoryValueHistoryEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryValueHistories() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'VesInventoryEquipEntity' using the relation the related Entity is contained in as the 1:n relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryEquips() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryEquipFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'CatalogItemEntity' using the relation the related Entity is contained in as the n:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoCatalogItem() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogItemFields.CidId, null, ComparisonOperator.Equal, this.CidId)); return bucket;}


        /// <summary>Gets the related entity of type 'PartEntity' using the relation the related Entity is contained in as the n:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoPart() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PartFields.ParId, null, ComparisonOperator.Equal, this.ParId)); return bucket;}


        /// <summary>Gets the related entity of type 'DangerousGoodsLookupEntity' using the relation the related Entity is contained in as the n:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoDangerousGoodsLookup() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DangerousGoodsLookupFields.DglId, null, ComparisonOperator.Equal, this.DglId)); return bucket;}


        /// <summary>Gets the related entity of type 'PpmAttributeLookupEntity' using the relation the related Entity is contained in as the n:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoPpmAttributeLookup() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// The shelf-life lookup is matched on its MlaId, using this row's MlaIdShelfLifeDuration
		// value.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdShelfLifeDuration)); return bucket;}


        /// <summary>Gets the related entity of type 'PpmmakerEntity' using the relation the related Entity is contained in as the n:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoPpmmaker() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CmpId, null, ComparisonOperator.Equal, this.CmpId)); return bucket;}


        /// <summary>Gets the related entity of type 'VesselEntity' using the relation the related Entity is contained in as the n:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoVessel() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId)); return bucket;}


        /// <summary>Gets the related entity of type 'VesInventoryExtraInfoEntity' using the relation the related Entity is contained in as the 1:1 relation. using predicate bucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventoryExtraInfo() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryExtraInfoFields.VivId, null, ComparisonOperator.Equal, this.VivId)); return bucket;}


        /// <summary>Gets the related entity of type 'MeasurementunitEntity' using the relation the related Entity is contained in as the 1:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoMeasurementunitUnit() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunId)); return bucket;}


        /// <summary>Gets the related entity of type 'MeasurementunitEntity' using the relation the related Entity is contained in as the 1:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoMeasurementunitVolume() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// Volume and weight units are looked up by the same MunId column on the unit table, using
		// different FK fields from this row.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunIdVolume)); return bucket;}


        /// <summary>Gets the related entity of type 'MeasurementunitEntity' using the relation the related Entity is contained in as the 1:1 relation. using predicate bucket</summary>
		public virtual	IRelationPredicateBucket GetRelationInfoMeasurementunitWeight() { IRelationPredicateBucket bucket = new RelationPredicateBucket();
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunIdWeight)); return bucket;}

		#endregion

		#region Custom Insert/Update/Delete methods
		#endregion

		#region Included code

		#endregion
		/// <summary>Creates a new IEntityFactory object which is capable of creating new instances of the entity this entity is related to</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory)); }

		/// <summary>Adds the member collections which are members of this entity, to the collectionsQueue, supplied. This method is an advanced method, made public in case developers want to use it.</summary>
		/// <param name="collectionsQueue">the queue to add the entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. Adding
			// or reordering one collection means changing all three.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
				collectionsQueue.Enqueue(_hotelDefectSpareParts);
				collectionsQueue.Enqueue(_ppmAlternativePartNumbers);
				collectionsQueue.Enqueue(_pPMInventoryAttributeDetails);
				collectionsQueue.Enqueue(_pPMInventoryBarcodes);
				collectionsQueue.Enqueue(_ppmInventoryLocation);
				collectionsQueue.Enqueue(_ppmPartPictures);
				collectionsQueue.Enqueue(_pPMSpareSerialNumberDetails);
				collectionsQueue.Enqueue(_pPMWorkOrderBlockedInventoryDetails);
				collectionsQueue.Enqueue(_taskSparePart);
				collectionsQueue.Enqueue(_vesInventoryValues);
				collectionsQueue.Enqueue(_vesselPurchaseBaskets);
				collectionsQueue.Enqueue(_workOrderHistoryPartsUseds);
				collectionsQueue.Enqueue(_orderLines);
				collectionsQueue.Enqueue(_orderServiceComponentMappings);
				collectionsQueue.Enqueue(_vesInventoryValueHistories);
				collectionsQueue.Enqueue(_vesInventoryEquips);
		}
		/// <summary>Gets the member collections from the queue supplied. This method is an advanced method, made public in case developers want to use it. Do not use unless you're perfectly aware of what you're doing.</summary>
		/// <param name="collectionsQueue">the queue to get the entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
				// Dequeues in exactly the same order that AddToMemberEntityCollectionsQueue
				// enqueued.
				_hotelDefectSpareParts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity>)collectionsQueue.Dequeue();
				_ppmAlternativePartNumbers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>)collectionsQueue.Dequeue();
				_pPMInventoryAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>)collectionsQueue.Dequeue();
				_pPMInventoryBarcodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>)collectionsQueue.Dequeue();
				_ppmInventoryLocation = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>)collectionsQueue.Dequeue();
				_ppmPartPictures = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity>)collectionsQueue.Dequeue();
				_pPMSpareSerialNumberDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)collectionsQueue.Dequeue();
				_pPMWorkOrderBlockedInventoryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)collectionsQueue.Dequeue();
				_taskSparePart = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>)collectionsQueue.Dequeue();
				_vesInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)collectionsQueue.Dequeue();
				_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)collectionsQueue.Dequeue();
				_workOrderHistoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>)collectionsQueue.Dequeue();
				_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
				_orderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>)collectionsQueue.Dequeue();
				_vesInventoryValueHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)collectionsQueue.Dequeue();
				_vesInventoryEquips = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has the member collections, which are referenced by this entity.</summary>
		/// <returns>true if the entity has 1 or more member collections, false if the collections object is empty, because it's not used or the entity is new</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			// True as soon as any collection field has been created, even if it is empty. The
			// getters create them lazily.
			bool toReturn = false;
			toReturn = toReturn || (_hotelDefectSpareParts != null);
			toReturn = toReturn || (_ppmAlternativePartNumbers != null);
			toReturn = toReturn || (_pPMInventoryAttributeDetails != null);
			toReturn = toReturn || (_pPMInventoryBarcodes != null);
			toReturn = toReturn || (_ppmInventoryLocation != null);
			toReturn = toReturn || (_ppmPartPictures != null);
			toReturn = toReturn || (_pPMSpareSerialNumberDetails != null);
			toReturn = toReturn || (_pPMWorkOrderBlockedInventoryDetails != null);
			toReturn = toReturn || (_taskSparePart != null);
			toReturn = toReturn || (_vesInventoryValues != null);
			toReturn = toReturn || (_vesselPurchaseBaskets != null);
			toReturn = toReturn || (_workOrderHistoryPartsUseds != null);
			toReturn = toReturn || (_orderLines != null);
			toReturn = toReturn || (_orderServiceComponentMappings != null);
			toReturn = toReturn || (_vesInventoryValueHistories != null);
			toReturn = toReturn || (_vesInventoryEquips != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates entity collections for the collections which are contained in this entity as member. Is used during a Fetch(), to create the target collections to load data into.</summary>
		/// <param name="collectionsQueue">Collections queue to add the collections to.</param>
		/// <param name="requiredQueue">Bits collection to indicate whether the collection has to be created or not</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
				// Each collection consumes one flag from requiredQueue in the same fixed order. A
				// false flag enqueues null, so the positions stay aligned.
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectSparePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectSparePartEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAlternativePartNumberEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryAttributeDetailEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryBarcodeEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmPartPictureEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmPartPictureEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockedInventoryDetailEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryPartsUsedEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderServiceComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderServiceComponentMappingEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueHistoryEntityFactory))) : null);
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEquipEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEquipEntityFactory))) : null);
		}
		/// <summary> Gets a dictionary containing all related data of this entity. Is used inside an TypedEntityBase method, because within that method, the actual field list to use can't be set by the calling code. </summary>
		/// <returns>Collection with related data, hashed on name</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CatalogItem", _catalogItem);
			toReturn.Add("Part", _part);
			toReturn.Add("DangerousGoodsLookup", _dangerousGoodsLookup);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("HotelDefectSpareParts", _hotelDefectSpareParts);
			toReturn.Add("PpmAlternativePartNumbers", _ppmAlternativePartNumbers);
			toReturn.Add("PPMInventoryAttributeDetails", _pPMInventoryAttributeDetails);
			toReturn.Add("PPMInventoryBarcodes", _pPMInventoryBarcodes);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			toReturn.Add("PpmPartPictures", _ppmPartPictures);
			toReturn.Add("PPMSpareSerialNumberDetails", _pPMSpareSerialNumberDetails);
			toReturn.Add("PPMWorkOrderBlockedInventoryDetails", _pPMWorkOrderBlockedInventoryDetails);
			toReturn.Add("TaskSparePart", _taskSparePart);
			toReturn.Add("VesInventoryValues", _vesInventoryValues);
			toReturn.Add("VesselPurchaseBaskets", _vesselPurchaseBaskets);
			toReturn.Add("WorkOrderHistoryPartsUseds", _workOrderHistoryPartsUseds);
			toReturn.Add("OrderLines", _orderLines);
			toReturn.Add("OrderServiceComponentMappings", _orderServiceComponentMappings);
			toReturn.Add("VesInventoryValueHistories", _vesInventoryValueHistories);
			toReturn.Add("VesInventoryEquips", _vesInventoryEquips);
			toReturn.Add("VesInventoryExtraInfo", _vesInventoryExtraInfo);
			toReturn.Add("MeasurementunitUnit", _measurementunitUnit);
			toReturn.Add("MeasurementunitVolume", _measurementunitVolume);
			toReturn.Add("MeasurementunitWeight", _measurementunitWeight);
			return toReturn; 
		}

		#region Custom Code

		#endregion

		#region Included Code

		#endregion
		
		#region Custom Entity code

        public static class MemberNames
        {
            public static readonly string CatalogItem = "CatalogItem";
            public static readonly string Part = "Part";
            public static readonly string DangerousGoodsLookup = "DangerousGoodsLookup";
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            public static readonly string Ppmmaker = "Ppmmaker";
            public static readonly string Vessel = "Vessel";
            public static readonly string HotelDefectSpareParts = "HotelDefectSpareParts";
            public static readonly string PpmAlternativePartNumbers = "PpmAlternativePartNumbers";
            public static readonly string PPMInventoryAttributeDetails = "PPMInventoryAttributeDetails";
            public static readonly string PPMInventoryBarcodes = "PPMInventoryBarcodes";
            public static readonly string PpmInventoryLocation = "PpmInventoryLocation";
            public static readonly string PpmPartPictures = "PpmPartPictures";
            public static readonly string PPMSpareSerialNumberDetails = "PPMSpareSerialNumberDetails";
            public static readonly string PPMWorkOrderBlockedInventoryDetails = "PPMWorkOrderBlockedInventoryDetails";
            public static readonly string TaskSparePart = "TaskSparePart";
            public static readonly string VesInventoryValues = "VesInventoryValues";
            public static readonly string VesselPurchaseBaskets = "VesselPurchaseBaskets";
            public static readonly string WorkOrderHistoryPartsUseds = "WorkOrderHistoryPartsUseds";
            public static readonly string OrderLines = "OrderLines";
            public static readonly string OrderServiceComponentMappings = "OrderServiceComponentMappings";
            public static readonly string VesInventoryValueHistories = "VesInventoryValueHistories";
            public static readonly string VesInventoryEquips = "VesInventoryEquips";
            public static readonly string VesInventoryExtraInfo = "VesInventoryExtraInfo";
            public static readonly string MeasurementunitUnit = "MeasurementunitUnit";
            public static readonly string MeasurementunitVolume = "MeasurementunitVolume";
            public static readonly string MeasurementunitWeight = "MeasurementunitWeight";
        }
		
		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}



		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, and no entries are added here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdShelfLifeDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivAmos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivAmosDeptNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivAverageLeadTimeInDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivBurnRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCertificateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCertificateRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivCritical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDangerousGoods", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDangerousGoodsDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivDrawingPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivHarmonizedNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivHarmonizedWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivIsBlocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivLeadTimeInDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivMakersRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivMaxStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivMinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivOperational", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivOperationalMinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivPlateSheetNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivQrcodeImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivRecommendedRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivShelfLifeDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivStockItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivTechnical", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivTechnicalMinStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivTotalBlockedQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivWeight", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _catalogItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field CidId is reset only when resetFKFields is true. An FK change in
			// PerformDesyncSetupFKFieldChange passes false, so the newly set key value is kept.
			base.PerformDesetupSyncRelatedEntity( _catalogItem, new PropertyChangedEventHandler( OnCatalogItemPropertyChanged ), "CatalogItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.CatalogItemEntityUsingCidIdStatic, true, signalRelatedEntity, "VesInventories", resetFKFields, new int[] { (int)VesInventoryFieldIndex.CidId } );		
			_catalogItem = null;
		}
		
		/// <summary> setups the sync logic for member _catalogItem</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncCatalogItem(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old link is fully removed
			// first, so events and FK sync are never attached twice.
			if(_catalogItem==relatedEntity)
			{
				return;
			}
			
			DesetupSyncCatalogItem(true, true);
			_catalogItem = (CatalogItemEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _catalogItem, new PropertyChangedEventHandler( OnCatalogItemPropertyChanged ), "CatalogItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.CatalogItemEntityUsingCidIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _catalogItem, so the framework can react</summary>
		private void OnCatalogItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	// No action is taken on changes in the related entity. The handler exists so that sync
		 	// setup and teardown have a delegate to attach and detach.
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _part</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPart(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _part, new PropertyChangedEventHandler( OnPartPropertyChanged ), "Part", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.PartEntityUsingParIdStatic, true, signalRelatedEntity, "VesInventories", resetFKFields, new int[] { (int)VesInventoryFieldIndex.ParId } );		
			_part = null;
		}
		
		/// <summary> setups the sync logic for member _part</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncPart(IEntityCore relatedEntity)
		{
			if(_part==relatedEntity)
			{
				return;
			}
			
			DesetupSyncPart(true, true);
			_part = (PartEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _part, new PropertyChangedEventHandler( OnPartPropertyChanged ), "Part", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.PartEntityUsingParIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _part, so the framework can react</summary>
		private void OnPartPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDangerousGoodsLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, signalRelatedEntity, "VesInventories", resetFKFields, new int[] { (int)VesInventoryFieldIndex.DglId } );		
			_dangerousGoodsLookup = null;
		}
		
		/// <summary> setups the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncDangerousGoodsLookup(IEntityCore relatedEntity)
		{
			if(_dangerousGoodsLookup==relatedEntity)
			{
				return;
			}
			
			DesetupSyncDangerousGoodsLookup(true, true);
			_dangerousGoodsLookup = (DangerousGoodsLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _dangerousGoodsLookup, so the framework can react</summary>
		private void OnDangerousGoodsLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, signalRelatedEntity, "VesInventories", resetFKFields, new int[] { (int)VesInventoryFieldIndex.MlaIdShelfLifeDuration } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _ppmAttributeLookup, so the framework can react</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.PpmmakerEntityUsingCmpIdStatic, true, signalRelatedEntity, "VesInventories", resetFKFields, new int[] { (int)VesInventoryFieldIndex.CmpId } );		
			_ppmmaker = null;
		}
		
		/// <summary> setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker==relatedEntity)
			{
				return;
			}
			
			DesetupSyncPpmmaker(true, true);
			_ppmmaker = (PpmmakerEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.PpmmakerEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _ppmmaker, so the framework can react</summary>
		private void OnPpmmakerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesInventories", resetFKFields, new int[] { (int)VesInventoryFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _vessel, so the framework can react</summary>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _vesInventoryExtraInfo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventoryExtraInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// Here the FK is on the extra-info side and points to VivId, so this entity's key is
			// never reset, whatever resetFKFields says.
			base.PerformDesetupSyncRelatedEntity( _vesInventoryExtraInfo, new PropertyChangedEventHandler( OnVesInventoryExtraInfoPropertyChanged ), "VesInventoryExtraInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.VesInventoryExtraInfoEntityUsingVivIdStatic, false, signalRelatedEntity, "VesInventory", false, new int[] { (int)VesInventoryFieldIndex.VivId } );		
			_vesInventoryExtraInfo = null;
		}
		
		/// <summary> setups the sync logic for member _vesInventoryExtraInfo</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncVesInventoryExtraInfo(IEntityCore relatedEntity)
		{
			if(_vesInventoryExtraInfo==relatedEntity)
			{
				return;
			}
			
			DesetupSyncVesInventoryExtraInfo(true, true);
			_vesInventoryExtraInfo = (VesInventoryExtraInfoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesInventoryExtraInfo, new PropertyChangedEventHandler( OnVesInventoryExtraInfoPropertyChanged ), "VesInventoryExtraInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.VesInventoryExtraInfoEntityUsingVivIdStatic, false, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _vesInventoryExtraInfo, so the framework can react</summary>
		private void OnVesInventoryExtraInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _measurementunitUnit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMeasurementunitUnit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _measurementunitUnit, new PropertyChangedEventHandler( OnMeasurementunitUnitPropertyChanged ), "MeasurementunitUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.MeasurementunitEntityUsingMunIdStatic, true, signalRelatedEntity, "VesInventoryUnit", resetFKFields, new int[] { (int)VesInventoryFieldIndex.MunId } );		
			_measurementunitUnit = null;
		}
		
		/// <summary> setups the sync logic for member _measurementunitUnit</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncMeasurementunitUnit(IEntityCore relatedEntity)
		{
			if(_measurementunitUnit==relatedEntity)
			{
				return;
			}
			
			DesetupSyncMeasurementunitUnit(true, true);
			_measurementunitUnit = (MeasurementunitEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _measurementunitUnit, new PropertyChangedEventHandler( OnMeasurementunitUnitPropertyChanged ), "MeasurementunitUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.MeasurementunitEntityUsingMunIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _measurementunitUnit, so the framework can react</summary>
		private void OnMeasurementunitUnitPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _measurementunitVolume</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMeasurementunitVolume(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _measurementunitVolume, new PropertyChangedEventHandler( OnMeasurementunitVolumePropertyChanged ), "MeasurementunitVolume", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.MeasurementunitEntityUsingMunIdVolumeStatic, true, signalRelatedEntity, "VesInventoryVolume", resetFKFields, new int[] { (int)VesInventoryFieldIndex.MunIdVolume } );		
			_measurementunitVolume = null;
		}
		
		/// <summary> setups the sync logic for member _measurementunitVolume</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncMeasurementunitVolume(IEntityCore relatedEntity)
		{
			if(_measurementunitVolume==relatedEntity)
			{
				return;
			}
			
			DesetupSyncMeasurementunitVolume(true, true);
			_measurementunitVolume = (MeasurementunitEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _measurementunitVolume, new PropertyChangedEventHandler( OnMeasurementunitVolumePropertyChanged ), "MeasurementunitVolume", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.MeasurementunitEntityUsingMunIdVolumeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _measurementunitVolume, so the framework can react</summary>
		private void OnMeasurementunitVolumePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _measurementunitWeight</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMeasurementunitWeight(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _measurementunitWeight, new PropertyChangedEventHandler( OnMeasurementunitWeightPropertyChanged ), "MeasurementunitWeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.MeasurementunitEntityUsingMunIdWeightStatic, true, signalRelatedEntity, "VesInventoryWeight", resetFKFields, new int[] { (int)VesInventoryFieldIndex.MunIdWeight } );		
			_measurementunitWeight = null;
		}
		
		/// <summary> setups the sync logic for member _measurementunitWeight</summary>
		/// <param name="relatedEntity">Related Entity instance. Can be null, if you want to reset this relation</param>
		private void SetupSyncMeasurementunitWeight(IEntityCore relatedEntity)
		{
			if(_measurementunitWeight==relatedEntity)
			{
				return;
			}
			
			DesetupSyncMeasurementunitWeight(true, true);
			_measurementunitWeight = (MeasurementunitEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _measurementunitWeight, new PropertyChangedEventHandler( OnMeasurementunitWeightPropertyChanged ), "MeasurementunitWeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInventoryRelations.MeasurementunitEntityUsingMunIdWeightStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications of the navigator related to member _measurementunitWeight, so the framework can react</summary>
		private void OnMeasurementunitWeightPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		 	string fieldName = e.PropertyName;
		}
		/// <summary> Gets the collection of VesInventory objects which are depending on this entity instance. These objects contain foreign key fields which point to this entity.</summary>
		/// <returns>The collection of dependent entities.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only the extra-info row counts as depending on this entity, because it holds this
			// row's VivId. The 1:n collections are not listed here.
			if(_vesInventoryExtraInfo!=null)
			{
				toReturn.Add(_vesInventoryExtraInfo);
			}
			return toReturn;
		}
		/// <summary> Gets the collection of entities objects which are depended on by this VesInventory object.</summary>
		/// <returns>The collection of dependee entities.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// These are the entities whose keys this row points to through its FK fields. Only
			// non-null navigators are included.
			if(_catalogItem!=null)
			{
				toReturn.Add(_catalogItem);
			}
			if(_part!=null)
			{
				toReturn.Add(_part);
			}
			if(_dangerousGoodsLookup!=null)
			{
				toReturn.Add(_dangerousGoodsLookup);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_measurementunitUnit!=null)
			{
				toReturn.Add(_measurementunitUnit);
			}
			if(_measurementunitVolume!=null)
			{
				toReturn.Add(_measurementunitVolume);
			}
			if(_measurementunitWeight!=null)
			{
				toReturn.Add(_measurementunitWeight);
			}
			return toReturn;
		}
		
		/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns> IList with references to all the employee collections stored in this entity, which are related 1:n to this entity. </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() 
		{
			// Reading the properties here creates any collection that is still null, so afterwards
			// every collection field is non-null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.HotelDefectSpareParts);
			toReturn.Add(this.PpmAlternativePartNumbers);
			toReturn.Add(this.PPMInventoryAttributeDetails);
			toReturn.Add(this.PPMInventoryBarcodes);
			toReturn.Add(this.PpmInventoryLocation);
			toReturn.Add(this.PpmPartPictures);
			toReturn.Add(this.PPMSpareSerialNumberDetails);
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetails);
			toReturn.Add(this.TaskSparePart);
			toReturn.Add(this.VesInventoryValues);
			toReturn.Add(this.VesselPurchaseBaskets);
			toReturn.Add(this.WorkOrderHistoryPartsUseds);
			toReturn.Add(this.OrderLines);
			toReturn.Add(this.OrderServiceComponentMappings);
			toReturn.Add(this.VesInventoryValueHistories);
			toReturn.Add(this.VesInventoryEquips);
			return toReturn;
		}

		/// <summary>Serializes the member data of this entity, unless fast serialization is active.</summary>
		/// <param name="info">The serialization info to write to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Member data is written only outside fast serialization mode, and the deserialization
			// constructor reads it under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null, so after a round trip they come back null
				// and are recreated lazily by their getters. An entity marked for deletion writes
				// no related data.
				info.AddValue("_hotelDefectSpareParts", ((_hotelDefectSpareParts!=null) && (_hotelDefectSpareParts.Count>0) && !this.MarkedForDeletion)?_hotelDefectSpareParts:null);
				info.AddValue("_ppmAlternativePartNumbers", ((_ppmAlternativePartNumbers!=null) && (_ppmAlternativePartNumbers.Count>0) && !this.MarkedForDeletion)?_ppmAlternativePartNumbers:null);
				info.AddValue("_pPMInventoryAttributeDetails", ((_pPMInventoryAttributeDetails!=null) && (_pPMInventoryAttributeDetails.Count>0) && !this.MarkedForDeletion)?_pPMInventoryAttributeDetails:null);
				info.AddValue("_pPMInventoryBarcodes", ((_pPMInventoryBarcodes!=null) && (_pPMInventoryBarcodes.Count>0) && !this.MarkedForDeletion)?_pPMInventoryBarcodes:null);
				info.AddValue("_ppmInventoryLocation", ((_ppmInventoryLocation!=null) && (_ppmInventoryLocation.Count>0) && !this.MarkedForDeletion)?_ppmInventoryLocation:null);
				info.AddValue("_ppmPartPictures", ((_ppmPartPictures!=null) && (_ppmPartPictures.Count>0) && !this.MarkedForDeletion)?_ppmPartPictures:null);
				info.AddValue("_pPMSpareSerialNumberDetails", ((_pPMSpareSerialNumberDetails!=null) && (_pPMSpareSerialNumberDetails.Count>0) && !this.MarkedForDeletion)?_pPMSpareSerialNumberDetails:null);
				info.AddValue("_pPMWorkOrderBlockedInventoryDetails", ((_pPMWorkOrderBlockedInventoryDetails!=null) && (_pPMWorkOrderBlockedInventoryDetails.Count>0) && !this.MarkedForDeletion)?_pPMWorkOrderBlockedInventoryDetails:null);
				info.AddValue("_taskSparePart", ((_taskSparePart!=null) && (_taskSparePart.Count>0) && !this.MarkedForDeletion)?_taskSparePart:null);
				info.AddValue("_vesInventoryValues", ((_vesInventoryValues!=null) && (_vesInventoryValues.Count>0) && !this.MarkedForDeletion)?_vesInventoryValues:null);
				info.AddValue("_vesselPurchaseBaskets", ((_vesselPurchaseBaskets!=null) && (_vesselPurchaseBaskets.Count>0) && !this.MarkedForDeletion)?_vesselPurchaseBaskets:null);
				info.AddValue("_workOrderHistoryPartsUseds", ((_workOrderHistoryPartsUseds!=null) && (_workOrderHistoryPartsUseds.Count>0) && !this.MarkedForDeletion)?_workOrderHistoryPartsUseds:null);
				info.AddValue("_orderLines", ((_orderLines!=null) && (_orderLines.Count>0) && !this.MarkedForDeletion)?_orderLines:null);
				info.AddValue("_orderServiceComponentMappings", ((_orderServiceComponentMappings!=null) && (_orderServiceComponentMappings.Count>0) && !this.MarkedForDeletion)?_orderServiceComponentMappings:null);
				info.AddValue("_vesInventoryValueHistories", ((_vesInventoryValueHistories!=null) && (_vesInventoryValueHistories.Count>0) && !this.MarkedForDeletion)?_vesInventoryValueHistories:null);
				info.AddValue("_vesInventoryEquips", ((_vesInventoryEquips!=null) && (_vesInventoryEquips.Count>0) && !this.MarkedForDeletion)?_vesInventoryEquips:null);
				info.AddValue("_catalogItem", (!this.MarkedForDeletion?_catalogItem:null));
				info.AddValue("_part", (!this.MarkedForDeletion?_part:null));
				info.AddValue("_dangerousGoodsLookup", (!this.MarkedForDeletion?_dangerousGoodsLookup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesInventoryExtraInfo", (!this.MarkedForDeletion?_vesInventoryExtraInfo:null));
				info.AddValue("_measurementunitUnit", (!this.MarkedForDeletion?_measurementunitUnit:null));
				info.AddValue("_measurementunitVolume", (!this.MarkedForDeletion?_measurementunitVolume:null));
				info.AddValue("_measurementunitWeight", (!this.MarkedForDeletion?_measurementunitWeight:null));
			}
			// The base data is written in every mode, after the member data.
			base.GetObjectData(info, context);
		}

		#endregion
		
		#region Custom Attributes

		#endregion

		/// <summary>The event which is raised when Validation is changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if the Entity is Valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged is raised only when the flag actually flips, not on every
				// assignment.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Indicates if the specified Field and Value are valid.
		/// </summary>
		/// This method will perform validation on the Field and Value.
		/// It will return a Boolean indicating succes or failure.
		/// Next to that when failure it will set the error on the entity and raise all
		/// the appropriate events so the UI will be updated automatically when DataBound.
		public bool ValidateThis()
		{
			// Every rule runs, so all failing fields are reported together. A rule returning null
			// or empty counts as a pass. Only rules added to _validationRules are checked.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (string.IsNullOrEmpty(error))
				{
					continue;
				}

				this.SetEntityFieldError(rule.Key, error, false);
				this.OnPropertyChanged(rule.Key);
			}

			// Validity is judged from the entity's whole error dictionary, not just from this
			// run's rules. Errors set earlier, for example through SetRelatedEntityFieldError,
			// also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		#region Custom  Properties

		public bool ByPassAutoAuditing { get; set; }
		#endregion
		/// <summary>
		/// Save hook. The order matters: audit stamping runs first, then validation, then key
		/// generation. Stock defaults are filled before the rules run, and a record that fails
		/// validation never asks the generator for a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips more than the audit stamps. SetCustomAuditFields is only
			// called from SetAuditFields, so the stock-default filling is skipped too, and null
			// stock and flag fields are saved as null.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws, and the save stops before any key is assigned.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// The message lists one line per field error. When the error dictionary is null,
				// the exception still fires with only the header text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A key is generated only for a new entity with exactly one string primary key field
			// whose value is still null. A key already set, for example by SetCopyOrderProperties
			// or by the vivId constructors, is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses its identifier scheme. If
						// it says no, the key stays null here and the save goes on without a
						// generated key.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string newId = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = newId;
						}
					}
				}
			}

		}

		/// <summary>
		/// Kick off the ValidateThis Method to Set the IsValidEntity flag so UI will be updated.
		/// </summary>
		/// <param name="fieldname">The string representation of the field name.</param>
		/// <param name="result">The result of the rule method.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error without running the rules. The error stays in the field-error
			// dictionary, so the next ValidateThis, and therefore the next save, fails until it is
			// cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
