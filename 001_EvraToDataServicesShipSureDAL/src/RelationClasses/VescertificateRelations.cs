using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vescertificate. </summary>
	public class VescertificateRelations
	{
		/// <summary>CTor</summary>
		public VescertificateRelations()
		{
		}

		/// <summary>Gets all relations of the VescertificateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order in which relations are added decides the order of the returned list. Each
			// getter builds a new relation, so every call returns new objects rather than the
			// shared ones held in StaticVescertificateRelations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VescertificateEntityUsingScrParentId);
			toReturn.Add(this.VesselCertificateLogEntityUsingScrId);
			toReturn.Add(this.CloudDocumentEntityUsingFkMatchedId);
			toReturn.Add(this.PortEntityUsingScrIssuedWhereId);
			toReturn.Add(this.CompanyEntityUsingScrIssuedById);
			toReturn.Add(this.VescertificateEntityUsingScrIdScrParentId);
			toReturn.Add(this.VescertmasterEntityUsingCrtId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and VescertificateEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertificate.ScrId - Vescertificate.ScrParentId
		/// </summary>
		public virtual IEntityRelation VescertificateEntityUsingScrParentId
		{
			get	
			{
				// Children of this certificate are rows whose ScrParentId equals this ScrId. The
				// final true puts this entity on the primary-key side, so ScrId must be passed
				// first in the field pair below.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "Vescertificate1", true);
				// Field pairs are always given as primary-key field first, then foreign-key field.
				// Swapping them would reverse the direction of the join.
				relation.AddEntityFieldPair(VescertificateFields.ScrId, VescertificateFields.ScrParentId);
				// The true flag always goes with the entity the relation starts from, matching the
				// true flag in the constructor. Keep the two flags in step when changing a
				// relation's direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and VesselCertificateLogEntity over the 1:N relation they're related to each other using the relation between the fields:
		/// Vescertificate.ScrId - VesselCertificateLog.ScrId
		/// </summary>
		public virtual IEntityRelation VesselCertificateLogEntityUsingScrId
		{
			get	
			{
				// This is a 1:N relation, so a certificate with no log rows yields an empty set
				// rather than a failure.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "VesselCertificateLogs", true);
				relation.AddEntityFieldPair(VescertificateFields.ScrId, VesselCertificateLogFields.ScrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and CloudDocumentEntity over the 1:1 relation they're related to each other using the relation between the fields:
		/// Vescertificate.ScrId - CloudDocument.FkMatchedId
		/// </summary>
		public virtual IEntityRelation CloudDocumentEntityUsingFkMatchedId
		{
			get	
			{
				// This relation is 1:1 on ScrId = FkMatchedId. More than one CloudDocument
				// pointing at the same ScrId breaks the single-object assumption of this relation.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToOne, "CloudDocument", true);
				relation.AddEntityFieldPair(VescertificateFields.ScrId, CloudDocumentFields.FkMatchedId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and PortEntity over the 1:1 relation they're related to each other using the relation between the fields:
		/// Port.PrtId - Vescertificate.ScrIssuedWhereId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingScrIssuedWhereId
		{
			get	
			{
				// Here the start entity sits on the foreign-key side (false), so Port's key is
				// listed first even though navigation starts from the certificate.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, VescertificateFields.ScrIssuedWhereId);
				// PortEntity takes false and VescertificateEntity takes true, because the
				// certificate is the start entity here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and CompanyEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// Company.CmpId - Vescertificate.ScrIssuedById
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingScrIssuedById
		{
			get	
			{
				// The mapped name is spelled "CompanyIssuor", and it stands as spelled. A query or
				// prefetch that refers to it must use the same spelling.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CompanyIssuor", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VescertificateFields.ScrIssuedById);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and VescertificateEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// Vescertificate.ScrId - Vescertificate.ScrParentId
		/// </summary>
		public virtual IEntityRelation VescertificateEntityUsingScrIdScrParentId
		{
			get	
			{
				// This uses the same field pair as VescertificateEntityUsingScrParentId, seen from
				// the child. It leads to the single parent row whose ScrId equals this
				// ScrParentId. A null ScrParentId gives no parent.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vescertificate", false);
				relation.AddEntityFieldPair(VescertificateFields.ScrId, VescertificateFields.ScrParentId);
				// On this self relation the flags are reversed from the 1:N version: the
				// foreign-key side is the start entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and VescertmasterEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// Vescertmaster.CrtId - Vescertificate.CrtId
		/// </summary>
		public virtual IEntityRelation VescertmasterEntityUsingCrtId
		{
			get	
			{
				// Many certificates can share one master through CrtId. The reverse 1:N relation
				// is VescertmasterRelations.VescertificateEntityUsingCrtId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vescertmaster", false);
				relation.AddEntityFieldPair(VescertmasterFields.CrtId, VescertificateFields.CrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VescertificateEntity and VesselEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// Vessel.VesId - Vescertificate.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VescertificateFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", true);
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
		
			// The entity has no subtypes, so a null result is returned for every name, including
			// null or empty names.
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
	internal static class StaticVescertificateRelations
	{
		/// <summary>
		/// Each field is built once, on the first use of this class, and then shared by every
		/// caller. Changing one of these relation objects would change it for all users, so treat
		/// them as read-only.
		/// </summary>
		internal static readonly IEntityRelation VescertificateEntityUsingScrParentIdStatic = new VescertificateRelations().VescertificateEntityUsingScrParentId;
		internal static readonly IEntityRelation VesselCertificateLogEntityUsingScrIdStatic = new VescertificateRelations().VesselCertificateLogEntityUsingScrId;
		internal static readonly IEntityRelation CloudDocumentEntityUsingFkMatchedIdStatic = new VescertificateRelations().CloudDocumentEntityUsingFkMatchedId;
		internal static readonly IEntityRelation PortEntityUsingScrIssuedWhereIdStatic = new VescertificateRelations().PortEntityUsingScrIssuedWhereId;
		internal static readonly IEntityRelation CompanyEntityUsingScrIssuedByIdStatic = new VescertificateRelations().CompanyEntityUsingScrIssuedById;
		internal static readonly IEntityRelation VescertificateEntityUsingScrIdScrParentIdStatic = new VescertificateRelations().VescertificateEntityUsingScrIdScrParentId;
		internal static readonly IEntityRelation VescertmasterEntityUsingCrtIdStatic = new VescertificateRelations().VescertmasterEntityUsingCrtId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VescertificateRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVescertificateRelations()
		{
		}
	}
}
