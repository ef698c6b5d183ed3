/*
 * Gives out LLBLGen Pro EntityField2 descriptors for the RiskAssessmentVesselChecklistCrew entity,
 * one static property per field, so other code can name a field of that entity when building
 * filters, sorting or projections. Every getter hands one
 * RiskAssessmentVesselChecklistCrewFieldIndex value to EntityFieldFactory.Create and casts the
 * result to EntityField2. Nothing is stored between calls, so each read goes back to the factory,
 * and the members can be used in any order. The property names follow the enum member names
 * exactly, including their spelling.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class which is used for creating EntityField objects for the RiskAssessmentVesselChecklistCrew Entity.</summary>
	/// <remarks>Creates <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/> objects</remarks>
	public class RiskAssessmentVesselChecklistCrewFields
	{
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.CrwId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// The enum member passed here, not the property name, decides which field is returned;
			// pairing the wrong member would return another field under this name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccId
		{
			// If the factory ever returned something that is not an EntityField2, the explicit
			// cast would throw InvalidCastException instead of yielding null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccId);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccMeetingAttended field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccMeetingAttended
		{
			// Each read calls the factory anew; nothing here promises that two reads give the same
			// object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccMeetingAttended);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccSatifiedWithPrecautions field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccSatifiedWithPrecautions
		{
			// The name RccSatifiedWithPrecautions is used exactly as the enum member spells it,
			// since the two must match for this line to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccSatifiedWithPrecautions);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccUpdatedBy field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccUpdatedBy
		{
			// The argument is a fixed enum constant, so there is no null or out-of-range input to
			// handle here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedBy);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccUpdatedOn field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccUpdatedOn
		{
			// Only the descriptor of RccUpdatedOn is built; no stored row is read or changed by
			// this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedOn);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccUpdatedSite field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccUpdatedSite
		{
			// Like the other getters here, it takes no arguments and changes nothing in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedSite);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RccWorkInstructionUnderstood field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RccWorkInstructionUnderstood
		{
			// Same factory-and-cast step, with
			// RiskAssessmentVesselChecklistCrewFieldIndex.RccWorkInstructionUnderstood as the only
			// input.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RccWorkInstructionUnderstood);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RckId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RckId
		{
			// RckId is resolved through this entity's own index enum and is distinct from RccId
			// above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RckId);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.RnkId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// Removing or renaming the RnkId enum member would stop this getter from compiling,
			// which keeps the class and the enum in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselChecklistCrew.Rowguid field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists in the other field classes too, but this one resolves through
			// RiskAssessmentVesselChecklistCrewFieldIndex, so it belongs to this entity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselChecklistCrewFieldIndex.Rowguid);}
		}
	}
}
