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
	/// <summary>Implements the relations factory for the entity: POSBunkerTankDetail. </summary>
	public class POSBunkerTankDetailRelations
	{
		/// <summary>CTor</summary>
		public POSBunkerTankDetailRelations()
		{
		}

		/// <summary>Gets all relations of the POSBunkerTankDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only the vessel relation, so a tank detail row can be joined to its
			// vessel and to nothing else here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between POSBunkerTankDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: POSBunkerTankDetail.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is on the primary key side and
				// POSBunkerTankDetailFields.VesId on the foreign key side. Many tank detail rows
				// may point at one vessel.
				toReturn.AddEntityFieldPair(VesselFields.VesId, POSBunkerTankDetailFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSBunkerTankDetailEntity", true);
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
	internal static class StaticPOSBunkerTankDetailRelations
	{
		/// <summary>
		/// This instance is built once and shared. Unlike the properties, it is not rebuilt on each
		/// read.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new POSBunkerTankDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPOSBunkerTankDetailRelations()
		{
		}
	}
}
