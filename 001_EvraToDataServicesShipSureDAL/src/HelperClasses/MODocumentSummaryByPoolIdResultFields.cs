using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MODocumentSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MODocumentSummaryByPoolIdResultFields instance</summary>
		public MODocumentSummaryByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: AwaitingValidationCount</summary>
		public static EntityField2 AwaitingValidationCount { get { return (EntityField2)EntityFieldFactory.Create(MODocumentSummaryByPoolIdResultFieldIndex.AwaitingValidationCount); }}
	}
}
