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
	/// <li>Severity: VarChar(4000, 0, 0), nullable.</li>
	/// <li>SeverityId: Char(4, 0, 0), nullable.</li>
	/// <li>SortOrder: Int, nullable.</li>
	/// <li>TotalCount: Int, nullable.</li>
	/// <li>VesId: VarChar(13, 0, 0), nullable.</li>
	/// </summary>
	[Serializable()]
	public class HazOccLandingPageDetailNewOpenIncidentsProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HazOccLandingPageDetailNewOpenIncidentsProjectionRow"/> class.
		/// </summary>
		public HazOccLandingPageDetailNewOpenIncidentsProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'HOc_Severity'.</summary>
		public System.String Severity { get; set;}
		/// <summary>Gets / sets field 'HOc_SeverityId'.</summary>
		public System.String SeverityId { get; set;}
		/// <summary>Gets / sets field 'HOc_SortOrder'.</summary>
		public System.Int32? SortOrder { get; set;}
		/// <summary>Gets / sets field 'InH_TotalCount'.</summary>
		public System.Int32? TotalCount { get; set;}
		/// <summary>Gets / sets field 'HOc_VesId'.</summary>
		public System.String VesId { get; set;}
		#endregion
	}
}
