namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    /// <summary>
    /// Where a training booking record came from, stored as its SourceId. No file gives the
    /// stored numbers: NewRecord (a booking entered on this screen) is guessed as 1.
    /// </summary>
    public enum TrainingBookingRecordSourceTypes
    {
        NewRecord = 1
    }
}
