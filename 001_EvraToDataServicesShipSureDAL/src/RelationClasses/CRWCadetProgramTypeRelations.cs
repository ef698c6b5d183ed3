using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWCadetProgramType. </summary>
	public partial class CRWCadetProgramTypeRelations
	{
		/// <summary>CTor</summary>
		public CRWCadetProgramTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CRWCadetProgramTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Only one relation is listed: the type is the parent, with many detail rows under it.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CRWCadetProgramDetailEntityUsingCcpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a 1:n relation. The referencing entities are the related entities in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CRWCadetProgramDetailEntityUsingCcpId
		{
			get
			{
				// "CRWCadetProgramDetails" names the collection field on the type entity. The true
				// flag marks this entity as the primary key side, the opposite of the many-to-one
				// relation defined on the detail.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "CRWCadetProgramDetails", true);
				toReturn.AddEntityFieldPair(CRWCadetProgramTypeFields.CcpId, CRWCadetProgramDetailFields.CcpId);
				// The flags are the reverse of those on the detail's relation: true here marks the
				// type as the primary key side, false on the next line marks the detail side.
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCadetProgramTypeEntity", true);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCadetProgramDetailEntity", false);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation member
        /// <summary>Returns the EntityRelation object for the specified relations. It will attempt to determine the direction.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no inheritance hierarchy is defined here.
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
	internal static class StaticCRWCadetProgramTypeRelations
	{
		/// <summary>
		/// Built once on first use of the class and shared after that, unlike the getter, which
		/// builds a new relation on every call.
		/// </summary>
		internal static readonly IEntityRelation CRWCadetProgramDetailEntityUsingCcpIdStatic = new CRWCadetProgramTypeRelations().CRWCadetProgramDetailEntityUsingCcpId;

		/// <summary>CTor</summary>
		static StaticCRWCadetProgramTypeRelations()
		{
		}
	}
}
