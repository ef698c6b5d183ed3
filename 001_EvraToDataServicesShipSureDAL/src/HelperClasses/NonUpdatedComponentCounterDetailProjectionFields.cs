namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NonUpdatedComponentCounterDetailProjectionEntity</summary>
	public class NonUpdatedComponentCounterDetailProjectionFields
	{
		/// <summary>Creates a new NonUpdatedComponentCounterDetailProjectionEntity.NotUpdatedComponentList field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NotUpdatedComponentList { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)NonUpdatedComponentCounterDetailProjectionFieldIndex.NotUpdatedComponentList)); }}
	}
}
