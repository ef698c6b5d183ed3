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
	internal static partial class StaticPPMWorkOrderBlockedInventoryDetailRelations
	{
		/// <summary>
		/// Each field is built once, when the class is first used, from a throwaway instance of the
		/// instance factory, so every caller shares one relation object per field. The instance
		/// properties build a new object on every read.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PPMWorkOrderBlockedInventoryDetailRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly IEntityRelation PPMWorkOrderBlockDetailEntityUsingWbdIdStatic = new PPMWorkOrderBlockedInventoryDetailRelations().PPMWorkOrderBlockDetailEntityUsingWbdId;
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new PPMWorkOrderBlockedInventoryDetailRelations().VesInventoryEntityUsingVivId;
		/// <summary>
		/// Adding a relation to the instance factory does not add it here. A matching Static field
		/// has to be added by hand if shared use is wanted.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMWorkOrderBlockedInventoryDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMWorkOrderBlockedInventoryDetailRelations()
		{
		}
	}
}
