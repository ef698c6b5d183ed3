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
	/// <summary>Field Creation Class for entity GroupSecurityProfileEntity</summary>
	public class GroupSecurityProfileFields
	{
		/// <summary>Creates a new GroupSecurityProfileEntity.DepId field instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.DepId);}}
		
		/// <summary>Creates a new GroupSecurityProfileEntity.GspDescription field instance</summary>
		public static EntityField2 GspDescription { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.GspDescription);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.GspId field instance</summary>
		public static EntityField2 GspId { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.GspId);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.GspOrder field instance</summary>
		public static EntityField2 GspOrder { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.GspOrder);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.GspRestricted field instance</summary>
		public static EntityField2 GspRestricted { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.GspRestricted);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.GspUpdatedBy field instance</summary>
		public static EntityField2 GspUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.GspUpdatedBy);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.GspUpdatedOn field instance</summary>
		public static EntityField2 GspUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.GspUpdatedOn);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.Rowguid);}}

		/// <summary>Creates a new GroupSecurityProfileEntity.SitLocCode field instance</summary>
		public static EntityField2 SitLocCode { get { return (EntityField2)EntityFieldFactory.Create(GroupSecurityProfileFieldIndex.SitLocCode);}}
	}
}
