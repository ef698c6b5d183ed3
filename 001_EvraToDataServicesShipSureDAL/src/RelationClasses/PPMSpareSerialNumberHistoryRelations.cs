using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMSpareSerialNumberHistory. </summary>
	public class PPMSpareSerialNumberHistoryRelations
	{
		/// <summary>Returns a new IEntityRelation object, between PPMSpareSerialNumberHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PPMSpareSerialNumberHistory.MlaIdReason - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReason
		{
			get
			{
				// A new relation is built on every call, so each caller gets its own instance and
				// changing one does not affect the others. The third argument is false because
				// this end of the m:1 link holds the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would join the tables the wrong way round.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMSpareSerialNumberHistoryFields.MlaIdReason);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				// The flags are reversed compared with the 1:n relations in
				// PpmSystemAreaRelations. Here true marks the history side, which holds the
				// foreign key.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMSpareSerialNumberHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PPMSpareSerialNumberHistory.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// The name PpmAttributeLookupSource must differ from PpmAttributeLookup, used for
				// MlaIdReason. Both relations go to the same entity, and the name is the only
				// thing that keeps the two navigators apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupSource", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMSpareSerialNumberHistoryFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMSpareSerialNumberHistoryEntity and PPMSpareSerialNumberDetailEntity over the m:1 relation they have, using the relation between the fields: PPMSpareSerialNumberHistory.SsnId - PPMSpareSerialNumberDetail.SsnId</summary>
		public virtual IEntityRelation PPMSpareSerialNumberDetailEntityUsingSsnId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PPMSpareSerialNumberDetail", false);
				relation.AddEntityFieldPair(PPMSpareSerialNumberDetailFields.SsnId, PPMSpareSerialNumberHistoryFields.SsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMSpareSerialNumberHistoryEntity and WorkOrderHistoryPartsUsedEntity over the m:1 relation they have, using the relation between the fields: PPMSpareSerialNumberHistory.PwpId - WorkOrderHistoryPartsUsed.PwpId</summary>
		public virtual IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPwpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistoryPartsUsed", false);
				relation.AddEntityFieldPair(WorkOrderHistoryPartsUsedFields.PwpId, PPMSpareSerialNumberHistoryFields.PwpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMSpareSerialNumberHistoryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PPMSpareSerialNumberHistory.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMSpareSerialNumberHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", true);
				return relation;
			}
		}




		/// <summary>CTor</summary>
		public PPMSpareSerialNumberHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the PPMSpareSerialNumberHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each item calls its getter, so every call to this method returns fresh relation
			// objects. The list holds one entry per relation getter, so add to it whenever a
			// relation is added.
			return new List<IEntityRelation>()
			{
				PpmAttributeLookupEntityUsingMlaIdReason, PpmAttributeLookupEntityUsingMlaIdSource, PPMSpareSerialNumberDetailEntityUsingSsnId, WorkOrderHistoryPartsUsedEntityUsingPwpId, VesselEntityUsingVesId
			};
		}

		/// <summary>Stub method to return the relation to the subtype with the given name. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, whatever name is passed, because the entity has no
			// subtypes. Callers must handle a null result.
			return null;
		}

		/// <summary>Stub method to return the relation to the supertype. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
