using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWHobReportDataReportStatus. </summary>
	public class CRWHobReportDataReportStatusRelations 
	{
		/// <summary>CTor</summary>
		public CRWHobReportDataReportStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CRWHobReportDataReportStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds a single relation, the back link to the report data rows.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWHobReportDataEntityUsingHdsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataReportStatusEntity and CRWHobReportDataEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWHobReportDataReportStatus.HdsId - CRWHobReportData.HdsId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataEntityUsingHdsId
		{
			get
			{
				// The navigator name "CRWHobReportDatas" is also used by the crew status and
				// report factories; each name belongs to its own entity, so they don't clash.
				var relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportDatas", true);
				// The report status primary key comes first; it is the reverse of
				// CRWHobReportDataReportStatusEntityUsingHdsId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataReportStatusFields.HdsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HdsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataReportStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", false);
				return relation;
			}
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is always returned.
			return null;
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWHobReportDataReportStatusRelations
	{
		/// <summary>
		/// Cached relation instance used by the framework's syncing logic.
		/// </summary>
		internal static readonly IEntityRelation CRWHobReportDataEntityUsingHdsIdStatic = new CRWHobReportDataReportStatusRelations().CRWHobReportDataEntityUsingHdsId;

		/// <summary>CTor</summary>
		static StaticCRWHobReportDataReportStatusRelations()
		{
		}
	}
}
