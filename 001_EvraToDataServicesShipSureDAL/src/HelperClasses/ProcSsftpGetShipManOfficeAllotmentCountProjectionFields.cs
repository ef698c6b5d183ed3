/*
 * Exposes LLBLGen Pro EntityField2 objects for the two columns of
 * ProcSsftpGetShipManOfficeAllotmentCountProjection. Each is built on read by
 * EntityFieldFactory.Create from its ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex
 * member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetShipManOfficeAllotmentCountProjection</summary>
	public class ProcSsftpGetShipManOfficeAllotmentCountProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetShipManOfficeAllotmentCountProjection.AllotmentCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllotmentCount
		{ 
			// This getter passes this projection's own index enum, not
			// ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex, which the same-named
			// property of the other projection uses.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex.AllotmentCount);}
		}
		/// <summary>Creates a new ProcSsftpGetShipManOfficeAllotmentCountProjection.InvoiceStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceStatus
		{ 
			// The cast yields null if the factory returns null and throws InvalidCastException for
			// any other type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetShipManOfficeAllotmentCountProjectionFieldIndex.InvoiceStatus);}
		}
	}
}
