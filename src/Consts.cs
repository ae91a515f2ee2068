/*
 * Compile-time constants for the plugin: a license module number, error-reporting and
 * remote-logging settings, and release identifiers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        
        //Sentry
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";
        
        //Release
        public const string ReleaseVersion = "0.5.59";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
