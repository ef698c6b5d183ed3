using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccountAuditEventTypeRelations
	{
		/// <summary>
		/// A single shared instance of the event type to audit log relation, set when the class is
		/// first loaded.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccCompanyAuditLogEntityUsingAatIdStatic = new AccountAuditEventTypeRelations().AccCompanyAuditLogEntityUsingAatId;

		/// <summary>CTor</summary>
		static StaticAccountAuditEventTypeRelations()
		{
		}
	}
}
