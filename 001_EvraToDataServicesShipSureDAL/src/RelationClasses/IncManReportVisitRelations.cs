using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManReportVisit. </summary>
	public class IncManReportVisitRelations
	{
		/// <summary>CTor</summary>
		public IncManReportVisitRelations()
		{
		}

		/// <summary>Gets all relations of the IncManReportVisitEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The visit has a single parent, the report, so this list always holds one entry.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.IncManReportEntityUsingImrId);
			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManReportVisitEntity and IncManReportEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManReportVisit.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// Many visits belong to one report; "IncManReport" names the navigator on the
				// visit that points at it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IncManReport", false);
				// Report ImrId is the key side and visit ImrId the foreign key side; the reverse
				// order would join the report key to the wrong table.
				relation.AddEntityFieldPair(IncManReportFields.ImrId, IncManReportVisitFields.ImrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportVisitEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, for fetching derived entities using the relation. Relation is intially set towards the subtype specified with subTypeEntityName. Returns null if subTypeEntityName is null, empty or invalid.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this returns null for any name.
			return null;
		}
			
		/// <summary>Returns a new IEntityRelation object, for fetching super entities using the relation. Returns null if the entity doesn't have a super type relation.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManReportVisitRelations
	{
		/// <summary>
		/// This shared copy is built once on first use and then reused for syncing the visit with
		/// its report.
		/// </summary>
		internal static readonly IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManReportVisitRelations().IncManReportEntityUsingImrId;

		/// <summary>CTor</summary>
		static StaticIncManReportVisitRelations() 
		{
		}
	}
}
