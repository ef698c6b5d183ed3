/*
 * Holds the entity's relation state: four child collections, two parent references, type-level
 * custom properties and the last validation result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmCbmTaskParameter'.<br/><br/></summary>
	[System.Serializable()]
	public partial class PpmCbmTaskParameterEntity : CommonEntityBase
	{
		#region Class Member Declarations

		/// <summary>
		/// These stay null until their property getter creates them, and serialization writes them
		/// only when non-empty and not marked for deletion.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity> _ppmCbmOilGradeParameters;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity> _ppmCbmTaskParametersValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity> _ppmcbmtaskThresholdValues;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity> _ppmScheduleTaskCbmThresholdValues;
		/// <summary>
		/// Change this only through SetupSync and DesetupSync, so change handlers and the CbtId
		/// foreign key stay in step.
		/// </summary>
		private PpmCbmTaskEntity _ppmCbmTask;
		private PPMCBMtaskTemplateEntity _pPMCBMtaskTemplate;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Set through IsValidEntity, which raises ValidationChanged only when the value actually
		/// flips.
		/// </summary>
		private bool _isValid;
		#endregion
	}
}
