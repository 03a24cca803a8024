/*
 * Declares the attributes that annotate source types for the code generator, each limited by
 * AttributeUsage to the targets it applies to. Most are markers that switch on a C++ feature for
 * one class, such as archive, JSON pack or JSON object serializers, driver logging or member
 * prefixes. Others carry strings or values, like per-language type mappings, name prefixes, extra
 * C++ class body code or constructor values. GeneratorIgnoreAttribute holds a list of languages
 * and answers whether a type is skipped everywhere or only for one language.
 */
using System;
using System.Collections.Generic;

namespace UiPath.CodeGenerator.Annotations.GeneratorSettings
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    internal class CppAddConversionFromInteropAttribute : Attribute
    {
        public string Prefix { get; set; }

        /// <summary>
        /// Prefix is an empty string when the attribute is written without an argument.
        /// </summary>
        public CppAddConversionFromInteropAttribute(string prefix = "")
        {
            Prefix = prefix;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddDriverLogAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class DriverComClassCreateInstanceFunctionNameAttribute : Attribute
    {
        public string CreateInstanceFunctionName { get; set; } = string.Empty;

        public DriverComClassCreateInstanceFunctionNameAttribute(string createInstanceFunctionName)
        {
            CreateInstanceFunctionName = createInstanceFunctionName;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal class SkipMemberConstructorInitAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class CustomCodeGenTypeAttribute : Attribute
    {
        /// <summary>
        /// Starts as an empty array, so readers can enumerate it without a null check when no
        /// mappings are given.
        /// </summary>
        public TypeMappingAttribute[] TypeMappings { get; set; } = new TypeMappingAttribute[0];

        public string CppInclude { get; set; } = string.Empty;
    }

    /// <summary>
    /// AllowMultiple lets one enum carry several of these, one per name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = true)]
    internal class SkipValueToStringAttribute : Attribute
    {
        public string Name { get; set; }

        public SkipValueToStringAttribute(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = true)]
    internal class PrefixAttribute : Attribute
    {
        public string Prefix { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// Language is "*" when omitted. With AllowMultiple, one type can hold a separate prefix
        /// for each language.
        /// </summary>
        public PrefixAttribute(string prefix, string language = "*")
        {
            Prefix = prefix;
            Language = language;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAdditionalClassBodyAttribute : Attribute
    {
        public string Code { get; set; }

        public CppAdditionalClassBodyAttribute(string code)
        {
            Code = code;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddMemberVariablesPrefixAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
    internal class CppConstructorValueAttribute : Attribute
    {
        public string PropertyName { get; set; }

        /// <summary>
        /// Typed object so that any constant allowed as an attribute argument can be given;
        /// PropertyName ties the value to one property.
        /// </summary>
        public object Value { get; set; }

        public CppConstructorValueAttribute(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddJsonPackSerializerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddArchiveSerializerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddJsonObjectSerializerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = false)]
    internal class GeneratorIgnoreAttribute : Attribute
    {
        /// <summary>
        /// Never null, because every constructor routes to the array overload, which copies the
        /// given languages into a new list.
        /// </summary>
        private List<GenLanguage> _languagesToIgnore;

        public GeneratorIgnoreAttribute() : this(Array.Empty<GenLanguage>())
        {
        }

        public GeneratorIgnoreAttribute(GenLanguage genLanguageWhereThisTypeShouldBeIgnored) : this(new GenLanguage[] { genLanguageWhereThisTypeShouldBeIgnored })
        {
        }

        public GeneratorIgnoreAttribute(GenLanguage[] genLanguagesWhereThisTypeShouldBeIgnored)
        {
            _languagesToIgnore = new List<GenLanguage>(genLanguagesWhereThisTypeShouldBeIgnored);
        }

        /// <summary>
        /// True only when no languages were given, as with the parameterless constructor. For
        /// example, [GeneratorIgnore(GenLanguage.Cpp)] gives false here and true from
        /// IsTypeIgnoredForCodeGenLanguage(GenLanguage.Cpp).
        /// </summary>
        public bool IsTypeIgnoredForCodeGen()
        {
            return _languagesToIgnore.Count == 0;
        }

        /// <summary>
        /// With an empty list this returns false for every language, so the all-language case shows
        /// up only through IsTypeIgnoredForCodeGen.
        /// </summary>
        public bool IsTypeIgnoredForCodeGenLanguage(GenLanguage language)
        {
            return _languagesToIgnore.Contains(language);
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false)]
    public class SuppressEqualOperatorAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class TsGenericTypeAttribute : Attribute
    {
        public string GenericTypesDeclaration { get; set; }

        public TsGenericTypeAttribute(string genericTypesDeclaration)
        {
            GenericTypesDeclaration = genericTypesDeclaration;
        }
    }

    /// <summary>
    /// AllowMultiple lets the same member carry one mapping per language.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface, AllowMultiple = true)]
    internal class TypeMappingAttribute : Attribute
    {
        public GenLanguage Language { get; set; }

        public string MappedTypeName { get; set; }

        public TypeMappingAttribute(GenLanguage language, string mappedTypeName)
        {
            Language = language;
            MappedTypeName = mappedTypeName;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
    internal class DriverComClassAttribute : Attribute
    {
        /// <summary>
        /// Both GUID strings are empty unless set where the attribute is applied.
        /// </summary>
        public string InterfaceGuid { get; set; } = string.Empty;

        public string CoClassGuid { get; set; } = string.Empty;
    }
}
