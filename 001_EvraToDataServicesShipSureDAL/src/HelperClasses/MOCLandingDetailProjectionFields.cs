///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.0
// Code is generated on: Tuesday, June 1, 2021 ; 10:20:31
// Generated for: Framework Projection itself (all projections are using this)
// Using the DQE: SD.LLBLGen.Pro.DQE.SqlServer Version: 5.9
//
// WARNING: ANY CODECHANGES APPLIED TO THIS FILE WILL BE LOST!
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for projection 'MOCLandingDetail' on all database systems.</summary>
	/// <remarks>Generated on: Tuesday, June 1, 2021 ; 10:20:31</remarks>
	/// <remarks>
	/// Creates fields for use in filters regarding projection MOCLandingDetailProjection<br/><br/>Method MOCLandingDetailProjection.TestFieldsByUsingTheseFields uses fields readonly on this class to test the mapping on the database for this projection.<br/>
	/// </remarks>
	public class MOCLandingDetailProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.VesselId'<br/></summary> 
		public static EntityField2 VesselId									{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.VesselId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.VesselName'<br/></summary> 
		public static EntityField2 VesselName								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.VesselName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.RequestForChangeCount'<br/></summary> 
		public static EntityField2 RequestForChangeCount					{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.RequestForChangeCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.ApprovalPendingCount'<br/></summary> 
		public static EntityField2 ApprovalPendingCount						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.ApprovalPendingCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.ReadyCount'<br/></summary> 
		public static EntityField2 ReadyCount								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.ReadyCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.InProgressCount'<br/></summary> 
		public static EntityField2 InProgressCount							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.InProgressCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.CompletedCount'<br/></summary> 
		public static EntityField2 CompletedCount							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.CompletedCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.TemporaryClosedCount'<br/></summary> 
		public static EntityField2 TemporaryClosedCount						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.TemporaryClosedCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.PermanentClosedCount'<br/></summary> 
		public static EntityField2 PermanentClosedCount						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.PermanentClosedCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.ExpiredPermitCount'<br/></summary> 
		public static EntityField2 ExpiredPermitCount						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.ExpiredPermitCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.OpenEscalationsCount'<br/></summary> 
		public static EntityField2 OpenEscalationsCount						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.OpenEscalationsCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.ApprovedEscalationsCount'<br/></summary> 
		public static EntityField2 ApprovedEscalationsCount					{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.ApprovedEscalationsCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingDetail.FinalApprovalPendingCount'<br/></summary> 
		public static EntityField2 FinalApprovalPendingCount				{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingDetailProjectionFieldIndex.FinalApprovalPendingCount); } }		
		#endregion
	}
}
