using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwHobReport. </summary>
	public class CrwHobReportRelations 
	{
		/// <summary>CTor</summary>
		public CrwHobReportRelations()
		{
		}

		/// <summary>Gets all relations of the CrwHobReportEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The four 1:n collections are added first, then the four m:1 references; the list is
			// rebuilt on each call.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewHobreportVesCrewSummaryEntityUsingHrpId);
			toReturn.Add(this.CRWHobReportCrewNatSummaryEntityUsingHrpId);
			toReturn.Add(this.CRWHobReportCrewSummaryEntityUsingHrpId);
			toReturn.Add(this.CRWHobReportDataEntityUsingHrpId);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.CRWHobReportStatusEntityUsingHrsId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and CrewHobreportVesCrewSummaryEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwHobReport.HrpId - CrewHobreportVesCrewSummary.HrpId
		/// </summary>
		public virtual IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHrpId
		{
			get
			{
				// The navigator name is spelled "CrwhobReportVesCrewSummaries", with casing that
				// differs from the entity name; it has to match the entity's collection property.
				var relation = new EntityRelation(RelationType.OneToMany, "CrwhobReportVesCrewSummaries", true);
				// All four child collections join on HrpId, the report's primary key, matched
				// against the HrpId foreign key in each child.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHobreportVesCrewSummaryFields.HrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and CRWHobReportCrewNatSummaryEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwHobReport.HrpId - CRWHobReportCrewNatSummary.HrpId
		/// </summary>
		public virtual IEntityRelation CRWHobReportCrewNatSummaryEntityUsingHrpId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportCrewNatSummaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportCrewNatSummaryFields.HrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportCrewNatSummaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and CRWHobReportCrewSummaryEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwHobReport.HrpId - CRWHobReportCrewSummary.HrpId
		/// </summary>
		public virtual IEntityRelation CRWHobReportCrewSummaryEntityUsingHrpId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportCrewSummaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportCrewSummaryFields.HrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportCrewSummaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and CRWHobReportDataEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwHobReport.HrpId - CRWHobReportData.HrpId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataEntityUsingHrpId
		{
			get
			{
				// This is the inverse of CrwHobReportEntityUsingHrpId in
				// CRWHobReportDataRelations; the field order and flags are mirrored.
				var relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportDatas", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrwHobReport.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// The report is the FK side holding CplId; false means this side does not own the
				// primary key.
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.CplId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and CRWHobReportStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWHobReportStatus.HrsId - CrwHobReport.HrsId
		/// </summary>
		public virtual IEntityRelation CRWHobReportStatusEntityUsingHrsId
		{
			get
			{
				// The navigator name is truncated to "CRWHobReportStatu" and has to stay as the
				// entity declares it.
				var relation = new EntityRelation(RelationType.ManyToOne, "CRWHobReportStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportStatusFields.HrsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - CrwHobReport.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// UsrId on the report is used as the foreign key in two relations: to UserDetail
				// here and to VesselUser below.
				var relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwHobReportEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselUser.UsrId - CrwHobReport.UsrId
		/// </summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				// This relation shares the CrwHobReport.UsrId column with
				// UserDetailEntityUsingUsrId, so changing that field affects both links.
				var relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", true);
				return relation;
			}
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Stubs: no inheritance hierarchy, so null is returned.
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
}
