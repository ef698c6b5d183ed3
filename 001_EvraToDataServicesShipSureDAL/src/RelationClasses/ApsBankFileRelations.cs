using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsBankFile. </summary>
	public partial class ApsBankFileRelations
	{
		/// <summary>CTor</summary>
		public ApsBankFileRelations()
		{
		}

		/// <summary>Gets all relations of the ApsBankFileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// ApsBankFile is the PK side of the first two relations and the FK side of the last
			// two.
			var relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ApsCrewAllotmentEntityUsingAbfIdBankFile);
			relations.Add(this.ApsFailedBankTxEntityUsingAbfIdBankFile);
			relations.Add(this.ApsExportFileTemplateEntityUsingAbtId);
			relations.Add(this.ApsVesselGroupEntityUsingAvgIdVesselGroup);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsBankFileEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsBankFile.AbfId - ApsCrewAllotment.AbfIdBankFile
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAbfIdBankFile
		{
			get
			{
				// Crew allotments refer to a bank file through AbfIdBankFile, which matches
				// ApsBankFile.AbfId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments", true);
				relation.AddEntityFieldPair(ApsBankFileFields.AbfId, ApsCrewAllotmentFields.AbfIdBankFile);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsBankFileEntity and ApsFailedBankTxEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsBankFile.AbfId - ApsFailedBankTx.AbfIdBankFile
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFailedBankTxEntityUsingAbfIdBankFile
		{
			get
			{
				// The collection name "ApsFailedBankTxes" is also used in ApsAdjustmentRelations,
				// but it belongs to a different owning entity there.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsFailedBankTxes", true);
				relation.AddEntityFieldPair(ApsBankFileFields.AbfId, ApsFailedBankTxFields.AbfIdBankFile);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFailedBankTxEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsBankFileEntity and ApsExportFileTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsBankFile.AbtId - ApsExportFileTemplate.AbtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAbtId
		{
			get
			{
				// The bank file holds AbtId as a foreign key to its template, so the flags are
				// false for the template and true for the file.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsExportFileTemplate", false);
				relation.AddEntityFieldPair(ApsExportFileTemplateFields.AbtId, ApsBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsBankFileEntity and ApsVesselGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsBankFile.AvgIdVesselGroup - ApsVesselGroup.AvgId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselGroupEntityUsingAvgIdVesselGroup
		{
			get
			{
				// The vessel group is on the PK side, and the bank file refers to it through
				// AvgIdVesselGroup.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsVesselGroup", false);
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsBankFileFields.AvgIdVesselGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the relation to the given sub-type of this entity ApsBankFileEntity in a hierarchy.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is at the end edge of the path of the subtypes which will be prefetched.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no subtype hierarchy.
			return null;
		}

		/// <summary>Returns the relation to the super-type of this entity ApsBankFileEntity in the hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsBankFileRelations
	{
		/// <summary>
		/// The four shared instances match the four relations. They are built once and reused for
		/// syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAbfIdBankFileStatic = new ApsBankFileRelations().ApsCrewAllotmentEntityUsingAbfIdBankFile;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFailedBankTxEntityUsingAbfIdBankFileStatic = new ApsBankFileRelations().ApsFailedBankTxEntityUsingAbfIdBankFile;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAbtIdStatic = new ApsBankFileRelations().ApsExportFileTemplateEntityUsingAbtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselGroupEntityUsingAvgIdVesselGroupStatic = new ApsBankFileRelations().ApsVesselGroupEntityUsingAvgIdVesselGroup;

		/// <summary>CTor</summary>
		static StaticApsBankFileRelations()
		{
		}
	}
}
