// This is generated code.
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GenerateFixedAssetLineItemIdsResultEntity</summary>
	public class GenerateFixedAssetLineItemIdsResultFields
	{
		/// <summary>Creates a new GenerateFixedAssetLineItemIdsResultEntity.AssetLineItemId field instance</summary>
		public static EntityField2 AssetLineItemId { get { return (EntityField2)EntityFieldFactory.Create(GenerateFixedAssetLineItemIdsResultFieldIndex.AssetLineItemId);}}
	}
}
