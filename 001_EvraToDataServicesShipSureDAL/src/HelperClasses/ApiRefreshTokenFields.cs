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
	/// <summary>Field Creation Class for entity ApiRefreshTokenEntity</summary>
	public class ApiRefreshTokenFields
	{
		/// <summary>Creates a new ApiRefreshTokenEntity.ClientId field instance</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.ClientId);}}

		/// <summary>Creates a new ApiRefreshTokenEntity.ExpiresUtc field instance</summary>
		public static EntityField2 ExpiresUtc { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.ExpiresUtc);}}

		/// <summary>Creates a new ApiRefreshTokenEntity.IssuedUtc field instance</summary>
		public static EntityField2 IssuedUtc { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.IssuedUtc);}}

		/// <summary>Creates a new ApiRefreshTokenEntity.ProtectedTicket field instance</summary>
		public static EntityField2 ProtectedTicket { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.ProtectedTicket);}}

		/// <summary>Creates a new ApiRefreshTokenEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.Rowguid);}}

		/// <summary>Creates a new ApiRefreshTokenEntity.Subject field instance</summary>
		public static EntityField2 Subject { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.Subject);}}

		/// <summary>Creates a new ApiRefreshTokenEntity.TokenId field instance</summary>
		public static EntityField2 TokenId { get { return (EntityField2)EntityFieldFactory.Create(ApiRefreshTokenFieldIndex.TokenId);}}
	}
}
