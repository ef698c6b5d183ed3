using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWCadetProgramDetail. </summary>
	public partial class CRWCadetProgramDetailRelations
	{
		/// <summary>CTor</summary>
		public CRWCadetProgramDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CRWCadetProgramDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list is built on every call and holds two links: to the crew member and to the
			// programme type.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CRWCadetProgramTypeEntityUsingCcpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// "CrewPersonalDetail" names the field on the detail entity that holds the crew
				// member. The false flag marks the detail side as not holding the primary key.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrwId on CrewPersonalDetail is the primary key and CrwId on the detail is the
				// foreign key. The order of the two arguments sets the direction of the join.
				toReturn.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CRWCadetProgramDetailFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCadetProgramDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CRWCadetProgramTypeEntityUsingCcpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CRWCadetProgramType", false);
				// This pairing is the same one used by CRWCadetProgramTypeRelations, seen from the
				// other end. If the key fields change, both places must change together.
				toReturn.AddEntityFieldPair(CRWCadetProgramTypeFields.CcpId, CRWCadetProgramDetailFields.CcpId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCadetProgramTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCadetProgramDetailEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation member
        /// <summary>Returns the EntityRelation object for the specified relations. It will attempt to determine the direction.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

        /// <summary>Returns the EntityRelation object for the super type relation, if there is one defined. </summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWCadetProgramDetailRelations
	{
		/// <summary>
		/// Each static field is built once, from its own new relations instance, and shared from
		/// then on.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CRWCadetProgramDetailRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CRWCadetProgramTypeEntityUsingCcpIdStatic = new CRWCadetProgramDetailRelations().CRWCadetProgramTypeEntityUsingCcpId;

		/// <summary>CTor</summary>
		static StaticCRWCadetProgramDetailRelations()
		{
		}
	}
}
