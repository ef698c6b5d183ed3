///////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates Vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RenteviaEquipmentDetail. </summary>
	public class RenteviaEquipmentDetailRelations
	{
		/// <summary>CTor</summary>
		public RenteviaEquipmentDetailRelations()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns all relations of RenteviaEquipmentDetailEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RenteviaChangeOverHourEntityUsingEedId);
			toReturn.Add(this.RenteviaLatLongDetailEntityUsingEedId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between RenteviaEquipmentDetailEntity and RenteviaChangeOverHourEntity over the 1:n relation they have, using the relation between the fields: RenteviaEquipmentDetail.EedId - RenteviaChangeOverHour.EedId</summary>
		public virtual IEntityRelation RenteviaChangeOverHourEntityUsingEedId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToN, "RenteviaChangeOverHours", true);

				relation.AddEntityFieldPair(RenteviaEquipmentDetailFields.EedId, RenteviaChangeOverHourFields.EedId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaChangeOverHourEntity", false);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RenteviaEquipmentDetailEntity and RenteviaLatLongDetailEntity over the 1:n relation they have, using the relation between the fields: RenteviaEquipmentDetail.EedId - RenteviaLatLongDetail.EedId</summary>
		public virtual IEntityRelation RenteviaLatLongDetailEntityUsingEedId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToN, "RenteviaLatLongDetails", true);

				relation.AddEntityFieldPair(RenteviaEquipmentDetailFields.EedId, RenteviaLatLongDetailFields.EedId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaLatLongDetailEntity", false);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RenteviaEquipmentDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaEquipmentDetail.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaEquipmentDetailFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", true);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RenteviaEquipmentDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - RenteviaEquipmentDetail.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				relation.AddEntityFieldPair(VesselFields.VesId, RenteviaEquipmentDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", true);
				return relation;			
			}
		}
		
		/// <summary>Returns the subtype relation for the entity with the name specified. Will return null if not found</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}


		/// <summary>Gets the inheritance relation for this entity. Is always empty, except for entities which have a super type relation</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion







	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRenteviaEquipmentDetailRelations
	{
		internal static readonly IEntityRelation RenteviaChangeOverHourEntityUsingEedIdStatic = new RenteviaEquipmentDetailRelations().RenteviaChangeOverHourEntityUsingEedId;
		internal static readonly IEntityRelation RenteviaLatLongDetailEntityUsingEedIdStatic = new RenteviaEquipmentDetailRelations().RenteviaLatLongDetailEntityUsingEedId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatic = new RenteviaEquipmentDetailRelations().EnvmanAttributeLookupEntityUsingEalId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new RenteviaEquipmentDetailRelations().VesselEntityUsingVesId;


		/// <summary>CTor</summary>
		static StaticRenteviaEquipmentDetailRelations()
		{
		}
	}
}
