using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vescertmaster. </summary>
	public class VescertmasterRelations
	{
		/// <summary>CTor</summary>
		public VescertmasterRelations()
		{
		}

		/// <summary>Gets all relations of the VescertmasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Relations are listed in the order added. The last one is the only many-to-one
			// relation; the rest are one-to-many from CrtId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CertificateAssociationEntityUsingCrtId);
			toReturn.Add(this.VescertificateEntityUsingCrtId);
			toReturn.Add(this.VescertrelationEntityUsingChildCrtId);
			toReturn.Add(this.VescertrelationEntityUsingParentCrtId);
			toReturn.Add(this.VesselCertificateMasterTypeRelationEntityUsingCrtId);
			toReturn.Add(this.VesselCertificateRestrictionEntityUsingCrtId);
			toReturn.Add(this.CompanyEntityUsingCrtIssuedBy);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and CertificateAssociationEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - CertificateAssociation.CrtId
		/// </summary>
		public virtual IEntityRelation CertificateAssociationEntityUsingCrtId
		{
			get	
			{
				// Every one-to-many relation in this class starts from VescertmasterEntity as the
				// primary-key side, keyed on CrtId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CertificateAssociations", true);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, CertificateAssociationFields.CrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CertificateAssociationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and VescertificateEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - Vescertificate.CrtId
		/// </summary>
		public virtual IEntityRelation VescertificateEntityUsingCrtId
		{
			get	
			{
				// This is the reverse of VescertificateRelations.VescertmasterEntityUsingCrtId,
				// over the same field pair.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "Vescertificates", true);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VescertificateFields.CrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and VescertrelationEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - Vescertrelation.ChildCrtId
		/// </summary>
		public virtual IEntityRelation VescertrelationEntityUsingChildCrtId
		{
			get	
			{
				// This relation joins on ChildCrtId, so it returns relation rows where this master
				// is the child. It is exposed under the name "ParentCertMasters".
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "ParentCertMasters", true);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VescertrelationFields.ChildCrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertrelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and VescertrelationEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - Vescertrelation.ParentCrtId
		/// </summary>
		public virtual IEntityRelation VescertrelationEntityUsingParentCrtId
		{
			get	
			{
				// This relation joins on ParentCrtId, so it returns relation rows where this
				// master is the parent. It is exposed under the name "ChildCertificates". A master
				// can appear in both sets.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "ChildCertificates", true);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VescertrelationFields.ParentCrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertrelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and VesselCertificateMasterTypeRelationEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - VesselCertificateMasterTypeRelation.CrtId
		/// </summary>
		public virtual IEntityRelation VesselCertificateMasterTypeRelationEntityUsingCrtId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "VesselCertificateMasterTypeRelations", true);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VesselCertificateMasterTypeRelationFields.CrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateMasterTypeRelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and VesselCertificateRestrictionEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - VesselCertificateRestriction.CrtId
		/// </summary>
		public virtual IEntityRelation VesselCertificateRestrictionEntityUsingCrtId
		{
			get	
			{
				// The mapped name is singular although the relation is 1:N. It is used exactly as
				// spelled.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "VesselCertificateRestriction", true);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VesselCertificateRestrictionFields.CrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateRestrictionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertmasterEntity and CompanyEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// Company.CmpId - Vescertmaster.CrtIssuedBy
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCrtIssuedBy
		{
			get	
			{
				// The master's issuer comes from CrtIssuedBy, while a certificate's issuer comes
				// from ScrIssuedById. These are separate links to Company.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VescertmasterFields.CrtIssuedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a IEntityRelation object which represents a relation to the subtype specified with the passed in subTypeEntityName value. If no relation to this subtype was found,
		/// the method will return null. If for the subtype a complex set of relations is needed to reach that subtype from this entity, the method will return the last IEntityRelation object in that
		/// collection. 
		/// </summary>
		/// <param name="subTypeEntityName">Name of subtype entity.</param>
		/// <returns>IEntityRelation instance or null if subtype isn't found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
		
			// The entity has no subtypes, so the result is always null.
			return null;
		}
		
		/// <summary>Gets a IEntityRelation object which represents a relation to the supertype specified with the passed in superTypeEntityName value. If no relation to this supertype was found,
		/// the method will return null. If for the supertype a complex set of relations is needed to go to that supertype in the hierarchy from this entity, the method will return the last IEntityRelation object in that
		/// collection. 
		/// </summary>
		/// <returns>IEntityRelation instance or null if supertype isn't found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so the result is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVescertmasterRelations
	{
		/// <summary>
		/// These shared relations are built once, on first use of the class, and reused for
		/// syncing. Treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation CertificateAssociationEntityUsingCrtIdStatic = new VescertmasterRelations().CertificateAssociationEntityUsingCrtId;
		internal static readonly IEntityRelation VescertificateEntityUsingCrtIdStatic = new VescertmasterRelations().VescertificateEntityUsingCrtId;
		internal static readonly IEntityRelation VescertrelationEntityUsingChildCrtIdStatic = new VescertmasterRelations().VescertrelationEntityUsingChildCrtId;
		internal static readonly IEntityRelation VescertrelationEntityUsingParentCrtIdStatic = new VescertmasterRelations().VescertrelationEntityUsingParentCrtId;
		internal static readonly IEntityRelation VesselCertificateMasterTypeRelationEntityUsingCrtIdStatic = new VescertmasterRelations().VesselCertificateMasterTypeRelationEntityUsingCrtId;
		internal static readonly IEntityRelation VesselCertificateRestrictionEntityUsingCrtIdStatic = new VescertmasterRelations().VesselCertificateRestrictionEntityUsingCrtId;
		internal static readonly IEntityRelation CompanyEntityUsingCrtIssuedByStatic = new VescertmasterRelations().CompanyEntityUsingCrtIssuedBy;

		/// <summary>CTor</summary>
		static StaticVescertmasterRelations()
		{
		}
	}
}
