using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaCrewList. </summary>
	public class JsaCrewListRelations
	{
		/// <summary>CTor</summary>
		public JsaCrewListRelations()
		{
		}

		/// <summary>Gets all relations of the JsaCrewListEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first entry is the only 1:n relation; all the others are m:1 lookups from this
			// crew list row to its parents.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaCrewHazardEntityUsingJclId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.JclId - JsaCrewHazard.JclId (1:n)</summary>
		public virtual IEntityRelation JsaCrewHazardEntityUsingJclId
		{
			get
			{
				// Here this entity is the PK side, so the flag is true and the navigator
				// "JsaCrewHazards" names the collection of hazard rows that share this JclId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaCrewHazards", true);
				// Same field pair as JsaCrewHazardRelations.JsaCrewListEntityUsingJclId, with PK
				// field first; both ends must change together if the key changes.
				relation.AddEntityFieldPair<EntityField2>(JsaCrewListFields.JclId, JsaCrewHazardFields.JclId);
				// The inheritance lookup flags are flipped compared with the m:1 getters because
				// the PK and FK sides are reversed.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.CrwId - CrewPersonalDetail.CrwId (m:1)</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// A crew list row can link to a person through CrwId, and also to a temp record
				// through CrwIdTp further below; both relations are defined and kept separate.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair<EntityField2>(CrewPersonalDetailFields.CrwId, JsaCrewListFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.RnkId - CrewRank.RnkId (m:1)</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair<EntityField2>(CrewRankFields.RnkId, JsaCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.SetId - CrewServiceDetail.SetId (m:1)</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// SetId ties the row to one service detail record; many crew list rows can share
				// it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair<EntityField2>(CrewServiceDetailFields.SetId, JsaCrewListFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.DepId - Department.DepId (m:1)</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair<EntityField2>(DepartmentFields.DepId, JsaCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.JjdId - JsaJobDetail.JjdId (m:1)</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaJobDetail", false);
				relation.AddEntityFieldPair<EntityField2>(JsaJobDetailFields.JjdId, JsaCrewListFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, representing the relation for the fields: JsaCrewList.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp (m:1)</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// The temp crew record has its own key field, CrwIdTp, which does not share CrwId
				// with the permanent record.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair<EntityField2>(CrewPersonalDetailsTempFields.CrwIdTp, JsaCrewListFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object to a subtype, returns null if it is unavailable</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so null is always returned.
			IEntityRelation result = null;
			
			switch(subTypeEntityName)
			{
				default:
					// No relations available
					break;
			}
			return result;
		}

		/// <summary> Gets the inheritance relation object to the parent type, returns null if it is unavailable.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaCrewListRelations
	{
		/// <summary>
		/// The empty static constructor makes field setup run lazily on first access to this class.
		/// </summary>
		static StaticJsaCrewListRelations()
		{
		}
		/// <summary>
		/// Built once and reused for syncing; these shared instances must not be changed after
		/// creation.
		/// </summary>
		internal static readonly IEntityRelation JsaCrewHazardEntityUsingJclIdStatic = new JsaCrewListRelations().JsaCrewHazardEntityUsingJclId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new JsaCrewListRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new JsaCrewListRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new JsaCrewListRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new JsaCrewListRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaCrewListRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new JsaCrewListRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
	}
}
