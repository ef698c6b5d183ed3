namespace EvraTo.Framework.Common.Model.VHelp
{
    /// <summary>
    /// A message posted by the tour-guide pages: "FinishPreview", "ShowCloseButton",
    /// "CloseEditor" or "TakeScreenShot" (with the title of the step to capture).
    /// </summary>
    public class TourguideEvent
    {
        public string MessageType { get; set; }
        public string StepTitle { get; set; }
    }
}
