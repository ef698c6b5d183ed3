using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParameterValueSetModeEntity</summary>
	public class ParameterValueSetModeFields
	{
		/// <summary>Creates a new ParameterValueSetModeEntity.PvmDescription field instance</summary>
		public static EntityField2 PvmDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterValueSetModeFieldIndex.PvmDescription);
		/// <summary>Creates a new ParameterValueSetModeEntity.PvmId field instance</summary>
		public static EntityField2 PvmId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterValueSetModeFieldIndex.PvmId);
		/// <summary>Creates a new ParameterValueSetModeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterValueSetModeFieldIndex.Rowguid);
	}
}
