namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticVesPerformanceAirCoolerRelations
	{
		/// <summary>
		/// Both statics are built once from throwaway instances, giving the sync code one shared
		/// relation object for each link.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdMainEngineStatic = new VesPerformanceAirCoolerRelations().VesparticularEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceEntityUsingVmpIdStatic = new VesPerformanceAirCoolerRelations().VesPerformanceEntityUsingVmpId;

		/// <summary>CTor</summary>
		static StaticVesPerformanceAirCoolerRelations()
		{
		}
	}

	/// <summary>
	/// Implements the relations factory for the entity: VesPerformanceAirCooler. 
	/// </summary>
	public class VesPerformanceAirCoolerRelations
	{
		/// <summary>Returns all relation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order in the list follows the property order, main engine particulars first and the
			// performance report second; each call returns a freshly built list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesparticularEntityUsingPtrIdMainEngine);
			toReturn.Add(this.VesPerformanceEntityUsingVmpId);
			return toReturn;
		}

		/// <summary>Gets a relation to VesparticularEntity</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrIdMainEngine
		{
			get	
			{
				// Many air cooler readings belong to one vessel particulars row, reached through
				// the "Vesparticular" mapped field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"Vesparticular", false);

				// PtrId on the particulars side joins to PtrIdMainEngine on the air cooler side,
				// so the engine link rests on that column alone.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceAirCoolerFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceAirCoolerEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a relation to VesPerformanceEntity</summary>
		public virtual IEntityRelation VesPerformanceEntityUsingVmpId
		{
			get	
			{
				// Many air cooler rows attach to one performance report through the
				// "VesPerformance" mapped field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"VesPerformance", false);

				// The report key VmpId joins to the column of the same name on the air cooler row.
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceAirCoolerFields.VmpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceAirCoolerEntity", true);
				return relation;
			}
		}
		/// <summary>CTor</summary>
		public VesPerformanceAirCoolerRelations()
		{
		}

		/// <summary>Gets an inheritance relation between an instance of a subtype with name subTypeEntityName to its supertype </summary>
		/// <param name="subTypeEntityName">Name of subtype</param>
		/// <returns>Null if passed entityName value is not a subtype of this type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets an inheritance relation between an instance of this type and an instance of the super type it has.</summary>
		/// <returns>Null if this type isn't a subtype of another type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
