/*
 * Supplies LLBLGen Pro EntityField2 descriptors for the RiskAssessmentVesselReview entity, one
 * static read-only property per field, for code that needs to name a field of that entity in
 * filters, sorting or projections. Every getter passes one RiskAssessmentVesselReviewFieldIndex
 * value to EntityFieldFactory.Create and casts the result to EntityField2. The class holds no
 * state, so every property read is a fresh factory call and no call order matters. Property names
 * follow the enum member names exactly, and the enum value alone decides which field comes back.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class which is used for creating EntityField objects for the RiskAssessmentVesselReview Entity.</summary>
	/// <remarks>Creates <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.EntityField2"/> objects</remarks>
	public class RiskAssessmentVesselReviewFields
	{
		/// <summary>Creates a new RiskAssessmentVesselReview.RahId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RahId
		{
			// RahId is looked up through RiskAssessmentVesselReviewFieldIndex, so it is this
			// entity's RahId field and not one from another entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RahId);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarActionDate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarActionDate
		{
			// The explicit cast throws InvalidCastException if the factory returns anything other
			// than an EntityField2; it never falls back to null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarActionDate);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarCreatedBy field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarCreatedBy
		{
			// Only a field descriptor comes back; no value of RarCreatedBy is read or set here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarCreatedBy);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarCreatedOn field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarCreatedOn
		{
			// Reading this property twice calls the factory twice; nothing in this class caches
			// the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarCreatedOn);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarFutherRisk field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarFutherRisk
		{
			// RarFutherRisk is spelled as the enum member is, because the property passes that
			// member by name and must match it to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarFutherRisk);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarId
		{
			// The argument is a constant enum value, so this getter has no null, empty or
			// out-of-range case.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarId);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarNo field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarNo
		{
			// Same factory-and-cast step as the other getters, with RarNo as the only input.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarNo);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarReviewDate field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarReviewDate
		{
			// RarReviewDate and RarActionDate are separate fields, and this class computes nothing
			// between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarReviewDate);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarUpdatedBy field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarUpdatedBy
		{
			// The enum member chosen here fixes the field; swapping it for another member would
			// return a different field under this property name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarUpdatedBy);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarUpdatedOn field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarUpdatedOn
		{
			// Like every getter in this class, it takes no arguments and touches no shared data.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarUpdatedOn);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.RarUpdatedSite field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RarUpdatedSite
		{
			// Renaming or removing the RarUpdatedSite enum member breaks compilation here, which
			// keeps this class and the index enum in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.RarUpdatedSite);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.Rowguid field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in the other field classes too; the class name decides which
			// entity's field a caller gets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new RiskAssessmentVesselReview.VesId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId is the last getter and follows the same single factory call and cast as all
			// the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RiskAssessmentVesselReviewFieldIndex.VesId);}
		}
	}
}
