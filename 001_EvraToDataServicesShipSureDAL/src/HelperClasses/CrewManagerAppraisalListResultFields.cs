/*
 * Supplies the field objects for the CrewManagerAppraisalListResult query result through
 * twenty-eight static get-only properties, one per CrewManagerAppraisalListResultFieldIndex
 * member. Each property passes its member to EntityFieldFactory.Create and casts what comes back
 * to EntityField2. The class has no fields, so nothing is cached or shared, each read calls the
 * factory again, and the properties may be used in any order. Its Status and StatusId share names
 * with properties of CrewGetCrewPoliciesSummaryResultFields but go through a different enum type,
 * so those fields are not interchangeable.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Queries of type 'CrewManagerAppraisalListResult'</summary>
	public class CrewManagerAppraisalListResultFields
	{
		/// <summary>Creates a new CrewManagerAppraisalListResult.AppId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// The explicit cast throws InvalidCastException if the factory yields anything other
			// than an EntityField2, and lets a null through as null.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AppId)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.AtpId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpId
		{
			// AtpId and AppId above are distinct members, and each getter resolves only the one
			// named in its call.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AtpId)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.VesName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
		{
			// VesName is resolved from this result's own enum, while other result classes name a
			// similar column through their own index types.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.VesName)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.AppReportDate field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReportDate
		{
			// No result is kept, so every read of AppReportDate is a fresh factory call.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AppReportDate)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.RnkShortCode field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode
		{
			// Callers reference the property name while the factory sees the member, so renaming
			// this property leaves the field that is built unchanged.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.RnkShortCode)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.ApmDesc field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmDesc
		{
			// ApmDesc follows the same member-to-factory-to-cast path as the rest of the class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.ApmDesc)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Discussed field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Discussed
		{
			// Discussed and Reemploy below are separate members, so swapping them would compile
			// and hand back the other field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Discussed)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Reemploy field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reemploy
		{
			// The getter takes no arguments, so its field depends solely on the Reemploy member
			// and what the factory does with it.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Reemploy)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Master field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Master
		{
			// Master and MasterName further down are different members, and each is resolved
			// separately through the factory.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Master)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Appraiser field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Appraiser
		{
			// Appraiser and AppraiserName below form a pair by name only, and this class does not
			// relate them.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Appraiser)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.AppraiserName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraiserName
		{
			// The property is static and get-only, so callers reach it through the type name and
			// cannot replace the field it returns.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AppraiserName)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Super field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Super
		{
			// Super here and SuperName and IsSuper below are three distinct members, and each
			// getter resolves only its own.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Super)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.TotalE field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalE
		{
			// TotalE through TotalP are five getters that differ only in the member passed, and
			// keeping each paired with its own member is all that keeps them apart.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.TotalE)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.TotalG field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalG
		{
			// TotalG is resolved exactly as TotalE above, with only the enum member changed.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.TotalG)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.TotalS field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalS
		{
			// This class computes no sum or relation among the Total getters; each one only names
			// its field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.TotalS)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.TotalI field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalI
		{
			// TotalI takes the same explicit cast as its siblings, with no check on the factory
			// result beforehand.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.TotalI)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.TotalP field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalP
		{
			// TotalP closes the run of five Total getters, and passing a neighbouring member by
			// mistake would still compile.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.TotalP)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.SuperName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuperName
		{
			// SuperName is a separate index from Super above, so a caller that needs both fetches
			// two fields.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.SuperName)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.MasterName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MasterName
		{
			// MasterName is read fresh from the factory on each access, like every property here.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.MasterName)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.OfficerName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficerName
		{
			// OfficerName is resolved from this result's own enum rather than from any other
			// class's index type.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.OfficerName)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Comments field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			// Comments goes through the same factory call; this class does nothing to the value
			// and only names the field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Comments)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.AtyDesc field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtyDesc
		{
			// AtyDesc follows the same path as ApmDesc above, differing only in the member passed.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AtyDesc)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.IsSuper field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSuper
		{
			// IsSuper is its own member, separate from Super, and the getter does not derive one
			// from the other.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.IsSuper)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.AppVer field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppVer
		{
			// AppVer is resolved like its siblings, and because the property is static no instance
			// is needed.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AppVer)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.DspMatchedId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspMatchedId
		{
			// DspMatchedId takes the shared factory-and-cast path, and the class attaches nothing
			// else to the field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.DspMatchedId)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.Status field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			// This Status uses CrewManagerAppraisalListResultFieldIndex, so it is a different
			// field from the Status of CrewGetCrewPoliciesSummaryResultFields even though the
			// names match.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.Status)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.StatusId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId
		{
			// StatusId and Status above are separate members, and each getter resolves only the
			// one it names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.StatusId)));}
		}
		
		/// <summary>Creates a new CrewManagerAppraisalListResult.AppCmNotified field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppCmNotified
		{
			// AppCmNotified is the last of the twenty-eight getters. A new column needs both an
			// enum member and a getter of this form.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewManagerAppraisalListResultFieldIndex.AppCmNotified)));}
		}
		

	}
}
