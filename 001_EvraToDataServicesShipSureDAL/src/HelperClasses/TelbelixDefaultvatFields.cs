/*
 * Gives query code static EntityField2 handles for the two fields of TelbelixDefaultvatEntity,
 * CoyId and DefaultVatAccount. Each is built by passing its TelbelixDefaultvatFieldIndex member to
 * EntityFieldFactory.Create and casting the result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	
	/// <summary>Field Creation Class for entity TelbelixDefaultvatEntity</summary>
	public class TelbelixDefaultvatFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixDefaultvatFieldIndex.CoyId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultVatAccount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TelbelixDefaultvatFieldIndex.DefaultVatAccount);}
		}	
	}
}
