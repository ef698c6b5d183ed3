using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpGetCatalogueItemsDetailPagedResultRowEntity and all it's subtypes
	/// </summary>
	public class ProcSsftpGetCatalogueItemsDetailPagedResultFields
	{
		#region Class Member Declarations
        /// <summary>The CatalogueDetailsResponse field.</summary>
        public static EntityField2 CatalogueDetailsResponse
		{
			// The whole result row is the single field CatalogueDetailsResponse; a new instance
			// comes from the factory on each read.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetCatalogueItemsDetailPagedResultFieldIndex.CatalogueDetailsResponse);}
		}
		#endregion
	}
}
