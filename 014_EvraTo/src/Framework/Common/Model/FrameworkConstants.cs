/*
 * Holds fixed user-facing message texts. The last two are format strings whose {0} takes a module
 * name. Being const, they are compiled into the assemblies that use them, so changing one means
 * rebuilding those assemblies.
 */
namespace EvraTo.Framework.Common.Model
{
    public static class FrameworkConstants
    {
        public const string AppConstDiscardChanges = "Do you wish to discard changes?";
        public const string AppConstFeatureNotReady = "This feature is not yet available";
        public const string AppConstConfirmShutdown = "Are you sure you wish to close the application?";
        public const string AppConstViewBusyName = "{0} module is currently busy";
        public const string AppConstViewUnsavedChanges = "{0} module has unsaved changes.";
    }
}
