/*
 * Internal version string constant; const values are inlined where referenced.
 */
using System;

internal class CST
{
    public const string Version = "1.0.30";
}
