///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;


using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesPerformanceTrialCylinder. </summary>
	public partial class VesPerformanceTrialCylinderRelations
	{
		/// <summary>CTor</summary>
		public VesPerformanceTrialCylinderRelations()
		{
		}

		/// <summary>Gets all relations of the VesPerformanceTrialCylinderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the load point detail relation exists, so the returned list always holds
			// exactly one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselPerformanceTrialLoadPointDetailEntityUsingLpdId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesPerformanceTrialCylinderEntity and VesselPerformanceTrialLoadPointDetailEntity over the m:1 relation they have, using the relation between the fields: VesPerformanceTrialCylinder.LpdId - VesselPerformanceTrialLoadPointDetail.LpdId</summary>
		public virtual IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingLpdId
		{
			get
			{
				// False marks that the relation does not start here, because the load point detail
				// entity owns the primary key LpdId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselPerformanceTrialLoadPointDetail", false);
				// The load point detail primary key comes first and this entity's LpdId foreign
				// key second, which is the order every m:1 pair in these files uses.
				relation.AddEntityFieldPair(VesselPerformanceTrialLoadPointDetailFields.LpdId, VesPerformanceTrialCylinderFields.LpdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceTrialCylinderEntity", true);
				return relation;
			}
		}

		#endregion
		
		#region Included code

		#endregion

		#region GetRelationInfoFUNCs

		/// <summary>
		/// Returning null means this entity takes part in no inheritance hierarchy.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesPerformanceTrialCylinderRelations
	{
		/// <summary>
		/// The shared instance is read only after construction and is reused when related entities
		/// are synchronised.
		/// </summary>
		internal static readonly IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic = new VesPerformanceTrialCylinderRelations().VesselPerformanceTrialLoadPointDetailEntityUsingLpdId;

		/// <summary>CTor</summary>
		static StaticVesPerformanceTrialCylinderRelations()
		{
		}
	}
}
