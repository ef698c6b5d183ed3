using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NavigationContextVariableEntity</summary>
	public class NavigationContextVariableFields
	{
		/// <summary>Creates a new NavigationContextVariableEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.CreatedBy);
		/// <summary>Creates a new NavigationContextVariableEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.CreatedOn);
		/// <summary>Creates a new NavigationContextVariableEntity.Description field instance</summary>
		public static EntityField2 Description => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.Description);
		/// <summary>Creates a new NavigationContextVariableEntity.NcvId field instance</summary>
		public static EntityField2 NcvId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.NcvId);
		/// <summary>Creates a new NavigationContextVariableEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.Rowguid);
		/// <summary>Creates a new NavigationContextVariableEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.UpdatedBy);
		/// <summary>Creates a new NavigationContextVariableEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.UpdatedOn);
		/// <summary>Creates a new NavigationContextVariableEntity.VariableName field instance</summary>
		public static EntityField2 VariableName => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NavigationContextVariableFieldIndex.VariableName);
	}
}
