using System.Collections.Generic;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RenteviaChangeOverHour. </summary>
	public class RenteviaChangeOverHourRelations
	{
		/// <summary>CTor</summary>
		public RenteviaChangeOverHourRelations()
		{
		}

		/// <summary>Gets all relations of the RenteviaChangeOverHourEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two parent relations only; a change-over hour row is a child of both the main area
			// record and an equipment detail.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RenteviaDetailEntityUsingEdlId);
			toReturn.Add(this.RenteviaEquipmentDetailEntityUsingEedId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaChangeOverHourEntity and RenteviaDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaChangeOverHour.EDLId - RenteviaDetail.EDLId
		/// </summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingEdlId
		{
			get
			{
				// This must mirror RenteviaDetailRelations.RenteviaChangeOverHourEntityUsingEdlId with the
				// fields swapped, or loading from either side would disagree.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "RenteviaDetail", false);
				// The primary key side field comes first; EdlId on this entity is the foreign key.
				toReturn.AddEntityFieldPair(RenteviaDetailFields.EdlId, RenteviaChangeOverHourFields.EdlId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaChangeOverHourEntity", true);
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaChangeOverHourEntity and RenteviaEquipmentDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// RenteviaChangeOverHour.EedId - RenteviaEquipmentDetail.EedId
		/// </summary>
		public virtual IEntityRelation RenteviaEquipmentDetailEntityUsingEedId
		{
			get
			{
				// RenteviaEquipmentDetail is the parent here; the navigator name "RenteviaEquipmentDetail"
				// must equal the property on the change-over hour entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "RenteviaEquipmentDetail", false);
				toReturn.AddEntityFieldPair(RenteviaEquipmentDetailFields.EedId, RenteviaChangeOverHourFields.EedId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaChangeOverHourEntity", true);
				
				return toReturn;
			}
		}

	
		/// <summary>Returns a new IEntityRelation object between RenteviaChangeOverHourEntity and another entity (sub-type entity) over the sub-type relation they have.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation object or null if the passed in Entityname was not a subtype of this entity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-types exist, so the argument is ignored and the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object between RenteviaChangeOverHourEntity and its super-type entity, over the sub-type - super-type relation they have.</summary>
		/// <returns>Relation object or null if this entity doesn't have a super-type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super-type exists, so this always returns null.
			return null;
		}
		
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRenteviaChangeOverHourRelations
	{
		internal static readonly IEntityRelation RenteviaDetailEntityUsingEdlIdStatic;
		internal static readonly IEntityRelation RenteviaEquipmentDetailEntityUsingEedIdStatic;

		/// <summary>CTor</summary>
		static StaticRenteviaChangeOverHourRelations()
		{
			// Built once on first use of the class; the static fields are reused for syncing and
			// never rebuilt.
			EvraTo.DataServices.ShipSure.DAL.RelationClasses.RenteviaChangeOverHourRelations RenteviaChangeOverHourRelations = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RenteviaChangeOverHourRelations();
			RenteviaDetailEntityUsingEdlIdStatic = RenteviaChangeOverHourRelations.RenteviaDetailEntityUsingEdlId;
			RenteviaEquipmentDetailEntityUsingEedIdStatic = RenteviaChangeOverHourRelations.RenteviaEquipmentDetailEntityUsingEedId;
		}
	}
}
