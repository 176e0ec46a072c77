/*
 * Describes a style key as an array of parts, each holding unsigned Type and CssClass numbers.
 */
using System;

namespace LorriLio.Common.StyleSheet
{
    public interface IStyleKeyPart
    {
        uint Type { get; }

        uint CssClass { get; }
    }

    public interface IStyleKey
    {
        IStyleKeyPart[] Parts { get; }
    }
}
