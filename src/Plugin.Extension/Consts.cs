/*
 * Compile-time constants shared across the plugin: a license module id, a PIN key, logging
 * endpoints, release labels and the plugin name.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "USER_PIN";

        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.example/49";
        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// Const values are copied into referencing assemblies at compile time, so changing these
        /// needs those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.50";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
