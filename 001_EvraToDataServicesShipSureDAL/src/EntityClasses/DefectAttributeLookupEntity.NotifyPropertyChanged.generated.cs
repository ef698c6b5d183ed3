/*
 * Overrides the post-initialization hook that InitClassEmpty calls last. It only forwards to the
 * base, so the base behavior still runs.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives


	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	#endregion

	public partial class DefectAttributeLookupEntity
	{
		#region Methods
	
		/// <summary>Called after initialized.</summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
