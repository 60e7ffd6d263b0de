/*
 * Holds compile-time constants for the plugin: a license module id, a user pin, logging endpoints,
 * and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.example/27";
        public const string ElkUrl = "https://logs.example";
        /// <summary>
        /// Being const, this value is copied into each assembly that reads it when that assembly is
        /// compiled.
        /// </summary>
        public const string ReleaseVersion = "0.6.1.0";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
