///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated on: 
// SD.LLBLGen.Pro.CodeGenerator: Plugin.DatabaseGeneric.FieldClassesWithCtorParams plugin v5.10.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ModuleEntity</summary>
	public class ModuleFields
	{
		/// <summary>Creates a new ModuleEntity.CatalogId field instance</summary>
		public static EntityField2 CatalogId { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.CatalogId);}}

		/// <summary>Creates a new ModuleEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.CreatedBy);}}

		/// <summary>Creates a new ModuleEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.CreatedOn);}}

		/// <summary>Creates a new ModuleEntity.DefaultView field instance</summary>
		public static EntityField2 DefaultView { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.DefaultView);}}

		/// <summary>Creates a new ModuleEntity.IsAvailable field instance</summary>
		public static EntityField2 IsAvailable { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.IsAvailable);}}

		/// <summary>Creates a new ModuleEntity.IsShown field instance</summary>
		public static EntityField2 IsShown { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.IsShown);}}

		/// <summary>Creates a new ModuleEntity.LastUpdatedBy field instance</summary>
		public static EntityField2 LastUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.LastUpdatedBy);}}

		/// <summary>Creates a new ModuleEntity.LastUpdatedOn field instance</summary>
		public static EntityField2 LastUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.LastUpdatedOn);}}

		/// <summary>Creates a new ModuleEntity.LoadMode field instance</summary>
		public static EntityField2 LoadMode { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.LoadMode);}}

		/// <summary>Creates a new ModuleEntity.ModuleFilename field instance</summary>
		public static EntityField2 ModuleFilename { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.ModuleFilename);}}

		/// <summary>Creates a new ModuleEntity.ModuleId field instance</summary>
		public static EntityField2 ModuleId { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.ModuleId);}}

		/// <summary>Creates a new ModuleEntity.ModuleIdentifier field instance</summary>
		public static EntityField2 ModuleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.ModuleIdentifier);}}

		/// <summary>Creates a new ModuleEntity.ModuleName field instance</summary>
		public static EntityField2 ModuleName { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.ModuleName);}}

		/// <summary>Creates a new ModuleEntity.ModulePath field instance</summary>
		public static EntityField2 ModulePath { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.ModulePath);}}

		/// <summary>Creates a new ModuleEntity.ModuleType field instance</summary>
		public static EntityField2 ModuleType { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.ModuleType);}}

		/// <summary>Creates a new ModuleEntity.NavigatorImage field instance</summary>
		public static EntityField2 NavigatorImage { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.NavigatorImage);}}

		/// <summary>Creates a new ModuleEntity.NavigatorText field instance</summary>
		public static EntityField2 NavigatorText { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.NavigatorText);}}

		/// <summary>Creates a new ModuleEntity.NavigatorTooltip field instance</summary>
		public static EntityField2 NavigatorTooltip { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.NavigatorTooltip);}}

		/// <summary>Creates a new ModuleEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.Rowguid);}}

		/// <summary>Creates a new ModuleEntity.WebApiKey field instance</summary>
		public static EntityField2 WebApiKey { get { return (EntityField2)EntityFieldFactory.Create(ModuleFieldIndex.WebApiKey);}}
	}
}
