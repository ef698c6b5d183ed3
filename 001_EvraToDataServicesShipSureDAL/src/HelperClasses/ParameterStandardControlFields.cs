using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParameterStandardControlEntity</summary>
	public class ParameterStandardControlFields
	{
		/// <summary>Creates a new ParameterStandardControlEntity.PscDescription field instance</summary>
		public static EntityField2 PscDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterStandardControlFieldIndex.PscDescription);
		/// <summary>Creates a new ParameterStandardControlEntity.PscFetchImplementationRequired field instance</summary>
		public static EntityField2 PscFetchImplementationRequired => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterStandardControlFieldIndex.PscFetchImplementationRequired);
		/// <summary>Creates a new ParameterStandardControlEntity.PscId field instance</summary>
		public static EntityField2 PscId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterStandardControlFieldIndex.PscId);
		/// <summary>Creates a new ParameterStandardControlEntity.PscTitle field instance</summary>
		public static EntityField2 PscTitle => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterStandardControlFieldIndex.PscTitle);
		/// <summary>Creates a new ParameterStandardControlEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParameterStandardControlFieldIndex.Rowguid);
	}
}
