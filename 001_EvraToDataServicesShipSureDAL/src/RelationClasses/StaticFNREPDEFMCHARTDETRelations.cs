using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FNREPDEFMCHARTDETEntity</summary>
	internal static class StaticFNREPDEFMCHARTDETRelations
	{
		/// <summary>
		/// The empty static constructor delays initialization of the field below until this class
		/// is first touched.
		/// </summary>
		static StaticFNREPDEFMCHARTDETRelations()
		{
		}

		/// <summary>
		/// A single cached relation from detail to chart header, built once from a new factory
		/// instance.
		/// </summary>
		internal static readonly IEntityRelation FNREPDEFMCHARTHDREntityUsingRmhIdStatic = new FNREPDEFMCHARTDETRelations().FNREPDEFMCHARTHDREntityUsingRmhId;
	}
}
