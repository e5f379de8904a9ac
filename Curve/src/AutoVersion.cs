/*
 * Holds a fixed build-data string constant for the Curve assembly.
 */
using System;

namespace Curve
{
    public class AutoVersion
    {
        public const String BUILD_DATA = "2024.06.19";
    }
}
