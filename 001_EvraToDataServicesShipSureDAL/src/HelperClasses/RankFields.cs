using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// <summary>
	/// Field Creation Class for entity RankEntity. For greater ease in quering, sorting and grouping, and also for higher re-use of code between projects,
	/// you can use the static properties on this class instead of referring to the fields of the entity directly. 
	/// </summary>
	public class RankFields
	{
		/// <summary> RnkId: </summary>
		public static EntityField2 RnkId
		{
			// Each get makes a new RankEntity field, so setting an alias or aggregate on it does
			// not carry over to other uses.
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkId);}
		}
		
		/// <summary> RnkSeq: </summary>
		public static EntityField2 RnkSeq
		{
			// RnkSeq is a column of its own; ordering ranks by it needs an explicit sort clause,
			// since nothing here sets an order.
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkSeq);}
		}
		
		/// <summary> RnkDesc: </summary>
		public static EntityField2 RnkDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkDesc);}
		}
		
		/// <summary> RnkSubGroup: </summary>
		public static EntityField2 RnkSubGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkSubGroup);}
		}
		
		/// <summary> RnkActive: </summary>
		public static EntityField2 RnkActive
		{
			// RnkActive must be filtered explicitly, because these fields add no condition of
			// their own to a query.
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkActive);}
		}
		
		/// <summary> RnkGroup: </summary>
		public static EntityField2 RnkGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkGroup);}
		}
		
		/// <summary> RnkUpdatedOn: </summary>
		public static EntityField2 RnkUpdatedOn
		{
			// RnkUpdatedOn and RnkUpdatedBy are exposed for queries only; nothing here writes
			// them.
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkUpdatedOn);}
		}
		
		/// <summary> RnkUpdatedBy: </summary>
		public static EntityField2 RnkUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RankFieldIndex.RnkUpdatedBy);}
		}
		
	}
}
