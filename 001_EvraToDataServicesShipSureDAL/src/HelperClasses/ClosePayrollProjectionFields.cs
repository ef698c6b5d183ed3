///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.0
// Code is generated on: Tuesday, June 1, 2021 ; 10:23:49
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
	/// <summary>Field Creation Class for projection 'ClosePayroll' on all database systems.</summary>
	/// <remarks>Generated on: Tuesday, June 1, 2021 ; 10:23:49</remarks>
	/// <remarks>
	/// Creates fields for use in filters regarding projection ClosePayrollProjection<br/><br/>Method ClosePayrollProjection.TestFieldsByUsingTheseFields uses fields readonly on this class to test the mapping on the database for this projection.<br/>
	/// </remarks>
	public class ClosePayrollProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ClosePayroll.Payid'<br/></summary> 
		public static EntityField2 Payid									{ get { return (EntityField2)EntityFieldFactory.Create(ClosePayrollProjectionFieldIndex.Payid); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ClosePayroll.IsNewPayId'<br/></summary> 
		public static EntityField2 IsNewPayId								{ get { return (EntityField2)EntityFieldFactory.Create(ClosePayrollProjectionFieldIndex.IsNewPayId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ClosePayroll.ErrorMessage'<br/></summary> 
		public static EntityField2 ErrorMessage								{ get { return (EntityField2)EntityFieldFactory.Create(ClosePayrollProjectionFieldIndex.ErrorMessage); } }		
		#endregion
	}
}
