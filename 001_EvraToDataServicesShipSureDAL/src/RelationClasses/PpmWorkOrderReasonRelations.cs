///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 10/02/2025 09:11:08
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderReason. </summary>
	public class PpmWorkOrderReasonRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PpmWorkOrderReasonRelations"/> class</summary>
		public PpmWorkOrderReasonRelations()
		{
		}

		#endregion

		/// <summary>Returns all relations of the entity as a collection</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All five relations share PwrId as the key and differ only in the entity holding the
			// foreign key. The order here is the order callers see, so keep it stable when adding
			// relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectReportWorkOrderEntityUsingPwrId);
			toReturn.Add(this.DefectWorkOrderRescheduledEntityUsingPwrId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingPwrId);
			toReturn.Add(this.HotelDefectWorkOrderRescheduledEntityUsingPwrId);
			toReturn.Add(this.PpmWorkOrderRescheduledEntityUsingPwrId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderReasonEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderReason.PwrId - DefectReportWorkOrder.PwrId
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingPwrId
		{
			// Each get returns a new object; the shared instances used for syncing are in the
			// static class at the end.
			get
			{
				// The final true marks the reason as the primary key side;
				// "DefectReportWorkOrders" is the navigator name for the collection on the reason.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrders", true);

				// The primary key field PwrId on the reason comes first and the foreign key on the
				// defect report work order second, as in every pair in this class.
				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, DefectReportWorkOrderFields.PwrId);
				// For all five relations the reason is passed with true and the related entity
				// with false, matching the primary key and foreign key sides.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderReasonEntity and DefectWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderReason.PwrId - DefectWorkOrderRescheduled.PwrId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderRescheduledEntityUsingPwrId
		{
			get
			{
				// Navigator names are the plural of the related entity name, such as
				// "DefectWorkOrderRescheduleds", so they must match what the entity classes
				// expect.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrderRescheduleds", true);

				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, DefectWorkOrderRescheduledFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderReasonEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderReason.PwrId - HotelDefectReportWorkOrder.PwrId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingPwrId
		{
			get
			{
				// The hotel variants repeat the defect relations on separate entities, each with
				// its own foreign key PwrId pointing at the same reason key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);

				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, HotelDefectReportWorkOrderFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderReasonEntity and HotelDefectWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderReason.PwrId - HotelDefectWorkOrderRescheduled.PwrId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingPwrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrderRescheduleds", true);

				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, HotelDefectWorkOrderRescheduledFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderReasonEntity and PpmWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmWorkOrderReason.PwrId - PpmWorkOrderRescheduled.PwrId
		/// </summary>
		public virtual IEntityRelation PpmWorkOrderRescheduledEntityUsingPwrId
		{
			get
			{
				// One reason can be linked from both defect reschedules and planned maintenance
				// reschedules; each is a separate one to many link with its own navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderRescheduleds", true);

				relation.AddEntityFieldPair(PpmWorkOrderReasonFields.PwrId, PpmWorkOrderRescheduledFields.PwrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderRescheduledEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the Relation object which links 2 entities in an inheritance hierarchy using the relation specified. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy here, so this returns null for any name.
			return null;
		}
		/// <summary>Gets a relation object which represents a relation to this entity's supertype entity. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderReasonRelations
	{
		/// <summary>
		/// Each field builds its own instance from a new factory, so the five shared relations
		/// never share state with each other.
		/// </summary>
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingPwrIdStatic = new PpmWorkOrderReasonRelations().DefectReportWorkOrderEntityUsingPwrId;
		internal static readonly IEntityRelation DefectWorkOrderRescheduledEntityUsingPwrIdStatic = new PpmWorkOrderReasonRelations().DefectWorkOrderRescheduledEntityUsingPwrId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingPwrIdStatic = new PpmWorkOrderReasonRelations().HotelDefectReportWorkOrderEntityUsingPwrId;
		internal static readonly IEntityRelation HotelDefectWorkOrderRescheduledEntityUsingPwrIdStatic = new PpmWorkOrderReasonRelations().HotelDefectWorkOrderRescheduledEntityUsingPwrId;
		internal static readonly IEntityRelation PpmWorkOrderRescheduledEntityUsingPwrIdStatic = new PpmWorkOrderReasonRelations().PpmWorkOrderRescheduledEntityUsingPwrId;

	}
}
