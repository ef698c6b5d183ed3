using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WebUserIdEntity</summary>
	public class WebUserIdFields
	{
		/// <summary>Creates a new WebUserIdEntity.PortEnabled field instance</summary>
		public static EntityField2 PortEnabled => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.PortEnabled);
		/// <summary>Creates a new WebUserIdEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.Rowguid);
		/// <summary>Creates a new WebUserIdEntity.UseCatering field instance</summary>
		public static EntityField2 UseCatering => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UseCatering);
		/// <summary>Creates a new WebUserIdEntity.UseConfirm field instance</summary>
		public static EntityField2 UseConfirm => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UseConfirm);
		/// <summary>Creates a new WebUserIdEntity.UseFreight field instance</summary>
		public static EntityField2 UseFreight => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UseFreight);
		/// <summary>Creates a new WebUserIdEntity.UseInvoice field instance</summary>
		public static EntityField2 UseInvoice => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UseInvoice);
		/// <summary>Creates a new WebUserIdEntity.UseQuotes field instance</summary>
		public static EntityField2 UseQuotes => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UseQuotes);
		/// <summary>Creates a new WebUserIdEntity.UsrDeleted field instance</summary>
		public static EntityField2 UsrDeleted => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrDeleted);
		/// <summary>Creates a new WebUserIdEntity.UsrDisplayName field instance</summary>
		public static EntityField2 UsrDisplayName => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrDisplayName);
		/// <summary>Creates a new WebUserIdEntity.UsrEmail field instance</summary>
		public static EntityField2 UsrEmail => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrEmail);
		/// <summary>Creates a new WebUserIdEntity.UsrId field instance</summary>
		public static EntityField2 UsrId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrId);
		/// <summary>Creates a new WebUserIdEntity.UsrLoggedOn field instance</summary>
		public static EntityField2 UsrLoggedOn => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrLoggedOn);
		/// <summary>Creates a new WebUserIdEntity.UsrLoginid field instance</summary>
		public static EntityField2 UsrLoginid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrLoginid);
		/// <summary>Creates a new WebUserIdEntity.UsrOffice field instance</summary>
		public static EntityField2 UsrOffice => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrOffice);
		/// <summary>Creates a new WebUserIdEntity.UsrPassword field instance</summary>
		public static EntityField2 UsrPassword => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrPassword);
		/// <summary>Creates a new WebUserIdEntity.UsrProfType field instance</summary>
		public static EntityField2 UsrProfType => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrProfType);
		/// <summary>Creates a new WebUserIdEntity.UsrUpdatedBy field instance</summary>
		public static EntityField2 UsrUpdatedBy => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrUpdatedBy);
		/// <summary>Creates a new WebUserIdEntity.UsrUpdatedOn field instance</summary>
		public static EntityField2 UsrUpdatedOn => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WebUserIdFieldIndex.UsrUpdatedOn);
	}
}
