/*
 * Holds compile-time constants for the plugin: a license module identifier, a user PIN, Sentry and
 * log-server endpoints, release version and type, and project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "YOUR_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/33";
        public const string ElkUrl = "https://elk.example";

        public const string ReleaseVersion = "2.11.5";
        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.EvbeNor";
    }
}
