///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectWorkOrderRescheduled. </summary>
	public class HotelDefectWorkOrderRescheduledRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HotelDefectWorkOrderRescheduledRelations"/> class.</summary>
		public HotelDefectWorkOrderRescheduledRelations()
		{
		}

		#endregion

		#region Public Methods

		/// <summary>Gets all relations of the HotelDefectWorkOrderRescheduledEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and each Add goes through a getter that creates a
			// new relation. Callers therefore never share these instances with the static class
			// below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingHrwId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdwId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdStatus);
			toReturn.Add(this.PpmWorkOrderReasonEntityUsingPwrId);
			toReturn.Add(this.RoleEntityUsingHdrApprovedByRoleIdentifier);
			toReturn.Add(this.RoleEntityUsingHdrRequestedByRoleIdentifier);
			return toReturn;
		}
		#endregion

			
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderRescheduledEntity and HotelDefectReportWorkOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrderRescheduled.HrwId - HotelDefectReportWorkOrder.HrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwId
		{
			get
			{
				// The third argument is false here, and so is the PK-side inheritance lookup
				// below. The 1:n relation in IncManAuditLogEventTypeRelations passes true in both
				// places instead, so the flags mark which end of the relation this is.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectReportWorkOrder", false);
				// The PK-side field comes first and the foreign key on the rescheduled record
				// comes second. Swapping the two would reverse the direction of the join.
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectWorkOrderRescheduledFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderRescheduledEntity and HotelDefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrderRescheduled.HdwId - HotelDefectWorkOrder.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectWorkOrderRescheduledFields.HdwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderRescheduledEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrderRescheduled.MlaIdStatus - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The foreign key field is MlaIdStatus while the primary key is MlaId, so the join
				// pairs two fields with different names.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectWorkOrderRescheduledFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderRescheduledEntity and PpmWorkOrderReasonEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrderRescheduled.PwrId - PpmWorkOrderReason.PwrId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderReasonEntityUsingPwrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmWorkOrderReason", false);
				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, HotelDefectWorkOrderRescheduledFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", false );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrderRescheduled.HdrApprovedByRoleIdentifier - Role.RoleIdentifier
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingHdrApprovedByRoleIdentifier
		{
			get
			{
				// Both Role relations point to the same target, RoleIdentifier. The mapped names
				// "Role" and "Role1" keep the approved-by and requested-by navigations apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, HotelDefectWorkOrderRescheduledFields.HdrApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between HotelDefectWorkOrderRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrderRescheduled.HdrRequestedByRoleIdentifier - Role.RoleIdentifier
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingHdrRequestedByRoleIdentifier
		{
			get
			{
				// "Role1" has to stay different from "Role" in the approved-by relation, or the
				// two navigations to RoleEntity would collide.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role1", false);
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, HotelDefectWorkOrderRescheduledFields.HdrRequestedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", true);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns the relation object which can be used to re-wire the relation HotelDefectWorkOrderRescheduledEntity->SubType subSubTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so this always returns null, whatever name is passed
			// in.
			return null;
		}

		/// <summary>Returns the relation object which can be used to re-wire the relation to the super type in the sub type -> supertype relation chain of this instance.</summary>
		/// <returns>Relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectWorkOrderRescheduledRelations
	{
		/// <summary>
		/// Each field caches one relation for syncing, and there must be one for every relation
		/// that GetAllRelations returns.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwIdStatic = new HotelDefectWorkOrderRescheduledRelations().HotelDefectReportWorkOrderEntityUsingHrwId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectWorkOrderRescheduledRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new HotelDefectWorkOrderRescheduledRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly IEntityRelation PpmWorkOrderReasonEntityUsingPwrIdStatic = new HotelDefectWorkOrderRescheduledRelations().PpmWorkOrderReasonEntityUsingPwrId;
		internal static readonly IEntityRelation RoleEntityUsingHdrApprovedByRoleIdentifierStatic = new HotelDefectWorkOrderRescheduledRelations().RoleEntityUsingHdrApprovedByRoleIdentifier;
		internal static readonly IEntityRelation RoleEntityUsingHdrRequestedByRoleIdentifierStatic = new HotelDefectWorkOrderRescheduledRelations().RoleEntityUsingHdrRequestedByRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticHotelDefectWorkOrderRescheduledRelations()
		{
		}		
	}
}
