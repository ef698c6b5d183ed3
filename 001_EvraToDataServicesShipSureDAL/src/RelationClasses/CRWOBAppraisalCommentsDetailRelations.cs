using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAppraisalCommentsDetail. </summary>
	public class CRWOBAppraisalCommentsDetailRelations
	{
		/// <summary>CTor</summary>
		public CRWOBAppraisalCommentsDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBAppraisalCommentsDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The five relations are listed in the same order as the property declarations; all
			// are many-to-one, so this entity is always the foreign key side.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewAppraisalCommentEntityUsingActId);
			toReturn.Add(this.CRWOBAppraisalEntityUsingCahId);
			// CrwIdTp links to the temporary personal details record, apart from the CrwId link to
			// the permanent one, so a row can refer to either crew record through its own field.
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalCommentsDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalCommentsDetail.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Every relation in this factory passes false as the weakness flag and names the
				// navigator after the target entity, since no target appears twice here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The target's key field comes first and this entity's field second, in the same
				// primary-then-foreign order used throughout these factories.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalCommentsDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalCommentsDetail.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalCommentsDetailEntity and CrewAppraisalCommentEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalCommentsDetail.ActId - CrewAppraisalComment.ActId
		/// </summary>
		public virtual IEntityRelation CrewAppraisalCommentEntityUsingActId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalComment", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalCommentFields.ActId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.ActId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalCommentsDetailEntity and CRWOBAppraisalEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalCommentsDetail.CahId - CRWOBAppraisal.CahId
		/// </summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingCahId
		{
			get
			{
				// The same CahId relation to the appraisal also appears in the appraisal item
				// factory, with that entity as the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAppraisal", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CahId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.CahId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalCommentsDetailEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalCommentsDetail.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// The temporary details entity is keyed on CrwIdTp rather than CrwId, so the join
				// pairs CrwIdTp on both sides.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code

		/// <summary>Returns the IEntityRelation object for the relation which specificed entity is the sub type in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The requested sub type relation or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so any sub type name gives null.
			return null; // no subtype relations in this factory
		}

		/// <summary>Returns the IEntityRelation object for the relation to the super type of this factory</summary>
		/// <returns>The requested supertype relation of the entity relation factory of this class or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null; // no supertype relations in this factory
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAppraisalCommentsDetailRelations
	{
		/// <summary>
		/// Building these once at type initialisation means any exception from the field helpers or
		/// the inheritance provider surfaces when the static class is first touched.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CRWOBAppraisalCommentsDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CRWOBAppraisalCommentsDetailRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewAppraisalCommentEntityUsingActIdStatic = new CRWOBAppraisalCommentsDetailRelations().CrewAppraisalCommentEntityUsingActId;
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingCahIdStatic = new CRWOBAppraisalCommentsDetailRelations().CRWOBAppraisalEntityUsingCahId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new CRWOBAppraisalCommentsDetailRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
	}
}
