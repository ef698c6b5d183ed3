///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.0
// Code is generated on: Tuesday, June 1, 2021 ; 10:26:31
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
	/// <summary>Field Creation Class for projection 'ContractPayscaleItems' on all database systems.</summary>
	/// <remarks>Generated on: Tuesday, June 1, 2021 ; 10:26:31</remarks>
	/// <remarks>
	/// Creates fields for use in filters regarding projection ContractPayscaleItemsProjection<br/><br/>Method ContractPayscaleItemsProjection.TestFieldsByUsingTheseFields uses fields readonly on this class to test the mapping on the database for this projection.<br/>
	/// </remarks>
	public class ContractPayscaleItemsProjectionFields
	{
		#region Class Property Declarations
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PswId'<br/></summary> 
		public static EntityField2 PswId									{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PswId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.ColNo'<br/></summary> 
		public static EntityField2 ColNo									{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.ColNo); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.Value'<br/></summary> 
		public static EntityField2 Value									{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.Value); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PsnId'<br/></summary> 
		public static EntityField2 PsnId									{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PsnId); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PsnName'<br/></summary> 
		public static EntityField2 PsnName									{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PsnName); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PsnDeduction'<br/></summary> 
		public static EntityField2 PsnDeduction								{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PsnDeduction); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PsnCalculatedPayment'<br/></summary> 
		public static EntityField2 PsnCalculatedPayment						{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PsnCalculatedPayment); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PsnFormulae'<br/></summary> 
		public static EntityField2 PsnFormulae								{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PsnFormulae); } }
		/// <summary>Gets/ returns a new datafield object which represents resultset field 'ContractPayscaleItems.PsnPayattribute'<br/></summary> 
		public static EntityField2 PsnPayattribute							{ get { return (EntityField2)EntityFieldFactory.Create(ContractPayscaleItemsProjectionFieldIndex.PsnPayattribute); } }		
		#endregion
	}
}
