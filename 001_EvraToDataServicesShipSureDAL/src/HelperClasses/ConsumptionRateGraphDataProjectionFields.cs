///////////////////////////////////////////////////////////////
// This is generated code. This code is generated on:
// No-Template (any editor you can use to edit the code with, like Notepad, Visual Studio, emacs, vi, etc.)
//
// Please see the template documentation included with the template for more information on 
// how to make modifications to this generated file.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ConsumptionRateGraphDataProjection</summary>
	public class ConsumptionRateGraphDataProjectionFields
	{
		#region Class Member Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Year. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 Year
		{
			// The three fields here give one row per Year, holding the used and the received
			// quantity side by side, so each year can be compared directly.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumptionRateGraphDataProjectionFieldIndex.Year);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field UsedQuantity. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 UsedQuantity
		{
			// UsedQuantity and ReceivedQuantity come from separate index members; a projection
			// that includes only one of them returns rows without the other value.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumptionRateGraphDataProjectionFieldIndex.UsedQuantity);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ReceivedQuantity. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ReceivedQuantity
		{
			// A fresh field is created on every access, so a sort or filter added to this field
			// does not carry over to the next read of ReceivedQuantity.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumptionRateGraphDataProjectionFieldIndex.ReceivedQuantity);}
		}
		
		#endregion
		
		#region Custom Code
		
		#endregion
	}
}
