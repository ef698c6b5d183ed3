using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWHobReportData. </summary>
	public class CRWHobReportDataRelations 
	{
		/// <summary>CTor</summary>
		public CRWHobReportDataRelations()
		{
		}

		/// <summary>Gets all relations of the CRWHobReportDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here follows the property declarations: the 1:n relation first, then the
			// five m:1 relations.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CRWHobReportDataCommentEntityUsingHrdId);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CrewServiceStatusEntityUsingCssId);
			toReturn.Add(this.CrwHobReportEntityUsingHrpId);
			toReturn.Add(this.CRWHobReportDataCrewStatusEntityUsingHcsId);
			toReturn.Add(this.CRWHobReportDataReportStatusEntityUsingHdsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataEntity and CRWHobReportDataCommentEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWHobReportData.HrdId - CRWHobReportDataComment.HrdId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataCommentEntityUsingHrdId
		{
			get
			{
				// The report data row owns the comments: HrdId is the primary key on this side and
				// the foreign key on the comment side.
				var relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportDataComments", true);
				// This pair has to match the pair in CRWHobReportDataCommentRelations, with the
				// same field order, so that the two directions join on the same columns.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCommentFields.HrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRankCategory.CcaId - CRWHobReportData.CcaId
		/// </summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				// The singular navigator name points to a single rank category; false marks this
				// side as holding the foreign key CcaId.
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewRankCategory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.CcaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataEntity and CrewServiceStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceStatus.CssId - CRWHobReportData.CssId
		/// </summary>
		public virtual IEntityRelation CrewServiceStatusEntityUsingCssId
		{
			get
			{
				// The navigator name is truncated to "CrewServiceStatu"; it has to match the
				// property name on the entity exactly, so don't correct its spelling here alone.
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceStatu", false);
				// The service status primary key CssId comes first and the report data foreign key
				// CssId second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceStatusFields.CssId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.CssId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataEntity and CrwHobReportEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwHobReport.HrpId - CRWHobReportData.HrpId
		/// </summary>
		public virtual IEntityRelation CrwHobReportEntityUsingHrpId
		{
			get
			{
				// Links each report data row to its parent report through HrpId; it mirrors the
				// 1:n relation in CrwHobReportRelations.
				var relation = new EntityRelation(RelationType.ManyToOne, "CrwHobReport", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataEntity and CRWHobReportDataCrewStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWHobReportDataCrewStatus.HcsId - CRWHobReportData.HcsId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataCrewStatusEntityUsingHcsId
		{
			get
			{
				// The name "CRWHobReportDataCrewStatu" drops the final s in the same way; keep it
				// consistent with the entity navigator.
				var relation = new EntityRelation(RelationType.ManyToOne, "CRWHobReportDataCrewStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCrewStatusFields.HcsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HcsId);
				// False for the PK side and true for the FK side here; the 1:n counterpart in
				// CRWHobReportDataCrewStatusRelations sets them the other way round.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataCrewStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataEntity and CRWHobReportDataReportStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWHobReportDataReportStatus.HdsId - CRWHobReportData.HdsId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataReportStatusEntityUsingHdsId
		{
			get
			{
				// Another truncated navigator name that has to stay identical to the entity
				// property.
				var relation = new EntityRelation(RelationType.ManyToOne, "CRWHobReportDataReportStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataReportStatusFields.HdsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HdsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataReportStatusEntity", false);
				// The report data entity is the FK side, since it holds HdsId, which references
				// the report status.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", true);
				return relation;
			}
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Stubs: this entity has neither a supertype nor any subtypes, so both methods return
			// null.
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
	internal static class StaticCRWHobReportDataRelations
	{
		/// <summary>
		/// One static instance per relation, each created from a new factory, and reused for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation CRWHobReportDataCommentEntityUsingHrdIdStatic = new CRWHobReportDataRelations().CRWHobReportDataCommentEntityUsingHrdId;
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new CRWHobReportDataRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly IEntityRelation CrewServiceStatusEntityUsingCssIdStatic = new CRWHobReportDataRelations().CrewServiceStatusEntityUsingCssId;
		internal static readonly IEntityRelation CrwHobReportEntityUsingHrpIdStatic = new CRWHobReportDataRelations().CrwHobReportEntityUsingHrpId;
		internal static readonly IEntityRelation CRWHobReportDataCrewStatusEntityUsingHcsIdStatic = new CRWHobReportDataRelations().CRWHobReportDataCrewStatusEntityUsingHcsId;
		internal static readonly IEntityRelation CRWHobReportDataReportStatusEntityUsingHdsIdStatic = new CRWHobReportDataRelations().CRWHobReportDataReportStatusEntityUsingHdsId;

		/// <summary>CTor</summary>
		static StaticCRWHobReportDataRelations()
		{
		}
	}
}
