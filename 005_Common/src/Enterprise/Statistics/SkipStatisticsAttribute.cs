using System;

namespace Common.Enterprise.Statistics
{
    /// <summary>Marks a class whose changes are not recorded as statistics.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SkipStatisticsAttribute : Attribute
    {
    }
}
