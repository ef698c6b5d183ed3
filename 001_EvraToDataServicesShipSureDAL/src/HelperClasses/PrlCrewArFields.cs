///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the Entity fields for the PrlCrewAr Entity. These objects are used by the database adapter code as well as the linq provider.</summary>
	public class PrlCrewArFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the Amount field in the PrlCrewAr table.</summary>
		public static EntityField2 Amount { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.Amount));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the CliId field in the PrlCrewAr table.</summary>
		public static EntityField2 CliId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.CliId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the CliIdRecovery field in the PrlCrewAr table.</summary>
		public static EntityField2 CliIdRecovery { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.CliIdRecovery));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the ConfirmedUsrId field in the PrlCrewAr table.</summary>
		public static EntityField2 ConfirmedUsrId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.ConfirmedUsrId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the CrwId field in the PrlCrewAr table.</summary>
		public static EntityField2 CrwId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.CrwId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the CurId field in the PrlCrewAr table.</summary>
		public static EntityField2 CurId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.CurId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the CurIdRecovery field in the PrlCrewAr table.</summary>
		public static EntityField2 CurIdRecovery { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.CurIdRecovery));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PalIdStatus field in the PrlCrewAr table.</summary>
		public static EntityField2 PalIdStatus { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PalIdStatus));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PayId field in the PrlCrewAr table.</summary>
		public static EntityField2 PayId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PayId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PayIdRecovery field in the PrlCrewAr table.</summary>
		public static EntityField2 PayIdRecovery { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PayIdRecovery));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaCancelled field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaCancelled { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaCancelled));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaCreatedBy field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaCreatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaCreatedOn field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaCreatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaDateOfInsert field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaDateOfInsert { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaDateOfInsert));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaId field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaUpdatedBy field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaUpdatedBy));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PcaUpdatedOn field in the PrlCrewAr table.</summary>
		public static EntityField2 PcaUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PcaUpdatedOn));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the PpoId field in the PrlCrewAr table.</summary>
		public static EntityField2 PpoId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.PpoId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the Rowguid field in the PrlCrewAr table.</summary>
		public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.Rowguid));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the VesId field in the PrlCrewAr table.</summary>
		public static EntityField2 VesId { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.VesId));}}
		/// <summary>Creates a new EntityField2 object which represents the entityfield mapped on the VesIdRecovery field in the PrlCrewAr table.</summary>
		public static EntityField2 VesIdRecovery { get { return ((EntityField2)EntityFieldFactory.Create(PrlCrewArFieldIndex.VesIdRecovery));}}
	}
}
