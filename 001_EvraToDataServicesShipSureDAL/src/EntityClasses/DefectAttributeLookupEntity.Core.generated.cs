/*
 * Finishes per-instance setup during construction: InitClassEmpty calls InitClassMembers after
 * Fields and Validator are assigned and before OnInitialized.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives


	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	#endregion

	public partial class DefectAttributeLookupEntity
	{

		#region Private Methods

		/// <summary>
		/// Inits this entity's member collections
		/// </summary>
		private void InitClassMembers()
		{
            // Injection runs first, so the user code region and OnInitClassMembersComplete run
            // after injected members are set.
            this.PerformDependencyInjection();
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion
	}
}
