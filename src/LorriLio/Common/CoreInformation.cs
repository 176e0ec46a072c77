/*
 * Holds the core version as a System.Version value.
 */
namespace LorriLio.Common
{
    using System;

    public static class CoreInformation
    {
        public static readonly Version CoreVersion = new Version("3.8.816.0");
    }
}
