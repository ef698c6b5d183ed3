/*
 * Exposes LLBLGen Pro EntityField2 objects for the four columns of
 * ProcSsftpGetOverallPayCenterAllotmentCountProjection. Each static getter asks
 * EntityFieldFactory.Create for its ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex
 * member and casts the result, and no state is kept between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetOverallPayCenterAllotmentCountProjection</summary>
	public class ProcSsftpGetOverallPayCenterAllotmentCountProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetOverallPayCenterAllotmentCountProjection.FundingStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FundingStatus
		{ 
			// FundingStatus and FundingStatusDescription pass separate index members, so each
			// yields its own field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.FundingStatus);}
		}
		/// <summary>Creates a new ProcSsftpGetOverallPayCenterAllotmentCountProjection.FundingStatusDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FundingStatusDescription
		{ 
			// No link between a status and its description is enforced here; this getter only
			// builds the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.FundingStatusDescription);}
		}
		/// <summary>Creates a new ProcSsftpGetOverallPayCenterAllotmentCountProjection.AllotmentCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllotmentCount
		{ 
			// AllotmentCount is a column field like the others; no counting happens in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.AllotmentCount);}
		}
		/// <summary>Creates a new ProcSsftpGetOverallPayCenterAllotmentCountProjection.FundingStatusColor field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FundingStatusColor
		{ 
			// The explicit cast means a factory result of another type fails with
			// InvalidCastException as soon as this property is read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetOverallPayCenterAllotmentCountProjectionFieldIndex.FundingStatusColor);}
		}
	}
}
