using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectReportWorkOrder. </summary>
	public class HotelDefectReportWorkOrderRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderRelations"/> class.</summary>
		public HotelDefectReportWorkOrderRelations()
		{
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects, which range from this entity to other entities. (1:1, 1:n).</summary>
		/// <returns>List with all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation on this entity appears once here, both 1:n and m:1, in the order the
			// properties are declared. Each property getter builds a new relation object, so this
			// list holds fresh instances on every call. A relation property left out of this list
			// is not returned by this method.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both self relations over HrwId and WocompletedWithHrwId are added, one per
			// direction. Removing either one drops that navigation direction from the full set.
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingWocompletedWithHrwId);
			toReturn.Add(this.HotelDefectReportWorkOrderPartsUsedEntityUsingHrwId);
			toReturn.Add(this.HotelDefectReportWorkOrderRankEntityUsingHrwId);
			toReturn.Add(this.HotelDefectReportWorkOrderSymptomEntityUsingHrwId);
			toReturn.Add(this.HotelDefectWorkOrderRescheduledEntityUsingHrwId);
			// CrewRank is reached through two separate foreign keys, approver and responsible
			// rank. Each has its own relation and its own mapped field name, so both must stay.
			toReturn.Add(this.CrewRankEntityUsingRnkIdApprover);
			toReturn.Add(this.CrewRankEntityUsingRnkIdResponsibleRank);
			toReturn.Add(this.DefectReportWorkOrderEntityUsingDrwId);
			toReturn.Add(this.DepartmentEntityUsingDepIdResponsibleDepartment);
			// HotelDefectAttributeLookup is likewise reached through two foreign keys, fixed type
			// and status.
			toReturn.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdFixedType);
			toReturn.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdStatus);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdwId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdIndicationType);
			toReturn.Add(this.PpmJobDescriptionEntityUsingPjdId);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
			// PpmWorkOrderCondition is reached twice, through the after and the before foreign
			// keys.
			toReturn.Add(this.PpmWorkOrderConditionEntityUsingPwcAfterId);
			toReturn.Add(this.PpmWorkOrderConditionEntityUsingPwcBeforeId);
			toReturn.Add(this.PpmWorkOrderReasonEntityUsingPwrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectReportWorkOrderEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectReportWorkOrder.HrwId - HotelDefectReportWorkOrder.WocompletedWithHrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingWocompletedWithHrwId
		{
			get
			{
				// Self relation: one work order's HrwId is the key that other work orders
				// reference through WocompletedWithHrwId. The start entity is the PK side (true),
				// and "HotelDefectReportWorkOrders" is the collection of work orders pointing back
				// to this one. The m:1 counterpart is
				// HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				// The PK field comes first and the FK field second in every AddEntityFieldPair
				// call. Keep that order when adding pairs.
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderFields.WocompletedWithHrwId);
				// Both inheritance lookups name the same entity because this relation joins the
				// table to itself. The flags are swapped compared with the m:1 counterpart.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectReportWorkOrderPartsUsedEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectReportWorkOrder.HrwId - HotelDefectReportWorkOrderPartsUsed.HrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderPartsUsedEntityUsingHrwId
		{
			get
			{
				// True marks this entity as the PK side. The mapped field name is the plural
				// collection of parts-used rows keyed by HrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrderPartsUseds", true);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderPartsUsedFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectReportWorkOrderRankEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectReportWorkOrder.HrwId - HotelDefectReportWorkOrderRank.HrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderRankEntityUsingHrwId
		{
			get
			{
				// True marks this entity as the PK side, and the mapped field name is the
				// collection of rank rows keyed by HrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrderRanks", true);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderRankFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderRankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectReportWorkOrderSymptomEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectReportWorkOrder.HrwId - HotelDefectReportWorkOrderSymptom.HrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderSymptomEntityUsingHrwId
		{
			get
			{
				// True marks this entity as the PK side, and the mapped field name is the
				// collection of symptom rows keyed by HrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrderSymptoms", true);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderSymptomFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderSymptomEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectWorkOrderRescheduledEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectReportWorkOrder.HrwId - HotelDefectWorkOrderRescheduled.HrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingHrwId
		{
			get
			{
				// True marks this entity as the PK side, and the mapped field name is the
				// collection of reschedule rows keyed by HrwId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectWorkOrderRescheduledFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="CrewRankEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - HotelDefectReportWorkOrder.RnkIdApprover
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdApprover
		{
			get
			{
				// The mapped field name carries the FK column suffix so that it does not clash
				// with CrewRankRnkIdResponsibleRank. The false argument marks this entity, the
				// start of the relation, as the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankRnkIdApprover", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, HotelDefectReportWorkOrderFields.RnkIdApprover);
				// In each m:1 relation the flag passed for this entity's inheritance lookup is
				// true, and the flag for the other end is false. In the 1:n relations the pattern
				// is reversed, so keep the flags matched to the direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="CrewRankEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - HotelDefectReportWorkOrder.RnkIdResponsibleRank
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdResponsibleRank
		{
			get
			{
				// The suffix in the mapped field name keeps this relation separate from
				// CrewRankRnkIdApprover, which targets the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankRnkIdResponsibleRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, HotelDefectReportWorkOrderFields.RnkIdResponsibleRank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="DefectReportWorkOrderEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// DefectReportWorkOrder.DrwId - HotelDefectReportWorkOrder.DrwId
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingDrwId
		{
			get
			{
				// This entity is the FK side through DrwId, and "DefectReportWorkOrder" is the
				// single referenced row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectReportWorkOrder", false);
				relation.AddEntityFieldPair(DefectReportWorkOrderFields.DrwId, HotelDefectReportWorkOrderFields.DrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="DepartmentEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Department.DepId - HotelDefectReportWorkOrder.DepIdResponsibleDepartment
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepIdResponsibleDepartment
		{
			get
			{
				// This entity is the FK side through DepIdResponsibleDepartment. Only one
				// Department relation exists, so the mapped field name needs no suffix.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, HotelDefectReportWorkOrderFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectAttributeLookupEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectReportWorkOrder.HdaIdFixedType
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdFixedType
		{
			get
			{
				// The suffix in the mapped field name keeps this relation separate from
				// HotelDefectAttributeLookupHdaIdStatus, which joins to the same lookup.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupHdaIdFixedType", false);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectReportWorkOrderFields.HdaIdFixedType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectAttributeLookupEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectReportWorkOrder.HdaIdStatus
		/// </summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdStatus
		{
			get
			{
				// The suffix in the mapped field name keeps this relation separate from
				// HotelDefectAttributeLookupHdaIdFixedType.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookupHdaIdStatus", false);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectReportWorkOrderFields.HdaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectReportWorkOrderEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectReportWorkOrder.HrwId - HotelDefectReportWorkOrder.WocompletedWithHrwId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwId
		{
			get
			{
				// Same field pair as the one-to-many self relation
				// HotelDefectReportWorkOrderEntityUsingWocompletedWithHrwId, seen from the other
				// end. Here the start entity is the row holding WocompletedWithHrwId (false =
				// start is not the PK side), and the mapped field "HotelDefectReportWorkOrder" is
				// the single work order it points to. Both directions are listed in
				// GetAllRelations, so a change to one needs the same change to the other.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectReportWorkOrder", false);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderFields.WocompletedWithHrwId);
				// Both inheritance lookups name HotelDefectReportWorkOrderEntity because both ends
				// are the same entity. Only the boolean flags differ from the 1:n version, and
				// they follow which end is the PK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="HotelDefectWorkOrderEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectWorkOrder.HdwId - HotelDefectReportWorkOrder.HdwId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				// This entity is the FK side through HdwId, and "HotelDefectWorkOrder" names the
				// single parent work order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectReportWorkOrderFields.HdwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="PpmAttributeLookupEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - HotelDefectReportWorkOrder.MlaIdIndicationType
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdIndicationType
		{
			get
			{
				// The suffix in the mapped field name names the FK column used for this
				// PpmAttributeLookup join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupMlaIdIndicationType", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, HotelDefectReportWorkOrderFields.MlaIdIndicationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="PpmJobDescriptionEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - HotelDefectReportWorkOrder.PjdId
		/// </summary>
		public virtual IEntityRelation PpmJobDescriptionEntityUsingPjdId
		{
			get
			{
				// This entity is the FK side through PjdId, and the mapped field name is the
				// single job description.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobDescription", false);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, HotelDefectReportWorkOrderFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="PpmJobIntervalTypeEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - HotelDefectReportWorkOrder.PjiIdIntervalType
		/// </summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalType
		{
			get
			{
				// This entity is the FK side through PjiIdIntervalType. Only one interval type
				// relation exists, so the mapped field name has no suffix.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, HotelDefectReportWorkOrderFields.PjiIdIntervalType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="PpmWorkOrderConditionEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderCondition.PwcId - HotelDefectReportWorkOrder.PwcAfterId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderConditionEntityUsingPwcAfterId
		{
			get
			{
				// The suffix in the mapped field name keeps this relation separate from
				// PpmWorkOrderConditionPwcBeforeId, which joins to the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderConditionPwcAfterId", false);
				relation.AddEntityFieldPair(PpmWorkOrderConditionFields.PwcId, HotelDefectReportWorkOrderFields.PwcAfterId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderConditionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="PpmWorkOrderConditionEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderCondition.PwcId - HotelDefectReportWorkOrder.PwcBeforeId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderConditionEntityUsingPwcBeforeId
		{
			get
			{
				// The suffix in the mapped field name keeps this relation separate from
				// PpmWorkOrderConditionPwcAfterId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderConditionPwcBeforeId", false);
				relation.AddEntityFieldPair(PpmWorkOrderConditionFields.PwcId, HotelDefectReportWorkOrderFields.PwcBeforeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderConditionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="PpmWorkOrderReasonEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderReason.PwrId - HotelDefectReportWorkOrder.PwrId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderReasonEntityUsingPwrId
		{
			get
			{
				// This entity is the FK side through PwrId, and the mapped field name is the
				// single reason row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmWorkOrderReason", false);
				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, HotelDefectReportWorkOrderFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and <see cref="VesselEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - HotelDefectReportWorkOrder.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This entity is the FK side through VesId, and "Vessel" names the single
				// referenced vessel.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, HotelDefectReportWorkOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and the 
		/// subtype entity denoted with the lowercase entityname string.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no subtypes, whatever name is passed. Callers must
			// handle a null result.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="HotelDefectReportWorkOrderEntity"/> and the 
		/// supertype entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this entity has no supertype, so no inheritance join exists to return.
			return null;
		}
	}
}
