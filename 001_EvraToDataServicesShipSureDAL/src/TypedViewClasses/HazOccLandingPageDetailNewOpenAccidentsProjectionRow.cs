using System;
using System.CodeDom.Compiler;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// Class which represents a row in the projection (a row which is not a typed entity but contains various selected fields).
	/// <br/><br/>
	/// Entity properties available:
	/// <li>Classification: VarChar(4000, 0, 0), nullable.</li>
	/// <li>ClassificationShortCode: VarChar(20, 0, 0), nullable.</li>
	/// <li>ImcId: VarChar(24, 0, 0), nullable.</li>
	/// <li>SortOrder: Int, nullable.</li>
	/// <li>TotalCount: Int, nullable.</li>
	/// <li>VesId: VarChar(13, 0, 0), nullable.</li>
	/// </summary>
	[Serializable()]
	public class HazOccLandingPageDetailNewOpenAccidentsProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HazOccLandingPageDetailNewOpenAccidentsProjectionRow"/> class.
		/// </summary>
		public HazOccLandingPageDetailNewOpenAccidentsProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'HOc_Classification'.</summary>
		public System.String Classification { get; set;}
		/// <summary>Gets / sets field 'HOc_ClassificationShortCode'.</summary>
		public System.String ClassificationShortCode { get; set;}
		/// <summary>Gets / sets field 'HOc_ImcId'.</summary>
		public System.String ImcId { get; set;}
		/// <summary>Gets / sets field 'HOc_SortOrder'.</summary>
		public System.Int32? SortOrder { get; set;}
		/// <summary>Gets / sets field 'InH_TotalCount'.</summary>
		public System.Int32? TotalCount { get; set;}
		/// <summary>Gets / sets field 'HOc_VesId'.</summary>
		public System.String VesId { get; set;}
		#endregion
	}
}
