using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CertificateAssociation. </summary>
	public class CertificateAssociationRelations
	{
		/// <summary>CTor</summary>
		public CertificateAssociationRelations()
		{
		}

		/// <summary>Gets all relations of the CertificateAssociationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list per call; the two relations are added in the order of the properties
			// below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CertificateAssociationTypeEntityUsingCatId);
			toReturn.Add(this.VescertmasterEntityUsingCrtId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CertificateAssociationEntity and CertificateAssociationTypeEntity over the m:1 relation they have, using the relation between the fields: CertificateAssociationType.CatId - CertificateAssociation.CatId</summary>
		public virtual IEntityRelation CertificateAssociationTypeEntityUsingCatId
		{
			get
			{
				// CertificateAssociationType is the one side, so a type may own many associations
				// through CatId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CertificateAssociationType", false);
				// The primary key CatId of the type comes first and the association's CatId
				// second; the same pair, seen from the other side, appears in
				// CertificateAssociationTypeRelations.
				relation.AddEntityFieldPair(CertificateAssociationTypeFields.CatId, CertificateAssociationFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CertificateAssociationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CertificateAssociationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CertificateAssociationEntity and VescertmasterEntity over the m:1 relation they have, using the relation between the fields: Vescertmaster.CrtId - CertificateAssociation.CrtId</summary>
		public virtual IEntityRelation VescertmasterEntityUsingCrtId
		{
			get
			{
				// Vescertmaster is the name of the related entity and must match the navigator
				// name used on the entity class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vescertmaster", false);
				// CrtId on Vescertmaster is the primary key side; CrtId on the association is the
				// foreign key.
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, CertificateAssociationFields.CrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CertificateAssociationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the subtype with the given name; this entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including null, gives null.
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

	/// <summary>Holds shared relation instances of the entity: CertificateAssociation.</summary>
	internal static class StaticCertificateAssociationRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CertificateAssociationEntity and CertificateAssociationTypeEntity over the m:1 relation they have, using the relation between the fields: CertificateAssociationType.CatId - CertificateAssociation.CatId</summary>
		internal static readonly IEntityRelation CertificateAssociationTypeEntityUsingCatIdStatic = new CertificateAssociationRelations().CertificateAssociationTypeEntityUsingCatId;

		/// <summary>Returns a new IEntityRelation object, between CertificateAssociationEntity and VescertmasterEntity over the m:1 relation they have, using the relation between the fields: Vescertmaster.CrtId - CertificateAssociation.CrtId</summary>
		internal static readonly IEntityRelation VescertmasterEntityUsingCrtIdStatic = new CertificateAssociationRelations().VescertmasterEntityUsingCrtId;

		/// <summary>CTor</summary>
		static StaticCertificateAssociationRelations()
		{
		}
	}
}
