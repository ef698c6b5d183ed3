using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcRptFnFrdetVesExtraordItemsResultEntity</summary>
	public class ProcRptFnFrdetVesExtraordItemsResultFields
	{
		/// <summary>Creates a new ProcRptFnFrdetVesExtraordItemsResultEntity.VeiDescription field instance</summary>
		public static EntityField2 VeiDescription
		{
			// Only two columns exist in this result; each accessor makes a fresh field on every
			// call, so query-specific settings stay local.
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFrdetVesExtraordItemsResultFieldIndex.VeiDescription); }
		}
		/// <summary>Creates a new ProcRptFnFrdetVesExtraordItemsResultEntity.VeiAmount field instance</summary>
		public static EntityField2 VeiAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFrdetVesExtraordItemsResultFieldIndex.VeiAmount); }
		}

	}
}
