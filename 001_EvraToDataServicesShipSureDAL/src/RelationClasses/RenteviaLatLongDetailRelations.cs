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
	/// <summary>Implements the relations factory for the entity: RenteviaLatLongDetail. </summary>
	public class RenteviaLatLongDetailRelations
	{
		/// <summary>CTor</summary>
		public RenteviaLatLongDetailRelations()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns all relations of RenteviaLatLongDetailEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RenteviaDetailEntityUsingEdlId);
			toReturn.Add(this.RenteviaEquipmentDetailEntityUsingEedId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RenteviaLatLongDetailEntity and RenteviaDetailEntity over the m:1 relation they have, using the relation between the fields: RenteviaDetail.EdlId - RenteviaLatLongDetail.EdlId</summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingEdlId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RenteviaDetail", false);

				relation.AddEntityFieldPair(RenteviaDetailFields.EdlId, RenteviaLatLongDetailFields.EdlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaLatLongDetailEntity", true);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RenteviaLatLongDetailEntity and RenteviaEquipmentDetailEntity over the m:1 relation they have, using the relation between the fields: RenteviaEquipmentDetail.EedId - RenteviaLatLongDetail.EedId</summary>
		public virtual IEntityRelation RenteviaEquipmentDetailEntityUsingEedId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RenteviaEquipmentDetail", false);

				relation.AddEntityFieldPair(RenteviaEquipmentDetailFields.EedId, RenteviaLatLongDetailFields.EedId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaEquipmentDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaLatLongDetailEntity", true);
				return relation;			
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RenteviaLatLongDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanAttributeLookup.EalId - RenteviaLatLongDetail.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);

				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, RenteviaLatLongDetailFields.EalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaLatLongDetailEntity", true);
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
	internal static class StaticRenteviaLatLongDetailRelations
	{
		internal static readonly IEntityRelation RenteviaDetailEntityUsingEdlIdStatic = new RenteviaLatLongDetailRelations().RenteviaDetailEntityUsingEdlId;
		internal static readonly IEntityRelation RenteviaEquipmentDetailEntityUsingEedIdStatic = new RenteviaLatLongDetailRelations().RenteviaEquipmentDetailEntityUsingEedId;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatic = new RenteviaLatLongDetailRelations().EnvmanAttributeLookupEntityUsingEalId;


		/// <summary>CTor</summary>
		static StaticRenteviaLatLongDetailRelations()
		{
		}
	}
}
