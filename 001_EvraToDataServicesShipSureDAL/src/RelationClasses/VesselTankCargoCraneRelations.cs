using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankCargoCrane. </summary>
	public class VesselTankCargoCraneRelations
	{
		/// <summary>CTor</summary>
		public VesselTankCargoCraneRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankCargoCraneEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This list must carry all six relations, including both cargo-hold links, so that the
			// framework knows every join this entity has.
			toReturn.Add(this.ParticularTypeEntityUsingPptId);
			toReturn.Add(this.PpmmakerEntityUsingCmpId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselCargoHoldEntityUsingVchIdDischargeHold1);
			toReturn.Add(this.VesselCargoHoldEntityUsingVchIdDischargeHold2);
			toReturn.Add(this.VesselPartDesignTypeEntityUsingEdtId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoCraneEntity and ParticularTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargoCrane.PptId - ParticularType.PptId
		/// </summary>
		public virtual IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				// ParticularType holds the primary key, so the third argument is false and PptId
				// of ParticularType is paired first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParticularType", false);
				relation.AddEntityFieldPair(ParticularTypeFields.PptId, VesselTankCargoCraneFields.PptId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoCraneEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargoCrane.CmpId - Ppmmaker.CmpId
		/// </summary>
		public virtual IEntityRelation PpmmakerEntityUsingCmpId
		{
			get
			{
				// The key is on Ppmmaker, and CmpId on this crane entity is the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmmaker", false);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesselTankCargoCraneFields.CmpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoCraneEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargoCrane.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The link to Vessel works like the other tank entities, with VesId as the foreign
				// key on the crane.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankCargoCraneFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoCraneEntity and VesselCargoHoldEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargoCrane.VchIdDischargeHold1 - VesselCargoHold.VchId
		/// </summary>
		public virtual IEntityRelation VesselCargoHoldEntityUsingVchIdDischargeHold1
		{
			get
			{
				// The navigator "VesselCargoHold" goes with the VchIdDischargeHold1 column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselCargoHold", false);
				relation.AddEntityFieldPair(VesselCargoHoldFields.VchId, VesselTankCargoCraneFields.VchIdDischargeHold1);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoCraneEntity and VesselCargoHoldEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargoCrane.VchIdDischargeHold2 - VesselCargoHold.VchId
		/// </summary>
		public virtual IEntityRelation VesselCargoHoldEntityUsingVchIdDischargeHold2
		{
			get
			{
				// The trailing underscore in "VesselCargoHold_" keeps this navigator apart from
				// the Hold1 relation, which points at the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselCargoHold_", false);
				// This joins on VchIdDischargeHold2; both hold relations use the same VchId
				// primary key field.
				relation.AddEntityFieldPair(VesselCargoHoldFields.VchId, VesselTankCargoCraneFields.VchIdDischargeHold2);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselTankCargoCraneEntity and VesselPartDesignTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankCargoCrane.EdtId - VesselPartDesignType.EdtId
		/// </summary>
		public virtual IEntityRelation VesselPartDesignTypeEntityUsingEdtId
		{
			get
			{
				// VesselPartDesignType holds the key, and EdtId on the crane is the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPartDesignType", false);
				relation.AddEntityFieldPair(VesselPartDesignTypeFields.EdtId, VesselTankCargoCraneFields.EdtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPartDesignTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the relation with subtype entity specified by the argument. Used by prefetch path logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the relation for</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Like the other factories, this entity has no subtype, so the result is always null.
			return null;
		}
		
		/// <summary>Returns the relation with the supertype. Used by prefetch path logic. </summary>
		/// <returns>null, if this entity doesn't have a supertype, the relation object with the supertype otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTankCargoCraneRelations
	{
		internal static readonly IEntityRelation ParticularTypeEntityUsingPptIdStatic = new VesselTankCargoCraneRelations().ParticularTypeEntityUsingPptId;
		internal static readonly IEntityRelation PpmmakerEntityUsingCmpIdStatic = new VesselTankCargoCraneRelations().PpmmakerEntityUsingCmpId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselTankCargoCraneRelations().VesselEntityUsingVesId;
		/// <summary>
		/// Hold1 and Hold2 are kept as separate static instances because they join through
		/// different foreign key columns.
		/// </summary>
		internal static readonly IEntityRelation VesselCargoHoldEntityUsingVchIdDischargeHold1Static = new VesselTankCargoCraneRelations().VesselCargoHoldEntityUsingVchIdDischargeHold1;
		internal static readonly IEntityRelation VesselCargoHoldEntityUsingVchIdDischargeHold2Static = new VesselTankCargoCraneRelations().VesselCargoHoldEntityUsingVchIdDischargeHold2;
		internal static readonly IEntityRelation VesselPartDesignTypeEntityUsingEdtIdStatic = new VesselTankCargoCraneRelations().VesselPartDesignTypeEntityUsingEdtId;

		/// <summary>CTor</summary>
		static StaticVesselTankCargoCraneRelations()
		{
		}
	}
}
