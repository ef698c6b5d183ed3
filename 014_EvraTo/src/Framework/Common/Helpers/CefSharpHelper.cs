/*
 * Builds one JavaScript string that logs a start message, clears localStorage and then
 * sessionStorage, and logs an end message, so a browser host can run it as a single script.
 */
namespace EvraTo.Framework.Common.Helpers
{
    public static class CefSharpHelper
    {
        public static string CleanSessionStorage()
        {
            string removeSessionStorageScript = "sessionStorage.clear();"
                ;          
            string removeLocalStorageScript = "localStorage.clear();"
                ;    
            string message1 = "Clean start"
                 ;

            string message2 = "Clean end"
                ;
            return "console.log('" + message1 + "');" + removeLocalStorageScript + removeSessionStorageScript + "console.log('" + message2 + "');";
        }


    }
}
