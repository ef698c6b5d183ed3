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
	/// <summary>Implements the relations factory for the entity: VesPerformanceTurboCharger. </summary>
	public partial class VesPerformanceTurboChargerRelations
	{
		/// <summary>CTor</summary>
		public VesPerformanceTurboChargerRelations()
		{
		}

		/// <summary>Gets all relations of the VesPerformanceTurboChargerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are m:1, so this entity holds the foreign keys PtrIdMainEngine and
			// VmpId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesparticularEntityUsingPtrIdMainEngine);
			toReturn.Add(this.VesPerformanceEntityUsingVmpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesPerformanceTurboChargerEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: VesPerformanceTurboCharger.PtrIdMainEngine - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrIdMainEngine
		{
			get
			{
				// This uses the same mapped name Vesparticular as the performance entity uses, but
				// it belongs to a different entity, so the names do not clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// PtrIdMainEngine is the foreign key here, while the primary key side is still
				// Vesparticular.PtrId.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceTurboChargerFields.PtrIdMainEngine);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceTurboChargerEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceTurboChargerEntity and VesPerformanceEntity over the m:1 relation they have, using the relation between the fields: VesPerformanceTurboCharger.VmpId - VesPerformance.VmpId</summary>
		public virtual IEntityRelation VesPerformanceEntityUsingVmpId
		{
			get
			{
				// This is the reverse of the 1:n VesPerformanceTurboChargers relation and uses the
				// same VmpId field pair, with the primary key passed first.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesPerformance", false);
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceTurboChargerFields.VmpId);
				// False is passed for the primary key side because this relation starts from the
				// turbocharger, which is the opposite of the flags in VesPerformanceRelations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceTurboChargerEntity", true);
				return relation;
			}
		}

		#endregion
		
		#region Included code

		#endregion

		#region GetRelationInfoFUNCs

		/// <summary>
		/// No subtype relation exists, so null is returned whatever name is passed.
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
	internal static class StaticVesPerformanceTurboChargerRelations
	{
		/// <summary>
		/// These shared instances are created once per application domain when the class
		/// initialises and are reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdMainEngineStatic = new VesPerformanceTurboChargerRelations().VesparticularEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceEntityUsingVmpIdStatic = new VesPerformanceTurboChargerRelations().VesPerformanceEntityUsingVmpId;

		/// <summary>CTor</summary>
		static StaticVesPerformanceTurboChargerRelations()
		{
		}
	}
}
