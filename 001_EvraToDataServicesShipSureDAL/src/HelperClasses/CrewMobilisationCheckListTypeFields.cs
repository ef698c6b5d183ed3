/*
 * Provides one static, read-only LLBLGen Pro EntityField2 for each listed member of
 * CrewMobilisationCheckListTypeFieldIndex, for use where the adapter API takes fields, such as
 * predicates, sort clauses and projections. Every getter works the same way: it passes its enum
 * member to EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no
 * state and caches nothing, so the properties can be read in any order, and each read makes a
 * fresh factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobilisationCheckListTypeEntity</summary>
	public class CrewMobilisationCheckListTypeFields
	{
		/// <summary>
		/// Property names match the enum member names one to one, so adding a field means adding
		/// both a member in CrewMobilisationCheckListTypeFieldIndex and a getter in this pattern.
		/// Because of the explicit cast, the read throws InvalidCastException if the factory
		/// returns anything other than an EntityField2.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltActive);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltColumnSpan
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltColumnSpan);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltCreatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltCreatedOn);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltDescription);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltExcludeForMapping
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltExcludeForMapping);}
		}

		/// <summary>
		/// MltId goes through the same factory call as the data fields, and nothing in this getter
		/// marks it as a key.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltShowGangwayStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltShowGangwayStatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltSortOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltSortOrder);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MltUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.MltUpdatedOn);}
		}

		/// <summary>
		/// Rowguid is the one name here without the Mlt prefix. CrewMovementTypeFields has a
		/// property of the same name built from a different enum, so use the class that matches the
		/// entity being queried.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListTypeFieldIndex.Rowguid);}
		}

	}
}
