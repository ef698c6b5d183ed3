using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OcimfUploadLog. </summary>
	public class OcimfUploadLogRelations
	{
		/// <summary>CTor</summary>
		public OcimfUploadLogRelations() { }
		
		/// <summary>Gets all relations of the OcimfUploadLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// Both relations are built from the log's side as FK holder, so the false flag on each
			// relation below applies.
			toReturn.Add(this.InspectionEntityUsingVstId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between OcimfUploadLogEntity and InspectionEntity over the m:1 relation they have, using the relation between the fields:
		/// OcimfUploadLog.VstId - Inspection.VstId
		/// </summary>
		public virtual IEntityRelation InspectionEntityUsingVstId
		{
			get
			{
				// The type is ManyToOne and the flag is false: InspectionEntity is the PK side
				// and the log holds VstId as the FK.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Inspection", false);
				// The PK field InspectionFields.VstId comes first, and the log's VstId second.
				relation.AddEntityFieldPair(InspectionFields.VstId, OcimfUploadLogFields.VstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OcimfUploadLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OcimfUploadLogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// OcimfUploadLog.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This follows the same pattern as above: Vessel is the PK side over VesId, and
				// the log is the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, OcimfUploadLogFields.VesId);

				// The false flag sits on the PK side and true on the log, consistent with the
				// direction flag passed to the constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OcimfUploadLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'OcimfUploadLog' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, pointing to the super-type of this type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationships to instances of the classes for querying and prefetching.</summary>
	internal static class StaticOcimfUploadLogRelations
	{
		/// <summary>
		/// Both static relations are created when the type initializes and reused for every query.
		/// </summary>
		internal static readonly IEntityRelation InspectionEntityUsingVstIdStatic = new OcimfUploadLogRelations().InspectionEntityUsingVstId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new OcimfUploadLogRelations().VesselEntityUsingVesId;
	}
}
