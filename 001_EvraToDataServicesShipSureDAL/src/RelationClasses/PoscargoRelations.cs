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
	/// <summary>Implements the relations factory for the entity: Poscargo. </summary>
	public class PoscargoRelations
	{
		/// <summary>CTor</summary>
		public PoscargoRelations()
		{
		}

		/// <summary>Gets all relations of the PoscargoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Port report rows are reached through the composite PosId plus VesId pair. All other
			// related rows here are reached through one field.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpIdCharterer);
			toReturn.Add(this.MeasurementunitEntityUsingMunIdUnit);
			toReturn.Add(this.PosportrepEntityUsingPosIdVesId);
			toReturn.Add(this.VesselCargoHoldEntityUsingVchId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PoscargoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Poscargo.CmpIdCharterer - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdCharterer
		{
			get
			{
				// The charterer company uses the general "Company" navigator name. PosBunker uses
				// the same name for its agent field.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Company", false);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PoscargoFields.CmpIdCharterer);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PoscargoEntity and MeasurementunitEntity over the m:1 relation they have, using the relation between the fields: Poscargo.MunIdUnit - Measurementunit.MunId</summary>
		public virtual IEntityRelation MeasurementunitEntityUsingMunIdUnit
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Measurementunit", false);
				// Cargo points to its measurement unit through MunIdUnit. The primary key side of
				// the join is Measurementunit.MunId.
				toReturn.AddEntityFieldPair(MeasurementunitFields.MunId, PoscargoFields.MunIdUnit);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PoscargoEntity and PosportrepEntity over the m:1 relation they have, using the relation between the fields: Poscargo.PosId - Posportrep.PosId. Poscargo.VesId - Posportrep.VesId</summary>
		public virtual IEntityRelation PosportrepEntityUsingPosIdVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Posportrep", false);
				// Both pairs must stay in one relation. Splitting them into two relations would
				// join on PosId and VesId separately instead of on the pair together.
				toReturn.AddEntityFieldPair(PosportrepFields.PosId, PoscargoFields.PosId);
				toReturn.AddEntityFieldPair(PosportrepFields.VesId, PoscargoFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PoscargoEntity and VesselCargoHoldEntity over the m:1 relation they have, using the relation between the fields: Poscargo.VchId - VesselCargoHold.VchId</summary>
		public virtual IEntityRelation VesselCargoHoldEntityUsingVchId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "VesselCargoHold", false);
				toReturn.AddEntityFieldPair(VesselCargoHoldFields.VchId, PoscargoFields.VchId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCargoHoldEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", true);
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
	internal static class StaticPoscargoRelations
	{
		/// <summary>
		/// This is a shared single instance, like the other static relation fields in this layer.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdChartererStatic = new PoscargoRelations().CompanyEntityUsingCmpIdCharterer;
		internal static readonly IEntityRelation MeasurementunitEntityUsingMunIdUnitStatic = new PoscargoRelations().MeasurementunitEntityUsingMunIdUnit;
		internal static readonly IEntityRelation PosportrepEntityUsingPosIdVesIdStatic = new PoscargoRelations().PosportrepEntityUsingPosIdVesId;
		internal static readonly IEntityRelation VesselCargoHoldEntityUsingVchIdStatic = new PoscargoRelations().VesselCargoHoldEntityUsingVchId;

		/// <summary>CTor</summary>
		static StaticPoscargoRelations()
		{
		}
	}
}
