using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsVesselBankFileEntity</summary>
	public class ApsVesselBankFileFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AbtId field</summary>
		public static EntityField2 AbtId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AbtId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AvdId field</summary>
		public static EntityField2 AvdId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AvdId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AvfActive field</summary>
		public static EntityField2 AvfActive { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AvfActive);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AvfDefaultFile field</summary>
		public static EntityField2 AvfDefaultFile { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AvfDefaultFile);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AvfId field</summary>
		public static EntityField2 AvfId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AvfId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AvfUpdatedBy field</summary>
		public static EntityField2 AvfUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AvfUpdatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.AvfUpdatedOn field</summary>
		public static EntityField2 AvfUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.AvfUpdatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselBankFile.rowguid field</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselBankFileFieldIndex.Rowguid);}}
		#endregion
	}
}
