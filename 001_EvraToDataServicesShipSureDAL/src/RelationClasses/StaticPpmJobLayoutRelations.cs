/*
 * Caches the three PpmJobLayout relations as shared objects. Two are one-to-many links by PjlId to
 * the defect work order entities, and one is a many-to-one link by FormId to Form. Each is built
 * once, on first use of this class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Provides static, reusable <see cref="IEntityRelation"/> instances of the PpmJobLayout relations.</summary>
	internal static class StaticPpmJobLayoutRelations
	{
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingPjlIdStatic = new PpmJobLayoutRelations().DefectReportWorkOrderEntityUsingPjlId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingPjlIdStatic = new PpmJobLayoutRelations().DefectWorkOrderEntityUsingPjlId;
		internal static readonly IEntityRelation FormEntityUsingFormIdStatic = new PpmJobLayoutRelations().FormEntityUsingFormId;

		/// <summary>CTor</summary>
		static StaticPpmJobLayoutRelations()
		{
		}
	}
}
