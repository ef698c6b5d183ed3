using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertLog. </summary>
	public class VesselCertLogRelations
	{
		/// <summary>CTor</summary>
		public VesselCertLogRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all of the relations of VesselCertLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order is fixed: the document collection first, then Role, then the composite
			// Vescertif key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesCertificateDocumentEntityUsingSlgId);
			toReturn.Add(this.RoleEntityUsingRoleidentifier);
			toReturn.Add(this.VescertifEntityUsingScrIdVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertLogEntity and VesCertificateDocumentEntity over the 1:n relation they're related to each other using the relation between the containing fields: VesselCertLog.SlgId - VesCertificateDocument.SlgId</summary>
		public virtual IEntityRelation VesCertificateDocumentEntityUsingSlgId
		{
			get
			{
				// This is one-to-many, and the field name is plural. A single log owns many
				// VesCertificateDocuments through SlgId, with the log as the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesCertificateDocuments", true);
				// The log's SlgId comes first because the log is the primary-key side of 1:n.
				relation.AddEntityFieldPair(VesselCertLogFields.SlgId, VesCertificateDocumentFields.SlgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertLogEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCertificateDocumentEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCertLogEntity and RoleEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCertLog.Roleidentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleidentifier
		{
			get
			{
				// The join uses Roleidentifier on the log against RoleIdentifier on Role. The two
				// names differ only in casing, so each field must be taken from its own class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, VesselCertLogFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCertLogEntity and VescertifEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCertLog.ScrId - Vescertif.ScrId and VesselCertLog.VesId - Vescertif.VesId</summary>
		public virtual IEntityRelation VescertifEntityUsingScrIdVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vescertif", false);
				// The join uses a composite key. Both pairs must be present, because ScrId alone
				// does not identify a Vescertif row, and dropping either pair would widen the
				// join.
				relation.AddEntityFieldPair(VescertifFields.ScrId, VesselCertLogFields.ScrId);
				// The VesId pair goes second. Both pairs keep the pk-first argument order.
				relation.AddEntityFieldPair(VescertifFields.VesId, VesselCertLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertifEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertLogEntity", true);

				return relation;
			}
		}
		#endregion

		#region Custom Code
		#endregion

		#region Included Code
		/// <summary>Gets the relation object, if any, for the sub-type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Found IEntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no sub-types are set up.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is specified in the With Relations tab of the entity designer.</summary>
		/// <returns>
		/// Found EntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	#region Static Class - Helper for instantiation purposes
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertLogRelations
	{
		/// <summary>
		/// The three static relations are created in the same order as GetAllRelations, one fresh
		/// instance each.
		/// </summary>
		internal static readonly IEntityRelation VesCertificateDocumentEntityUsingSlgIdStatic = new VesselCertLogRelations().VesCertificateDocumentEntityUsingSlgId;
		internal static readonly IEntityRelation RoleEntityUsingRoleidentifierStatic = new VesselCertLogRelations().RoleEntityUsingRoleidentifier;
		internal static readonly IEntityRelation VescertifEntityUsingScrIdVesIdStatic = new VesselCertLogRelations().VescertifEntityUsingScrIdVesId;
	}
	#endregion
}
