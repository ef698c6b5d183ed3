using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CertificateAssociationType. </summary>
	public class CertificateAssociationTypeRelations
	{
		/// <summary>CTor</summary>
		public CertificateAssociationTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CertificateAssociationTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only one relation is listed; it mirrors the m:1 link declared from
			// CertificateAssociation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CertificateAssociationEntityUsingCatId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CertificateAssociationTypeEntity and CertificateAssociationEntity over the 1:n relation they have, using the relation between the fields: CertificateAssociationType.CatId - CertificateAssociation.CatId</summary>
		public virtual IEntityRelation CertificateAssociationEntityUsingCatId
		{
			get
			{
				// OneToMany with true marks this type as the primary key side;
				// CertificateAssociations is the plural collection name used for navigation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CertificateAssociations", true);
				// The field pair is the same as in CertificateAssociationRelations, so both sides
				// join CatId to CatId and must be changed together.
				relation.AddEntityFieldPair(CertificateAssociationTypeFields.CatId, CertificateAssociationFields.CatId);
				// The flags are the reverse of the m:1 side: true here for the type, false for the
				// association.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CertificateAssociationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CertificateAssociationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Holds shared relation instances of the entity: CertificateAssociationType.</summary>
	internal static class StaticCertificateAssociationTypeRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CertificateAssociationTypeEntity and CertificateAssociationEntity over the 1:n relation they have, using the relation between the fields: CertificateAssociationType.CatId - CertificateAssociation.CatId</summary>
		internal static readonly IEntityRelation CertificateAssociationEntityUsingCatIdStatic = new CertificateAssociationTypeRelations().CertificateAssociationEntityUsingCatId;

		/// <summary>CTor</summary>
		static StaticCertificateAssociationTypeRelations()
		{
		}
	}
}
