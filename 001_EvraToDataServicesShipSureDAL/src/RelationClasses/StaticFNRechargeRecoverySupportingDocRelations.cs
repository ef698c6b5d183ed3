using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FNRechargeRecoverySupportingDocEntity</summary>
	internal static class StaticFNRechargeRecoverySupportingDocRelations
	{
		/// <summary>
		/// The empty static constructor keeps the type from being marked beforefieldinit, so the
		/// field below is initialized on first access to this class rather than at a moment the
		/// runtime picks.
		/// </summary>
		static StaticFNRechargeRecoverySupportingDocRelations()
		{
		}

		/// <summary>
		/// One shared relation built once from a throwaway factory instance; callers get the same
		/// object each time, unlike the property, which builds a new one per read.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingRsdInvIdStatic = new FNRechargeRecoverySupportingDocRelations().InvoiceHeaderTemporaryEntityUsingRsdInvId;
	}
}
