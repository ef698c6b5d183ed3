using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkOrderHistoryPartsUsed. </summary>
	public class WorkOrderHistoryPartsUsedRelations
	{ 
		/// <summary>CTor</summary>
		public WorkOrderHistoryPartsUsedRelations()
		{
		}

		/// <summary>Gets all relations of the WorkOrderHistoryPartsUsedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>IEntityRelation[]</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is freshly allocated on every call. It holds the two 1:n relations keyed on
			// PwpId, followed by the five m:1 relations where this entity holds the FK.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.HotelDefectReportWorkOrderPartsUsedEntityUsingPwpId);
			toReturn.Add(this.PPMSpareSerialNumberHistoryEntityUsingPwpId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdComment);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmInventoryLocationEntityUsingPilId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and HotelDefectReportWorkOrderPartsUsedEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.PwpId - HotelDefectReportWorkOrderPartsUsed.PwpId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderPartsUsedEntityUsingPwpId
		{
			get
			{
				// This side owns the PK, so the third argument is true. PwpId is the key that
				// defect report part rows point back to.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "HotelDefectReportWorkOrderPartsUseds", true);
				// The PK field comes first in the pair, with the child table's same-named FK
				// second.
				relation.AddEntityFieldPair(WorkOrderHistoryPartsUsedFields.PwpId, HotelDefectReportWorkOrderPartsUsedFields.PwpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and PPMSpareSerialNumberHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.PwpId - PPMSpareSerialNumberHistory.PwpId
		/// </summary>
		public virtual IEntityRelation PPMSpareSerialNumberHistoryEntityUsingPwpId
		{
			get
			{
				// This relation uses the same PwpId key as the defect report relation above, with
				// a different child table and a different navigator name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMSpareSerialNumberHistories", true);
				relation.AddEntityFieldPair(WorkOrderHistoryPartsUsedFields.PwpId, PPMSpareSerialNumberHistoryFields.PwpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.MlaIdComment - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdComment
		{
			get
			{
				// PpmAttributeLookup is reached through two different FK columns, MlaIdComment
				// here and MlaIdSource below. The navigator names "PpmAttributeLookup" and
				// "PpmAttributeLookupSource" must stay distinct so that each relation maps to its
				// own property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// In m:1 relations the lookup's PK MlaId comes first and this entity's FK column
				// second. Swapping the two would invert the join direction.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderHistoryPartsUsedFields.MlaIdComment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.MlaIdSource - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// This is the Source counterpart of the comment relation above, using the same
				// target entity but a separate FK column and navigator.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupSource", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, WorkOrderHistoryPartsUsedFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and PpmInventoryLocationEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.PilId - PpmInventoryLocation.PilId
		/// </summary>
		public virtual IEntityRelation PpmInventoryLocationEntityUsingPilId
		{
			get
			{
				// The third argument is false on every m:1 relation in this class, because the FK
				// sits on WorkOrderHistoryPartsUsed.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmInventoryLocation", false);
				relation.AddEntityFieldPair(PpmInventoryLocationFields.PilId, WorkOrderHistoryPartsUsedFields.PilId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.PwhId - WorkOrderHistory.PwhId
		/// </summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// PwhId links each used part to its parent work order history row. Many parts can
				// share one history record.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, WorkOrderHistoryPartsUsedFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between WorkOrderHistoryPartsUsedEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistoryPartsUsed.VivId - VesInventory.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(VesInventoryFields.VivId, WorkOrderHistoryPartsUsedFields.VivId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", true);
				return relation;
			}
		}
		
		#region Custom Relation code

		/// <summary>Gets the relation to the sub type for the subTypeEntityName specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>EntityRelation if subTypeEntityName was a known subtype, or nothing otherwise.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name yields null.
			return null;
		}
		
		/// <summary> Gets the relation from this PK side to the type hierarchy relation in which the type this class represents is the super type.</summary>
		/// <returns>Relation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is no hierarchy relation to return.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkOrderHistoryPartsUsedRelations
	{
		/// <summary>
		/// A separate instance of the relations class is created per field, but only the relation
		/// each field reads is kept. These shared instances must be treated as read-only because
		/// they are reused across all entities.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectReportWorkOrderPartsUsedEntityUsingPwpIdStatic = new WorkOrderHistoryPartsUsedRelations().HotelDefectReportWorkOrderPartsUsedEntityUsingPwpId;
		internal static readonly IEntityRelation PPMSpareSerialNumberHistoryEntityUsingPwpIdStatic = new WorkOrderHistoryPartsUsedRelations().PPMSpareSerialNumberHistoryEntityUsingPwpId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdCommentStatic = new WorkOrderHistoryPartsUsedRelations().PpmAttributeLookupEntityUsingMlaIdComment;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new WorkOrderHistoryPartsUsedRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PpmInventoryLocationEntityUsingPilIdStatic = new WorkOrderHistoryPartsUsedRelations().PpmInventoryLocationEntityUsingPilId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new WorkOrderHistoryPartsUsedRelations().WorkOrderHistoryEntityUsingPwhId;
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new WorkOrderHistoryPartsUsedRelations().VesInventoryEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticWorkOrderHistoryPartsUsedRelations()
		{
		}
	}
}
