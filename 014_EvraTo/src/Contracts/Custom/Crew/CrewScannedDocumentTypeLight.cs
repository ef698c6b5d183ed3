/*
 * Document categories numbered in steps of ten, from Personal 0 to STWC 40.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public enum CrewScannedDocumentTypeLight
    {
        Personal = 0,
        Training = 10,
        Medical = 20,
        Other = 30,
        STWC = 40
    }
}
