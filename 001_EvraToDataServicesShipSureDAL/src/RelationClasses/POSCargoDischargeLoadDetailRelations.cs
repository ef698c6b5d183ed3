///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated on: 13 May 2024 9:48:16
// Code is generated using templates: Adapter - SD.TemplateBindings
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
// Any changes made to this file will be lost when the code is regenerated.
//////////////////////////////////////////////////////////////



using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSCargoDischargeLoadDetail. </summary>
	public class POSCargoDischargeLoadDetailRelations
	{
		/// <summary>CTor</summary>
		public POSCargoDischargeLoadDetailRelations()
		{
		}

		/// <summary>Gets all relations of the POSCargoDischargeLoadDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three many-to-one relations are built: to the type lookup, to the vessel and to the
			// cargo hold. Each is joined on a single field.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdType);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselCargoHoldEntityUsingVchId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between POSCargoDischargeLoadDetailEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSCargoDischargeLoadDetail.PlkIdType - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdType
		{
			get
			{
				// The navigator name "PosAttributeLookup" is also used by PosBunker for a
				// different field. The two are told apart only by the entity on the foreign key
				// side and by the field pair.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookup", false);
				toReturn.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSCargoDischargeLoadDetailFields.PlkIdType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCargoDischargeLoadDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSCargoDischargeLoadDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: POSCargoDischargeLoadDetail.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId links to the vessel directly. No check here ties it to the vessel that
				// owns the cargo hold in VchId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				toReturn.AddEntityFieldPair(VesselFields.VesId, POSCargoDischargeLoadDetailFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCargoDischargeLoadDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSCargoDischargeLoadDetailEntity and VesselCargoHoldEntity over the m:1 relation they have, using the relation between the fields: POSCargoDischargeLoadDetail.VchId - VesselCargoHold.VchId</summary>
		public virtual IEntityRelation VesselCargoHoldEntityUsingVchId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "VesselCargoHold", false);
				// VchId is matched only against VesselCargoHold.VchId, so a cargo hold is
				// identified by that single key.
				toReturn.AddEntityFieldPair(VesselCargoHoldFields.VchId, POSCargoDischargeLoadDetailFields.VchId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCargoDischargeLoadDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSCargoDischargeLoadDetailRelations
	{
		/// <summary>
		/// The order of these static fields does not matter. Each one constructs its own instance
		/// of the relations class.
		/// </summary>
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdTypeStatic = new POSCargoDischargeLoadDetailRelations().PosAttributeLookupEntityUsingPlkIdType;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new POSCargoDischargeLoadDetailRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselCargoHoldEntityUsingVchIdStatic = new POSCargoDischargeLoadDetailRelations().VesselCargoHoldEntityUsingVchId;

		/// <summary>CTor</summary>
		static StaticPOSCargoDischargeLoadDetailRelations()
		{
		}
	}
}
