///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the static relations factory, if the project is set to use static relation implementations.</summary>
	internal static partial class StaticPpmWorkOrderConditionRelations
	{
		/// <summary>
		/// Each read of an instance property makes a new relation object. These fields keep one
		/// shared copy, created on first use of this class.
		/// </summary>
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingPwcAfterIdStatic = new PpmWorkOrderConditionRelations().DefectReportWorkOrderEntityUsingPwcAfterId;
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingPwcBeforeIdStatic = new PpmWorkOrderConditionRelations().DefectReportWorkOrderEntityUsingPwcBeforeId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingPwcAfterIdStatic = new PpmWorkOrderConditionRelations().HotelDefectReportWorkOrderEntityUsingPwcAfterId;
		/// <summary>
		/// The two hotel defect relations are kept apart by PwcAfterId and PwcBeforeId. Keep the
		/// field names aligned with the instance properties they read.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingPwcBeforeIdStatic = new PpmWorkOrderConditionRelations().HotelDefectReportWorkOrderEntityUsingPwcBeforeId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderConditionRelations()
		{
		}
	}
}
