using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManReportType. </summary>
	public class IncManReportTypeRelations
	{
		/// <summary>CTor</summary>
		public IncManReportTypeRelations()
		{
		}

		/// <summary>Gets all relations of the IncManReportTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first three entries are 1:n collections and the last is 1:1; each must also be
			// listed in the static class below so shared copies exist for all of them.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewSafetyMomentEntityUsingReportTypeId);
			relations.Add(this.IncManReportTypeStatusExclusionEntityUsingImdId);
			relations.Add(this.IncManStatAnalEntityUsingImdId);
			relations.Add(this.IncManReportEntityUsingImdId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between IncManReportTypeEntity and CrewSafetyMomentEntity over the 1:n relation they have, using the relation between the fields:
		/// IncManReportType.ImdId - CrewSafetyMoment.ReportTypeId
		/// </summary>
		public virtual IEntityRelation CrewSafetyMomentEntityUsingReportTypeId
		{
			get
			{
				// True marks the report type as the primary key side, and "CrewSafetyMoments"
				// names the collection property on the type that holds its moments.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewSafetyMoments", true);
				// The moment links through ReportTypeId rather than a field named ImdId, so the
				// field names on each side need not match.
				relation.AddEntityFieldPair(IncManReportTypeFields.ImdId, CrewSafetyMomentFields.ReportTypeId);

				// Here the primary key side gets true and the foreign key side false, the reverse
				// of the m:1 relations in the other files.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSafetyMomentEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportTypeEntity and IncManReportTypeStatusExclusionEntity over the 1:n relation they have, using the relation between the fields:
		/// IncManReportType.ImdId - IncManReportTypeStatusExclusion.ImdId
		/// </summary>
		public virtual IEntityRelation IncManReportTypeStatusExclusionEntityUsingImdId
		{
			get
			{
				// Same key field ImdId on both sides; the exclusion table holds many rows per
				// report type.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "IncManReportTypeStatusExclusions", true);
				relation.AddEntityFieldPair(IncManReportTypeFields.ImdId, IncManReportTypeStatusExclusionFields.ImdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeStatusExclusionEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportTypeEntity and IncManStatAnalEntity over the 1:n relation they have, using the relation between the fields:
		/// IncManReportType.ImdId - IncManStatAnal.ImdId
		/// </summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingImdId
		{
			get
			{
				// Another 1:n collection from the report type, again keyed on ImdId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "IncManStatAnals", true);
				relation.AddEntityFieldPair(IncManReportTypeFields.ImdId, IncManStatAnalFields.ImdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportTypeEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManReportType.ImdId - IncManReport.ImdId
		/// </summary>
		public virtual IEntityRelation IncManReportEntityUsingImdId
		{
			get
			{
				// Declared 1:1 even though the report only holds ImdId as a foreign key; with this
				// relation type the type exposes a single "IncManReport" rather than a collection,
				// so changing it alters the generated property shape.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManReport", true);
				// Report type ImdId is the primary key side and report ImdId the foreign key side.
				relation.AddEntityFieldPair(IncManReportTypeFields.ImdId, IncManReportFields.ImdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, for fetching derived entities using the relation. Relation is intially set towards the subtype specified with subTypeEntityName. Returns null if subTypeEntityName is null, empty or invalid.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this is null for every argument.
			return null;
		}
			
		/// <summary>Returns a new IEntityRelation object, for fetching super entities using the relation. Returns null if the entity doesn't have a super type relation.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManReportTypeRelations
	{
		/// <summary>
		/// These four shared copies mirror the four relations returned by GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CrewSafetyMomentEntityUsingReportTypeIdStatic = new IncManReportTypeRelations().CrewSafetyMomentEntityUsingReportTypeId;
		internal static readonly IEntityRelation IncManReportTypeStatusExclusionEntityUsingImdIdStatic = new IncManReportTypeRelations().IncManReportTypeStatusExclusionEntityUsingImdId;
		internal static readonly IEntityRelation IncManStatAnalEntityUsingImdIdStatic = new IncManReportTypeRelations().IncManStatAnalEntityUsingImdId;
		internal static readonly IEntityRelation IncManReportEntityUsingImdIdStatic = new IncManReportTypeRelations().IncManReportEntityUsingImdId;

		/// <summary>CTor</summary>
		static StaticIncManReportTypeRelations()
		{
		}
	}
}
