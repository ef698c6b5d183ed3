///////////////////////////////////////////////////////////////
// This is generated code. This code is generated on a per table basis.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//
// Please build the solution after the code has been regenerated.
///////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>the collected fields for the ResultsetFields object ChartTemplateHierarchyProjectionFields.</summary>
	public class ChartTemplateHierarchyProjectionFields
	{
		/// <summary>TemplateId</summary>
		public static EntityField2 TemplateId
		{
			// The class caches nothing, so every read of TemplateId calls
			// EntityFieldFactory.Create again with the matching
			// ChartTemplateHierarchyProjectionFieldIndex member and casts the result to
			// EntityField2. Callers that need the same field object across several uses should
			// keep their own reference.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.TemplateId);}
		}
		
		/// <summary>TemplateDescription</summary>
		public static EntityField2 TemplateDescription
		{
			// The explicit cast is checked only at run time: if the factory returned an object
			// that is not an EntityField2, reading this property would throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.TemplateDescription);}
		}
		
		/// <summary>ParentId</summary>
		public static EntityField2 ParentId
		{
			// ParentId is chosen by its enum member, not by where it sits in this class, so
			// reordering these properties changes nothing. Renaming or removing the enum member
			// breaks the build here.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.ParentId);}
		}
		
		/// <summary>CtdViewId</summary>
		public static EntityField2 CtdViewId
		{
			// The index type is ChartTemplateHierarchyProjectionFieldIndex throughout this class.
			// Copying a getter from another helper without changing that enum would give a field
			// from a different result set.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CtdViewId);}
		}
		
		/// <summary>AccountCode</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.AccountCode);}
		}
		
		/// <summary>IsSplitUp</summary>
		public static EntityField2 IsSplitUp
		{
			// IsSplitUp and IsPosting, just below, are separate index members, so each gets its
			// own field object from the factory.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsSplitUp);}
		}
		
		/// <summary>IsPosting</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsPosting);}
		}
		
		/// <summary>CtdSeq</summary>
		public static EntityField2 CtdSeq
		{
			// CtdSeq and CtsSequenceNo come from two different index members, so an ordering built
			// on one is not the same as an ordering built on the other.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CtdSeq);}
		}
		
		/// <summary>CtsSequenceNo</summary>
		public static EntityField2 CtsSequenceNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CtsSequenceNo);}
		}
		
		/// <summary>CtsType</summary>
		public static EntityField2 CtsType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CtsType);}
		}
		
		/// <summary>CieId</summary>
		public static EntityField2 CieId
		{
			// CieId follows the same pattern, with no argument and no state, so reading it from
			// several threads shares nothing inside this class.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CieId);}
		}
		
		/// <summary>IsTemplateIncluded</summary>
		public static EntityField2 IsTemplateIncluded
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsTemplateIncluded);}
		}
		
		/// <summary>IsSplitUpApplicableForCba</summary>
		public static EntityField2 IsSplitUpApplicableForCba
		{
			// IsSplitUpApplicableForCba is looked up separately from IsSplitUp above, so the two
			// properties give different field objects.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsSplitUpApplicableForCba);}
		}
		
		/// <summary>IsExistInBudgetCrewCost</summary>
		public static EntityField2 IsExistInBudgetCrewCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsExistInBudgetCrewCost);}
		}
		
		/// <summary>IsExistInBudgetOtherCrewCost</summary>
		public static EntityField2 IsExistInBudgetOtherCrewCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsExistInBudgetOtherCrewCost);}
		}
		
		/// <summary>IsNationalityApplicable</summary>
		public static EntityField2 IsNationalityApplicable
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.IsNationalityApplicable);}
		}
		
		/// <summary>CtsCode</summary>
		public static EntityField2 CtsCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CtsCode);}
		}
		
		/// <summary>CtsGroupingShortCode</summary>
		public static EntityField2 CtsGroupingShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CtsGroupingShortCode);}
		}
		
		/// <summary>CmhAccId</summary>
		public static EntityField2 CmhAccId
		{
			// CmhAccId and CmhAccDesc below each depend on an index member of the same name
			// existing in ChartTemplateHierarchyProjectionFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CmhAccId);}
		}
		
		/// <summary>CmhAccDesc</summary>
		public static EntityField2 CmhAccDesc
		{
			// As the last property, CmhAccDesc ends the list of fields this helper exposes; a new
			// column needs both an index member and a matching getter.
			get { return (EntityField2)EntityFieldFactory.Create(ChartTemplateHierarchyProjectionFieldIndex.CmhAccDesc);}
		}
	}
}
