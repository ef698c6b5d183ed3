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
	internal static class StaticVesPerformanceCylinderRelations
	{
		/// <summary>
		/// The same two shared relations as the air cooler file, here built for cylinder readings.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdMainEngineStatic = new VesPerformanceCylinderRelations().VesparticularEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceEntityUsingVmpIdStatic = new VesPerformanceCylinderRelations().VesPerformanceEntityUsingVmpId;

		/// <summary>CTor</summary>
		static StaticVesPerformanceCylinderRelations()
		{
		}
	}

	/// <summary>
	/// Implements the relations factory for the entity: VesPerformanceCylinder. 
	/// </summary>
	public class VesPerformanceCylinderRelations
	{
		/// <summary>Returns all relation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Returns the main engine relation and then the report relation, in a new list on each
			// call.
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
				// Many cylinder readings link to one particulars row; every property read builds a
				// new relation object, which is why the static copies exist.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"Vesparticular", false);

				// PtrId, the particulars key, is paired with the cylinder's PtrIdMainEngine, with
				// the primary key side always given first.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceCylinderFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceCylinderEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a relation to VesPerformanceEntity</summary>
		public virtual IEntityRelation VesPerformanceEntityUsingVmpId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"VesPerformance", false);

				// Cylinder rows join their performance report on VmpId, the same column name on
				// both sides.
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceCylinderFields.VmpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceCylinderEntity", true);
				return relation;
			}
		}
		/// <summary>CTor</summary>
		public VesPerformanceCylinderRelations()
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
