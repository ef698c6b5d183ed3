/*
 * Keeps one IEntityRelation for each relation of PRLPeriodTranHeader. Each is read once from a
 * newly created PRLPeriodTranHeaderRelations and held in a static readonly field, so internal
 * syncing can reuse the same object instead of asking the relations class again. Because the class
 * declares a static constructor, all eleven fields are set, in the order written, the first time
 * any of them is touched.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodTranHeaderRelations
	{
		/// <summary>
		/// The next five fields come from properties whose names end in UsingPpcId. A separate
		/// relations object is created for every field and is dropped once its property has been
		/// read.
		/// </summary>
		internal static readonly IEntityRelation PrlPeriodAccumulatorEntityUsingPpcIdStatic = new PRLPeriodTranHeaderRelations().PrlPeriodAccumulatorEntityUsingPpcId;
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPpcIdStatic = new PRLPeriodTranHeaderRelations().PRLPeriodCrewAllowanceDetailEntityUsingPpcId;
		internal static readonly IEntityRelation PRLPeriodInputEntityUsingPpcIdStatic = new PRLPeriodTranHeaderRelations().PRLPeriodInputEntityUsingPpcId;
		internal static readonly IEntityRelation PrlPeriodTimeSheetEntityUsingPpcIdStatic = new PRLPeriodTranHeaderRelations().PrlPeriodTimeSheetEntityUsingPpcId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingPpcIdStatic = new PRLPeriodTranHeaderRelations().PRLPeriodTran2EntityUsingPpcId;
		/// <summary>
		/// The remaining fields each come from a property with a different key name. The objects
		/// are shared by reference, so changing one affects every later use of that field.
		/// </summary>
		internal static readonly IEntityRelation CrewContractDetailEntityUsingCcdIdStatic = new PRLPeriodTranHeaderRelations().CrewContractDetailEntityUsingCcdId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PRLPeriodTranHeaderRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new PRLPeriodTranHeaderRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PRLPeriodTranHeaderRelations().PRLAttributeLookupEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLPeriodEntityUsingPayIdStatic = new PRLPeriodTranHeaderRelations().PRLPeriodEntityUsingPayId;
		internal static readonly IEntityRelation PRLPeriodHeaderEntityUsingPphIdStatic = new PRLPeriodTranHeaderRelations().PRLPeriodHeaderEntityUsingPphId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodTranHeaderRelations()
		{
		}
	}
}
