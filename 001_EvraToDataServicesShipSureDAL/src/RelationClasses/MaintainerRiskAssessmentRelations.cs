namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using System.Collections.Generic;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Implements the relations factory for the entity: MaintainerRiskAssessment. </summary>
	/// <remarks>Created by: ORM Designer.</remarks>
	public class MaintainerRiskAssessmentRelations 
	{
		/// <summary>returns a List with all relations for this entity, using all relationclasses from this factory. </summary>
		public virtual List<IEntityRelation> GetAllRelations() { 
			// This entity has no relations, so every call returns a new empty list and never null.
			// Callers iterating it get no joins.
			var toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		/// <summary> CTor</summary>
		public MaintainerRiskAssessmentRelations()
		{
		}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMaintainerRiskAssessmentRelations
	{
		/// <summary>CTor</summary>
		static StaticMaintainerRiskAssessmentRelations()
		{
		}
	}
}
