using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsRankLookupEntity</summary>
	public class ApsRankLookupFields
	{
		/// <summary>Creates a new ApsRankLookupEntity.AliIdApsContributionCategory field instance</summary>
		public static EntityField2 AliIdApsContributionCategory
		{
			// This class has no Id column of its own, so any lookup runs on its other fields, most
			// likely RnkIdRank; nothing here makes that field unique.
			get { return (EntityField2)EntityFieldFactory.Create(ApsRankLookupFieldIndex.AliIdApsContributionCategory); }
		}
		/// <summary>Creates a new ApsRankLookupEntity.AliIdApsContributionGroup field instance</summary>
		public static EntityField2 AliIdApsContributionGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsRankLookupFieldIndex.AliIdApsContributionGroup); }
		}
		/// <summary>Creates a new ApsRankLookupEntity.RnkIdRank field instance</summary>
		public static EntityField2 RnkIdRank
		{
			// RnkIdRank is the rank key that lookups filter on.
			get { return (EntityField2)EntityFieldFactory.Create(ApsRankLookupFieldIndex.RnkIdRank); }
		}
		/// <summary>Creates a new ApsRankLookupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsRankLookupFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new ApsRankLookupEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			// UpdatedBy and UpdatedOn carry no prefix, unlike the audit columns in the other
			// classes, so code written for those will not find these by prefix.
			get { return (EntityField2)EntityFieldFactory.Create(ApsRankLookupFieldIndex.UpdatedBy); }
		}
		/// <summary>Creates a new ApsRankLookupEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsRankLookupFieldIndex.UpdatedOn); }
		}
	}
}
