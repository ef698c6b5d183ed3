/*
 * Exposes the single Result field of the SaveCbaCostElementMappingResult typed result as an
 * LLBLGen EntityField2, so callers can refer to that field in queries.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SaveCbaCostElementMappingResult</summary>
	public class SaveCbaCostElementMappingResultFields
	{
		/// <summary>Creates a new SaveCbaCostElementMappingResult.Result field instance</summary>
		public static EntityField2 Result
		{
			// Each read asks the factory to build a field object from its index rather than
			// returning a stored one.
			get { return (EntityField2)EntityFieldFactory.Create(SaveCbaCostElementMappingResultFieldIndex.Result);}
		}
	}
}
