/*
 * Maps each listed member of CrewMovementTypeFieldIndex to a static EntityField2 property, so
 * callers can name CrewMovementTypeEntity fields in LLBLGen Pro adapter queries without writing
 * indexes by hand. Each property is built by EntityFieldFactory.Create and cast on every read. The
 * properties are independent: there is no shared state, no caching and no required call order.
 * They are listed alphabetically by name, which puts EtyLinkLastOb and Rowguid ahead of the Sts
 * group, so do not read any meaning into their position here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMovementTypeEntity</summary>
	public class CrewMovementTypeFields
	{
		/// <summary>
		/// EtyLinkLastOb has an Ety prefix, unlike the Sts properties around it, but it reads
		/// through the same enum and factory. Use the name as it stands when referring to it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtyLinkLastOb
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.EtyLinkLastOb);}
		}

		/// <summary>
		/// Rowguid follows the same getter shape as Rowguid in CrewMobilisationCheckListTypeFields
		/// but resolves through CrewMovementTypeFieldIndex. Each comes from its own entity's enum,
		/// so pick the class that matches the entity being queried.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.Rowguid);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsActive);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsAllowTraining
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsAllowTraining);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsAshore
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsAshore);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsAskReEmploy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsAskReEmploy);}
		}

		/// <summary>
		/// StsCanOverlap and StsPermitOverlap are separate properties over separate enum members.
		/// Nothing in these getters shows how their values relate, so choose by the exact name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsCanOverlap
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsCanOverlap);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsClientRecoverable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsClientRecoverable);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsDesc);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsFriendlyName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsFriendlyName);}
		}

		/// <summary>
		/// Both this class and CrewMovementSubTypeFields offer a StsId property. When a query
		/// touches both entities, qualify StsId by class name so each side of a comparison comes
		/// from its own enum.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsIsTaxable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsIsTaxable);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsLeaveAccrued
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsLeaveAccrued);}
		}

		/// <summary>
		/// StsLeaveMultiplier and StsPayMultiplier use an uppercase M, while the sub-type class
		/// uses StxLeavemultiplier and StxPaymultiplier. A name copied across without adjusting
		/// both prefix and casing will not compile.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsLeaveMultiplier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsLeaveMultiplier);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsOnboard
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsOnboard);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsPayMultiplier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsPayMultiplier);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsPayRate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsPayRate);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsPermitOverlap
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsPermitOverlap);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsPlanningApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsPlanningApplicable);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsRestrictedStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsRestrictedStatus);}
		}

		/// <summary>
		/// StsSeqCl and StsSequence are distinct enum members, so a sort or filter built on one
		/// does not touch the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSeqCl
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSeqCl);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSequence
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSequence);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsServiceEvent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsServiceEvent);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsShortCode);}
		}

		/// <summary>
		/// The StsSubject* properties differ only by Employees versus Employers and Ni versus
		/// Pension, plus StsSubjectTradeUnionDeductions. All of them return the same EntityField2
		/// type, so a one-letter slip selects a different field with no compile error.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSubjectEmployeesNi
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSubjectEmployeesNi);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSubjectEmployeesPension
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSubjectEmployeesPension);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSubjectEmployersNi
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSubjectEmployersNi);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSubjectEmployersPension
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSubjectEmployersPension);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsSubjectTradeUnionDeductions
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsSubjectTradeUnionDeductions);}
		}

		/// <summary>
		/// StsUpdatedBy and StsUpdatedOn are read separately, so each makes its own factory call,
		/// even when both appear in one query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsUpdatedOn);}
		}

		/// <summary>
		/// StsValidApplicant begins a run of six StsValid properties, each tied to its own enum
		/// member. Because they share a return type and a getter shape, the compiler cannot catch
		/// one used in place of another.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsValidApplicant
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsValidApplicant);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsValidCrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsValidCrew);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsValidPrevious
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsValidPrevious);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsValidSearch
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsValidSearch);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsValidSick
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsValidSick);}
		}

		/// <summary>
		/// StsValidSupn is the last property. A field added later should copy this getter shape,
		/// pass the matching CrewMovementTypeFieldIndex member, and keep the alphabetical order.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsValidSupn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementTypeFieldIndex.StsValidSupn);}
		}

	}
}
