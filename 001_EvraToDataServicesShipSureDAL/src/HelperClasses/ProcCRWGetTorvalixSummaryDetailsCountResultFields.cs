using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class ProcCRWGetTorvalixSummaryDetailsCountResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The TorvalixInProgressCount property of the Resultset ProcCRWGetTorvalixSummaryDetailsCountResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TorvalixInProgressCount { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixInProgressCount);}}
		/// <summary>The TorvalixAwaitingApprovalCount property of the Resultset ProcCRWGetTorvalixSummaryDetailsCountResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TorvalixAwaitingApprovalCount { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixAwaitingApprovalCount);}}
		/// <summary>The TorvalixApprovedCount property of the Resultset ProcCRWGetTorvalixSummaryDetailsCountResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TorvalixApprovedCount { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixApprovedCount);}}
		/// <summary>The TorvalixRejectedCount property of the Resultset ProcCRWGetTorvalixSummaryDetailsCountResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TorvalixRejectedCount { get { return (EntityField2)EntityFieldFactory.Create(ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex.TorvalixRejectedCount);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
