/*
 * Compile-time constants for licensing, logging endpoints, release labelling and plugin identity;
 * being const, their values are copied into each caller when it compiles, so changing one means
 * rebuilding those callers.
 */
using System;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const Int32 PluginLicenseModuleId = 21016318;
        public const String IikoUserPin = "000000";
        public const String SentryDsn = "https://PUBLIC_KEY_PLACEHOLDER@sentry.braleria.example/49";
        public const String ElkUrl = "https://crm4rest.elk.braleria.example";
        public const String ReleaseVersion = "0.5.80";
        public const String ReleaseType = "dev";
        public const String ProjectName = "iiko-ixtano";
        public const String SourceName = "plugin";
        public const String PluginName = "IxtanoPlugin";
    }
}
