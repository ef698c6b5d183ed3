using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWCovidVaccine. </summary>
	public partial class CRWCovidVaccineRelations
	{
		/// <summary>CTor</summary>
		public CRWCovidVaccineRelations()
		{
		}

		/// <summary>Gets all relations of the CRWCovidVaccineEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This entity has three parent links. One of them is one-to-one and two are
			// many-to-one.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CrewArchiveDocumentEntityUsingArchiveCrdId);
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a 1:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewArchiveDocumentEntityUsingArchiveCrdId
		{
			get
			{
				// This is one-to-one, not many-to-one, so at most one vaccine row can point to a
				// given archived document.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "CrewArchiveDocument", false);
				// ArchiveCrdId is matched against CrdId on CrewArchiveDocument. The foreign key
				// field name differs from the primary key name, so the pair has to be stated
				// explicitly.
				toReturn.AddEntityFieldPair(CrewArchiveDocumentFields.CrdId, CRWCovidVaccineFields.ArchiveCrdId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCovidVaccineEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// "Country" names the field on the vaccine entity that holds the related country.
				// Many vaccine rows may point to one country.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Country", false);
				toReturn.AddEntityFieldPair(CountryFields.CntId, CRWCovidVaccineFields.CntId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCovidVaccineEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewDocument", false);
				// CrdId links to the current CrewDocument, while ArchiveCrdId links to the
				// archived copy. These are two separate foreign keys that go to different tables.
				toReturn.AddEntityFieldPair(CrewDocumentFields.CrdId, CRWCovidVaccineFields.CrdId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCovidVaccineEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation member
        /// <summary>Returns the EntityRelation object for the specified relations. It will attempt to determine the direction.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity takes part in no inheritance hierarchy.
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
	internal static class StaticCRWCovidVaccineRelations
	{
		/// <summary>
		/// Each static field is set up once, in declaration order, when the class is first used,
		/// and then reused.
		/// </summary>
		internal static readonly IEntityRelation CrewArchiveDocumentEntityUsingArchiveCrdIdStatic = new CRWCovidVaccineRelations().CrewArchiveDocumentEntityUsingArchiveCrdId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new CRWCovidVaccineRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CRWCovidVaccineRelations().CrewDocumentEntityUsingCrdId;

		/// <summary>CTor</summary>
		static StaticCRWCovidVaccineRelations()
		{
		}
	}
}
