using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSVesselPrimaryCharterDetailEntity</summary>
	public class POSVesselPrimaryCharterDetailFields
	{

		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.CmpIdTcclient field instance</summary>
		public static EntityField2 CmpIdTcclient { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcclient);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.CmpIdTcdocholder field instance</summary>
		public static EntityField2 CmpIdTcdocholder { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcdocholder);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.CmpIdTcenergyMajor field instance</summary>
		public static EntityField2 CmpIdTcenergyMajor { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.CmpIdTcenergyMajor);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.PlkIdTcterm field instance</summary>
		public static EntityField2 PlkIdTcterm { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.PlkIdTcterm);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VesId);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcCreatedBy field instance</summary>
		public static EntityField2 VpcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcCreatedBy);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcCreatedOn field instance</summary>
		public static EntityField2 VpcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcCreatedOn);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcDelete field instance</summary>
		public static EntityField2 VpcDelete { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcDelete);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcId field instance</summary>
		public static EntityField2 VpcId { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcId);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcTccommenceDate field instance</summary>
		public static EntityField2 VpcTccommenceDate { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcTccommenceDate);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcTcexpiryDate field instance</summary>
		public static EntityField2 VpcTcexpiryDate { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcTcexpiryDate);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcUpdatedBy field instance</summary>
		public static EntityField2 VpcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcUpdatedBy);}}
		
		/// <summary>Creates a new POSVesselPrimaryCharterDetailEntity.VpcUpdatedOn field instance</summary>
		public static EntityField2 VpcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSVesselPrimaryCharterDetailFieldIndex.VpcUpdatedOn);}}
	}
}
