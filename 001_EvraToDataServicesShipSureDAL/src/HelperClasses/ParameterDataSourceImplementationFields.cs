using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParameterDataSourceImplementationEntity</summary>
	public class ParameterDataSourceImplementationFields
	{
		/// <summary>Creates a new ParameterDataSourceImplementationEntity.PdsDescription field instance</summary>
		public static EntityField2 PdsDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataSourceImplementationFieldIndex.PdsDescription);
		/// <summary>Creates a new ParameterDataSourceImplementationEntity.PdsFetchImplementation field instance</summary>
		public static EntityField2 PdsFetchImplementation => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataSourceImplementationFieldIndex.PdsFetchImplementation);
		/// <summary>Creates a new ParameterDataSourceImplementationEntity.PdsId field instance</summary>
		public static EntityField2 PdsId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataSourceImplementationFieldIndex.PdsId);
		/// <summary>Creates a new ParameterDataSourceImplementationEntity.PdsTitle field instance</summary>
		public static EntityField2 PdsTitle => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataSourceImplementationFieldIndex.PdsTitle);
		/// <summary>Creates a new ParameterDataSourceImplementationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterDataSourceImplementationFieldIndex.Rowguid);
	}
}
