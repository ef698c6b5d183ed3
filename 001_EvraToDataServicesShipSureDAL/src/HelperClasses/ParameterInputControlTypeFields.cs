using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParameterInputControlTypeEntity</summary>
	public class ParameterInputControlTypeFields
	{
		/// <summary>Creates a new ParameterInputControlTypeEntity.IctDescription field instance</summary>
		public static EntityField2 IctDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterInputControlTypeFieldIndex.IctDescription);
		/// <summary>Creates a new ParameterInputControlTypeEntity.IctId field instance</summary>
		public static EntityField2 IctId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterInputControlTypeFieldIndex.IctId);
		/// <summary>Creates a new ParameterInputControlTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterInputControlTypeFieldIndex.Rowguid);
	}
}
