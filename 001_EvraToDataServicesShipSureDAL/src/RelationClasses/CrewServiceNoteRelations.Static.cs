using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewServiceNoteRelations
	{
		/// <summary>
		/// This field is created once and then shared by all readers. It is the note side of the
		/// SetId link that StaticCrewServiceDetailRelations also exposes.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewServiceNoteRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewServiceNoteRelations()
		{
		}
	}
}
