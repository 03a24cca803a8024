/*
 * Declares shared data types along with where the code generator writes them: FileCodeGenSettings
 * names a C++ header and two TypeScript files. DoubleSummaryStatisticsData holds a count, sum,
 * average, minimum and maximum under camelCase JSON names. DoubleSummaryStatistics is marked
 * GeneratorIgnore and adds the update, merge and clear logic, which works directly on those
 * inherited properties. SelectorAttrValue describes one selector attribute and uses MaxScore as
 * its default fuzzy level.
 */
using System;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonProperty = System.Text.Json.Serialization.JsonPropertyNameAttribute;

using UiPath.CodeGenerator.Annotations.Common;

using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator;

using UiPath.Code.Shared.AttributeDefines;

using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using UiPath;

namespace UiPath.Code.Shared.AttributeDefines
{
    /// <summary>
    /// Each getter builds a new settings object on every read, pointing at the C++ header, the
    /// current browser driver's TypeScript file and the older driver's TypeScript file.
    /// </summary>
    class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp
        {
            get
            {
                return new CppSettings(@"Common/include/Generated/SharedAttributesCode.h");
            }
        }
        public override TypeScriptSettings TypeScript
        {
            get
            {
                return new TypeScriptSettings(@"UiPath/UiPathChrome/BrowserDriver/Source/Common/SharedAttributesCode.ts");
            }
        }
        public override TypeScriptOldSettings TypeScriptOld
        {
            get
            {
                return new TypeScriptOldSettings(@"UiPath/UiPathChrome/BrowserDriver_Old/Source/SharedAttributesCode.ts");
            }
        }
    }

    [CppAddMemberVariablesPrefix]
    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    class DoubleSummaryStatisticsData
    {
        [JsonPropertyName("average")]
        public double Average { get; set; }

        [JsonPropertyName("count")]
        public uint Count { get; set; }

        [JsonPropertyName("max")]
        public double Max { get; set; }

        [JsonPropertyName("sum")]
        public double Sum { get; set; }

        /// <summary>
        /// A new instance starts Min at MaxScore (1.0), so only values below 1.0 lower it. Clear
        /// uses double.MaxValue instead, so any accepted value replaces it.
        /// </summary>
        [JsonPropertyName("min")]
        public double Min { get; set; } = MaxScore;

        public DoubleSummaryStatisticsData() { }

        /// <summary>
        /// The arguments are passed in the order of the five-argument constructor (average, count,
        /// max, min, sum).
        /// </summary>
        public DoubleSummaryStatisticsData(DoubleSummaryStatisticsData other)
            : this(other.Average, other.Count, other.Max, other.Min, other.Sum)
        {
        }

        public DoubleSummaryStatisticsData(double average, uint count, double max, double min, double sum)
        {
            Average = average;
            Count = count;
            Max = max;
            Min = min;
            Sum = sum;
        }

        public const double MaxScore = 1.0;
        public const double MinScore = 0.0;
    }

    [GeneratorIgnore]
    class DoubleSummaryStatistics : DoubleSummaryStatisticsData
    {
        public DoubleSummaryStatistics()
        {
        }

        public DoubleSummaryStatistics(DoubleSummaryStatisticsData data)
            : base(data)
        {
        }

        /// <summary>
        /// Stores new value in the summary.
        /// New value is considered as once occurence.
        /// </summary>
        /// <param name="value">New value.</param>
        public void Accept(double value)
        {
            Accept(value, 1);
        }

        /// <summary>
        /// Clears summary.
        /// </summary>
        public void Clear()
        {
            // With Min at double.MaxValue and Max at 0.0, the first accepted value that is not
            // negative sets both bounds.
            Min = double.MaxValue;
            Max = 0.0;
            Average = 0.0;
            Sum = 0.0;
            Count = 0u;
        }

        /// <summary>
        /// Checks if summary is empty.
        /// </summary>
        /// <returns>True, when summary has no values, otherwise falsum.</returns>
        public bool IsEmpty()
        {
            return (Count == 0u);
        }

        /// <summary>
        /// Copy constructor in C++ style.
        /// </summary>
        public DoubleSummaryStatistics Clone()
        {
            return new DoubleSummaryStatistics(this);
        }

        public void Merge(DoubleSummaryStatistics other)
        {
            // The other summary is folded in as its Average repeated Count times, which gives back
            // its Sum up to rounding. For example, 2 values summing 1.0 merged with 3 values
            // averaging 0.4 give Count 5, Sum 2.2 and Average 0.44. An empty other is skipped, so
            // its Average is never compared against Max and Min.
            if (other.Count > 0u)
            {
                Accept(other.Average, other.Count);
            }

            // An average lies between its own bounds, so the other summary's real Max and Min are
            // copied separately.
            if (other.Max > Max)
            {
                Max = other.Max;
            }
            if (other.Min < Min)
            {
                Min = other.Min;
            }
        }

        private void Accept(double value, uint count)
        {
            // Count is raised first so that Average below divides by the new total.
            Count += count;

            if (value > Max)
            {
                Max = value;
            }
            if (value < Min)
            {
                Min = value;
            }

            Sum += value * count;
            Average = Sum / Count;
        }

        public static bool IsMaxScore(double value)
        {
            // Any value of 1.0 or more counts as the maximum score.
            return value >= MaxScore;
        }
    }

    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    class SelectorAttrValue
    {
        /// <summary>
        /// By default the attribute is non-null, active and case-sensitive, with an empty name and
        /// value, Normal matching, and a fuzzy level of MaxScore (1.0).
        /// </summary>
        [JsonPropertyName("isNull")]
        public bool IsNull { get; set; } = false;

        [JsonPropertyName("isActive")]
        public bool IsActive { get; set; } = true;

        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        [JsonPropertyName("name")]
        public string Name { get; set; } = String.Empty;

        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        [JsonPropertyName("value")]
        public string Value { get; set; } = String.Empty;

        [JsonPropertyName("matchingType")]
        public MatchingType MatchingType { get; set; } = MatchingType.Normal;

        [JsonPropertyName("fuzzyLevel")]
        public double FuzzyLevel { get; set; } = DoubleSummaryStatisticsData.MaxScore;

        [JsonPropertyName("caseSensitive")]
        public bool IsCaseSensitive { get; set; } = true;
    }
}
