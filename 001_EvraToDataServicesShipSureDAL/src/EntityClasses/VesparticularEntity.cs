using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

public partial class VesparticularEntity : CommonEntityBase
{

	#region Class Member Declarations
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogEquipmentEntity> _catalogEquipments;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueEquipmentEntity> _catalogueEquipments;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity> _elbComponentTestDetails;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> _elbVesselParameters;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselTabEntity> _elbVesselTabs;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
	private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> _hotelDefectComponentDefectTypes;
		/// <summary>
		/// Shared across all instances; filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
	private bool _isValid;

	#endregion

	///<summary>
	/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
	/// </summary>
	static VesparticularEntity()
	{
		// Custom property tables are static and shared by every instance, so they are built once
		// here before any instance exists.
		SetupCustomPropertyHashtables();
	}

	/// <summary>
	/// Sets the equipment's install date
	/// </summary>
	/// <param name="dateOfInstallation">Date the equipment was installed on</param>
	public void SetEquipmentDateOfInstallation(Nullable<DateTime> dateOfInstallation)
	{
		// The argument is assigned as is, so a null argument clears PtrDate and a date sets it.
		PtrDate = dateOfInstallation;
	}
	/// <summary>
	/// Copy primary VesparticularEntity component properties.
	/// </summary>
	/// <param name="destinationComponent">destination component - passed by reference</param>
	/// <param name="vesselId">the vessel id</param>
	public void SetCopyOrderProperties(VesparticularEntity destinationComponent, string vesselId)
	{
		VesId = vesselId;
		// PgrId is cleared rather than copied, so the copy starts with no value there.
		PgrId = null;
		PtrName = destinationComponent.PtrName;
		PtrModel = destinationComponent.PtrModel;
		PtrSerNo = destinationComponent.PtrSerNo;
		PtrType = destinationComponent.PtrType;
		PptId = destinationComponent.PptId;
		PtrManufacturerId = destinationComponent.PtrManufacturerId;
		EdtId = destinationComponent.EdtId;
		PtrAmos = destinationComponent.PtrAmos;
		PtrAmosDeptNo = destinationComponent.PtrAmosDeptNo;
		// The generator is resolved from the service locator at call time, so a key generator must
		// be registered before this runs or the lookup fails.
		IPrimaryKeyGenerator systemIdGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		// The key is generated last, after every copied field is set, so a generator that reads
		// this entity's fields sees the finished copy rather than the original's values.
		this.PtrId = systemIdGenerator.GeneratePrimaryKey(this);
	}
		
		/// <summary>
		/// Maps a key to a function returning a string; starts empty for every instance.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();


	#region Class Constructors




		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesparticularEntity</param>
		public VesparticularEntity(IValidator validator):base("VesparticularEntity")
		{
			InitClassEmpty(validator, null);
		}

		
		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for Vesparticular which data should be fetched into this Vesparticular object</param>
		public VesparticularEntity(System.String ptrId):base("VesparticularEntity")
		{
			// Initialization runs before PtrId is assigned, so the key is set on an already
			// initialized entity rather than being overwritten by initialization.
			InitClassEmpty(null, null);
			this.PtrId = ptrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for Vesparticular which data should be fetched into this Vesparticular object</param>
		/// <param name="validator">The custom validator object for this VesparticularEntity</param>
		public VesparticularEntity(System.String ptrId, IValidator validator):base("VesparticularEntity")
		{
			// Same order as the key-only constructor: initialize with the validator first, then
			// set the key.
			InitClassEmpty(validator, null);
			this.PtrId = ptrId;
		}
		
		#endregion
	}
}
