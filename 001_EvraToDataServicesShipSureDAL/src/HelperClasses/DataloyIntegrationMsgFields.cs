///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DataloyIntegrationMsgEntity</summary>
	public class DataloyIntegrationMsgFields
	{
		/// <summary>Creates a new DataloyIntegrationMsgEntity.Deleted field instance</summary>
		public static EntityField2 Deleted { get { return (EntityField2)EntityFieldFactory.Create(DataloyIntegrationMsgFieldIndex.Deleted);}}
		/// <summary>Creates a new DataloyIntegrationMsgEntity.Msg field instance</summary>
		public static EntityField2 Msg { get { return (EntityField2)EntityFieldFactory.Create(DataloyIntegrationMsgFieldIndex.Msg);}}
		/// <summary>Creates a new DataloyIntegrationMsgEntity.MsgId field instance</summary>
		public static EntityField2 MsgId { get { return (EntityField2)EntityFieldFactory.Create(DataloyIntegrationMsgFieldIndex.MsgId);}}

	}
}
