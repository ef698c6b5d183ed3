using System.Collections.Generic;

using System.Data.SqlTypes;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaTaskBreakDown. </summary>
	public class JsaTaskBreakDownRelations
	{
		/// <summary>CTor</summary>
		public JsaTaskBreakDownRelations()
		{
		}

		/// <summary>Gets all relations of the JsaTaskBreakDownEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are m:1, so a task breakdown row points to at most one crew
			// member, rank, job and temp crew record.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between JsaTaskBreakDownEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - JsaTaskBreakDown.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The false flag marks that this entity holds the foreign key; CrwId on the task
				// breakdown refers to CrewPersonalDetail.CrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, JsaTaskBreakDownFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaTaskBreakDownEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - JsaTaskBreakDown.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// RnkId on the task breakdown refers to CrewRank.RnkId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, JsaTaskBreakDownFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaTaskBreakDownEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: JsaJobDetail.JjdId - JsaTaskBreakDown.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// This is the reverse of the job detail's 1:n relation over JjdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaTaskBreakDownFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaTaskBreakDownEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - JsaTaskBreakDown.CrwIdTp</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// This uses CrwIdTp, a separate column from CrwId, so a row can link to a regular
				// crew record, a temp crew record, or both.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// The temp entity's key comes first as the PK side; reversing the pair would break
				// the join.
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, JsaTaskBreakDownFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", true);
				return relation;
			}
		}



		/// <summary>Gets the type of the subType of the JsaTaskBreakDownEntity by the subType name passed when the subType is a TargetPerEntityType subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The type of subType indicated by the passed in name, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is ignored and null is always returned, since no subtypes are declared.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object denoting the SuperType relation for the JsaTaskBreakDownEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaTaskBreakDownRelations
	{
		/// <summary>
		/// Each field is built once through a throwaway instance and then shared.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new JsaTaskBreakDownRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new JsaTaskBreakDownRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaTaskBreakDownRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new JsaTaskBreakDownRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticJsaTaskBreakDownRelations()
		{
		}
	}
}
