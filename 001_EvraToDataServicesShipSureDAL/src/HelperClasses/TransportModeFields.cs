using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TransportModeEntity</summary>
	public class TransportModeFields
	{
		/// <summary>Creates a new TransportModeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TransportModeFieldIndex.Rowguid);
		/// <summary>Creates a new TransportModeEntity.TmdDeleted field instance</summary>
		public static EntityField2 TmdDeleted => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TransportModeFieldIndex.TmdDeleted);
		/// <summary>Creates a new TransportModeEntity.TmdDescription field instance</summary>
		public static EntityField2 TmdDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TransportModeFieldIndex.TmdDescription);
		/// <summary>Creates a new TransportModeEntity.TmdId field instance</summary>
		public static EntityField2 TmdId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TransportModeFieldIndex.TmdId);
	}
}
