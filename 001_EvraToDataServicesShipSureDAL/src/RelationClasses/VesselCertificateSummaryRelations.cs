using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateSummary. </summary>
	public class VesselCertificateSummaryRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateSummaryRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all of the relations of VesselCertificateSummaryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateSummaryEntity and VesselEntity over the 1:1 relation they're related to each other using the relation between the containing fields: VesselCertificateSummary.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The flag is true here, so the summary is the primary-key side of this 1:1
				// relation even though Vessel also keys on VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", true);
				// The summary field comes first because it is the primary-key side. Reversing the
				// pair would make Vessel the owning side.
				relation.AddEntityFieldPair(VesselCertificateSummaryFields.VesId, VesselFields.VesId);
				// The inheritance flags are swapped compared with the m:1 relations: the summary
				// is looked up with true and Vessel with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateSummaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);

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
	internal static class StaticVesselCertificateSummaryRelations
	{
		/// <summary>
		/// This is built once and reused for syncing. It shares the same pk/fk orientation as the
		/// getter.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselCertificateSummaryRelations().VesselEntityUsingVesId;
	}
	#endregion
}
