using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesCertificateDocument. </summary>
	public class VesCertificateDocumentRelations
	{
		/// <summary>CTor</summary>
		public VesCertificateDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the VesCertificateDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Holds only the certificate log link; a new relation must be added here, as a
			// property and in the static class.
			relations.Add(this.VesselCertLogEntityUsingSlgId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VesCertificateDocumentEntity and VesselCertLogEntity over the m:1 relation they have, using the relation between the fields:
		/// VesCertificateDocument.SlgId - VesselCertLog.SlgId
		/// </summary>
		public virtual IEntityRelation VesselCertLogEntityUsingSlgId
		{
			get
			{
				// Many-to-one to VesselCertLog; false marks this entity as the foreign key side
				// holding SlgId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselCertLog", false);
				// VesselCertLog.SlgId is the primary key and goes first, with the document's SlgId
				// second.
				relation.AddEntityFieldPair(VesselCertLogFields.SlgId, VesCertificateDocumentFields.SlgId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertLogEntity", false);
				// True marks VesCertificateDocument as the entity owning this relation class.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCertificateDocumentEntity", true);

				return relation;
			}
		}
		/// <summary>Gets the inheritance relation for this entity and specified entity name for the sub-type side, if available. Otherwise, it will return Nothing.</summary>
		/// <param name="subTypeEntityName">subtype entity name for which the inheritance relation is requested</param>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the inheritance relation for this entity to the supertype entity, if available. Otherwise, it will return Nothing.</summary>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesCertificateDocumentRelations
	{
		/// <summary>
		/// One instance is built when the type is first used and reused for syncing, since the
		/// getter makes a new one on each read.
		/// </summary>
		internal static readonly IEntityRelation VesselCertLogEntityUsingSlgIdStatic = new VesCertificateDocumentRelations().VesselCertLogEntityUsingSlgId;

		/// <summary>CTor</summary>
		static StaticVesCertificateDocumentRelations()
		{
		}
	}
}
