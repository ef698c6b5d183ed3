/*
 * Holds shared instances of the four relations that DeliveryAddressRelations builds, created once
 * on first use of the class rather than on every getter call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDeliveryAddressRelations
	{
		/// <summary>
		/// These two are the 1:n relations keyed on DeaId, mapped as "EntOrderDeliveries" and
		/// "OrderDeliveries". The two after them are the m:1 relations to Company and Country.
		/// </summary>
		internal static readonly IEntityRelation EntOrderDeliveryEntityUsingDeaIdStatic = new DeliveryAddressRelations().EntOrderDeliveryEntityUsingDeaId;
		internal static readonly IEntityRelation OrderDeliveryEntityUsingDeaIdStatic = new DeliveryAddressRelations().OrderDeliveryEntityUsingDeaId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new DeliveryAddressRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new DeliveryAddressRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticDeliveryAddressRelations() { }
	}
}
