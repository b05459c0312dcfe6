using System;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// Marks a method that a network remote may ask the main scoreboard to run.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal class NetworkActionAttribute : Attribute
    {
    }
}
