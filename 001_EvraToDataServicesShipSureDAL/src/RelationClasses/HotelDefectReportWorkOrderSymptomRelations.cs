using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectReportWorkOrderSymptom. </summary>
	public class HotelDefectReportWorkOrderSymptomRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderSymptomRelations"/> class.</summary>
		public HotelDefectReportWorkOrderSymptomRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, with which HotelDefectReportWorkOrderSymptomEntity can have a relationship.</summary>
		/// <returns>the set of all relations for the entity</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { HotelDefectReportWorkOrderEntityUsingHrwId, PpmWorkOrderSymptomEntityUsingPwsId}	; }


		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'HotelDefectReportWorkOrder' </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwId
		{
			// A new relation object is built on every read. Code that needs one stable instance
			// should use the static class below.
			get
			{
				// Many symptom rows point to one work order, so the work order is the primary-key
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectReportWorkOrder", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderSymptomFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				// The foreign-key side is the symptom entity itself, the entity this factory
				// describes.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderSymptomEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'PpmWorkOrderSymptom' </summary>
		public virtual IEntityRelation PpmWorkOrderSymptomEntityUsingPwsId
		{
			// This getter also builds a new instance on every call.
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmWorkOrderSymptom", false);
				// The order is PpmWorkOrderSymptom.PwsId as the key side, then this entity's PwsId
				// as the foreign key.
				relation.AddEntityFieldPair(PpmWorkOrderSymptomFields.PwsId, HotelDefectReportWorkOrderSymptomFields.PwsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderSymptomEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderSymptomEntity", true);
				return relation;
			}
		}

		#region Included code

		#endregion
		#endregion

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get an instance of the sub-type: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// When the sub type can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so every subtype name gives
			// null. Callers must handle null.
			return null;
		}

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get the SuperType entity.</summary>
		/// <returns>
		/// When the SuperType can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectReportWorkOrderSymptomRelations
	{
		/// <summary>
		/// Both fields are filled the first time the class is used, because it has an explicit
		/// static constructor. After that they are reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderSymptomRelations().HotelDefectReportWorkOrderEntityUsingHrwId;
		internal static readonly IEntityRelation PpmWorkOrderSymptomEntityUsingPwsIdStatic = new HotelDefectReportWorkOrderSymptomRelations().PpmWorkOrderSymptomEntityUsingPwsId;

		/// <summary>CTor</summary>
		static StaticHotelDefectReportWorkOrderSymptomRelations()
		{
		}
	}
}
