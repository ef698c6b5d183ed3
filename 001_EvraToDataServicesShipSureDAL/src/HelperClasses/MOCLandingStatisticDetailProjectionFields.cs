///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.0
// Code is generated on: Tuesday, June 1, 2021 ; 10:22:50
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
	/// <summary>Field Creation Class for projection 'MOCLandingStatisticDetail' on all database systems.</summary>
	/// <remarks>Generated on: Tuesday, June 1, 2021 ; 10:22:50</remarks>
	/// <remarks>
	/// Creates fields for use in filters regarding projection MOCLandingStatisticDetailProjection<br/><br/>Method MOCLandingStatisticDetailProjection.TestFieldsByUsingTheseFields uses fields readonly on this class to test the mapping on the database for this projection.<br/>
	/// </remarks>
	public class MOCLandingStatisticDetailProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.ModId'<br/></summary> 
		public static EntityField2 ModId									{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.ModId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.UpdatedSite'<br/></summary> 
		public static EntityField2 UpdatedSite								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.UpdatedSite); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.ReferenceNumber'<br/></summary> 
		public static EntityField2 ReferenceNumber							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.ReferenceNumber); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.Objective'<br/></summary> 
		public static EntityField2 Objective								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.Objective); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.DetailOfChange'<br/></summary> 
		public static EntityField2 DetailOfChange							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.DetailOfChange); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.ReasonOfChange'<br/></summary> 
		public static EntityField2 ReasonOfChange							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.ReasonOfChange); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.StartDate'<br/></summary> 
		public static EntityField2 StartDate								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.StartDate); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.EndDate'<br/></summary> 
		public static EntityField2 EndDate									{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.EndDate); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.Moctype'<br/></summary> 
		public static EntityField2 Moctype									{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.Moctype); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.RiskFactor'<br/></summary> 
		public static EntityField2 RiskFactor								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.RiskFactor); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.RiskFactorDescripton'<br/></summary> 
		public static EntityField2 RiskFactorDescripton						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.RiskFactorDescripton); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.StatusId'<br/></summary> 
		public static EntityField2 StatusId									{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.StatusId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.StatusShortCode'<br/></summary> 
		public static EntityField2 StatusShortCode							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.StatusShortCode); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.StatusColorCode'<br/></summary> 
		public static EntityField2 StatusColorCode							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.StatusColorCode); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.StatusDescription'<br/></summary> 
		public static EntityField2 StatusDescription						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.StatusDescription); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.PendingTaskCount'<br/></summary> 
		public static EntityField2 PendingTaskCount							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.PendingTaskCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.OpenOrdersCount'<br/></summary> 
		public static EntityField2 OpenOrdersCount							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.OpenOrdersCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.ExpiredPermitCount'<br/></summary> 
		public static EntityField2 ExpiredPermitCount						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.ExpiredPermitCount); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.IsEscalated'<br/></summary> 
		public static EntityField2 IsEscalated								{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.IsEscalated); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.ReviewerFirstName'<br/></summary> 
		public static EntityField2 ReviewerFirstName						{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.ReviewerFirstName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.ReviewerLastName'<br/></summary> 
		public static EntityField2 ReviewerLastName							{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.ReviewerLastName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'MOCLandingStatisticDetail.RoleName'<br/></summary> 
		public static EntityField2 RoleName									{ get { return (EntityField2)EntityFieldFactory.Create(MOCLandingStatisticDetailProjectionFieldIndex.RoleName); } }		
		#endregion
	}
}
