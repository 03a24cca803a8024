using System;
using System.Collections.Generic;

namespace UiPath.CodeGenerator.Annotations.GeneratorSettings
{
    /// <summary>
    /// Used for specifying the prefix needed to generate an object/class/file/namespace for a specific language/library
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = true)]
    internal class PrefixAttribute : Attribute
    {
        /// <summary>
        /// The text added in front of generated names. It applies only where Language matches.
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// Specifies the language in which all the places will be prefixed with the prefix
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Used for specifying the prefix needed to generate an object/class/file/namespace for a specific language/library
        /// </summary>
        public PrefixAttribute(string prefix, string language = "*")
        {
            // The default language "*" applies the prefix to every language. AllowMultiple permits
            // separate prefixes for different languages on the same type.
            Prefix = prefix;
            Language = language;
        }
    }

    /// <summary>
    /// Allows mapping a given type to a different type when generating code
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface, AllowMultiple = true)]
    internal class TypeMappingAttribute : Attribute
    {
        /// <summary>
        /// Each attribute instance covers one language. AllowMultiple lets a member carry one
        /// mapping per target language.
        /// </summary>
        public GenLanguage Language { get; set; }

        /// <summary>
        /// A type name written verbatim into the generated code for that language, for example
        /// "std::wstring" for Cpp.
        /// </summary>
        public string MappedTypeName { get;set; }

        /// <summary>
        /// Allows mapping a given type to a different type when generating code
        /// </summary>
        public TypeMappingAttribute(GenLanguage language, string mappedTypeName)
        {
            Language = language;
            MappedTypeName = mappedTypeName;
        }
    }

    /// <summary>
    /// Specifies the member of class or enum which needs to be skipped during C++ constructor init
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal class SkipMemberConstructorInitAttribute : Attribute
    {
        /// <summary>
        /// Specifies the member of class or enum which needs to be skipped during C++ constructor init
        /// </summary>
        public SkipMemberConstructorInitAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies that the annotated type should not be generated (e.g. for C++)
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    internal class GeneratorIgnoreAttribute : Attribute
    {
        /// <summary>
        /// An empty list has a special meaning: the type is ignored for all languages, not for
        /// none.
        /// </summary>
        private List<GenLanguage> _languagesToIgnore;

        /// <summary>
        /// With no arguments the list is empty, so the type is dropped from code generation for
        /// every language.
        /// </summary>
        public GeneratorIgnoreAttribute() : this(Array.Empty<GenLanguage>())
        {
        }

        /// <summary>
        /// Ignores the type only for the single given language.
        /// </summary>
        public GeneratorIgnoreAttribute(GenLanguage genLanguageWhereThisTypeShouldBeIgnored) : this(new[] { genLanguageWhereThisTypeShouldBeIgnored })
        {
        }

        /// <summary>
        /// The array is copied into a new list. An empty array means the same as the parameterless
        /// form.
        /// </summary>
        public GeneratorIgnoreAttribute(GenLanguage[] genLanguagesWhereThisTypeShouldBeIgnored)
        {
            _languagesToIgnore = new List<GenLanguage>(genLanguagesWhereThisTypeShouldBeIgnored);
        }

        /// <summary>
        /// Returns true when the type with this attribute should be fully ignored in the code gen
        /// </summary>
        public bool IsTypeIgnoredForCodeGen()
        {
            // True only when no language was listed. A type ignored for specific languages returns
            // false here.
            return _languagesToIgnore.Count == 0;
        }

        /// <summary>
        /// Returns true when the type should be ignored for the provided code gen language
        /// </summary>
        public bool IsTypeIgnoredForCodeGenLanguage(GenLanguage language)
        {
            // Returns false when the list is empty. Callers must therefore also check
            // IsTypeIgnoredForCodeGen to catch the fully ignored case.
            return _languagesToIgnore.Contains(language);
        }
    }

    /// <summary>
    /// Specifies custom type mappings and the C++ include used for a custom code gen type
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class CustomCodeGenTypeAttribute : Attribute
    {
        /// <summary>
        /// Allows mapping a given type to a different type when generating code
        /// </summary>
        public TypeMappingAttribute[] TypeMappings { get; set; } = Array.Empty<TypeMappingAttribute>();

        /// <summary>
        /// Add the corresponding C++ include for the custom type
        /// </summary>
        public string CppInclude { get; set; } = string.Empty;

        /// <summary>
        /// Mappings and the include are set through named arguments. Both default to empty.
        /// </summary>
        public CustomCodeGenTypeAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies that a C++ conversion from the interop type should be added
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, AllowMultiple = false)]
    internal class CppAddConversionFromInteropAttribute : Attribute
    {
        /// <summary>
        /// Empty by default, so a conversion is added without a prefix unless one is given.
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// Specifies that a C++ conversion from the interop type should be added
        /// </summary>
        public CppAddConversionFromInteropAttribute(string prefix = "")
        {
            Prefix = prefix;
        }
    }

    /// <summary>
    /// Specifies that external pack/unpack functions should be generated for a generic type
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class TsGenericTypeAttribute : Attribute
    {
        /// <summary>
        /// The type name (and constraint) used to declare a new generic type parameter
        /// </summary>
        public string GenericTypesDeclaration { get; set; }

        /// <summary>
        /// Specifies that external pack/unpack functions should be generated for a generic type
        /// </summary>
        public TsGenericTypeAttribute(string genericTypesDeclaration)
        {
            GenericTypesDeclaration = genericTypesDeclaration;
        }
    }

    /// <summary>
    /// Specifies the value of member of enum which will be skipped during C++ ToString
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = true)]
    internal class SkipValueToStringAttribute : Attribute
    {
        /// <summary>
        /// The enum member name as a string. It must match a member of the annotated enum. One
        /// attribute instance per skipped value.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Specifies the value of member of enum which will be skipped during C++ ToString
        /// </summary>
        public SkipValueToStringAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Call overwritten is added for class/struct with this annotation
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddDriverLogAttribute : Attribute
    {
        /// <summary>
        /// Call overwritten is added for class/struct with this annotation
        /// </summary>
        public CppAddDriverLogAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies the C++ logic to serialize to/from JSON using distinct Pack/Unpack functions
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddJsonPackSerializerAttribute : Attribute
    {
        /// <summary>
        /// Specifies the C++ logic to serialize to/from JSON using distinct Pack/Unpack functions
        /// </summary>
        public CppAddJsonPackSerializerAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies the C++ logic to serialize to/from Json::Value representation
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddJsonObjectSerializerAttribute : Attribute
    {
        /// <summary>
        /// Specifies the C++ logic to serialize to/from Json::Value representation
        /// </summary>
        public CppAddJsonObjectSerializerAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies the C++ logic to serialize to/from bit mask archives
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddArchiveSerializerAttribute : Attribute
    {
        /// <summary>
        /// Specifies the C++ logic to serialize to/from bit mask archives
        /// </summary>
        public CppAddArchiveSerializerAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies the constructor value for a particular prop
    /// This allows user to pass in custom value for the member of class or struct
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
    internal class CppConstructorValueAttribute : Attribute
    {
        /// <summary>
        /// Must name a property of the annotated class or struct. The name is a plain string, so
        /// renaming the property does not update it.
        /// </summary>
        public string PropertyName { get; set; }
        /// <summary>
        /// Typed as object because attribute arguments must be compile-time constants of varied
        /// types.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Specifies the constructor value for a particular prop
        /// This allows user to pass in custom value for the member of class or struct
        /// </summary>
        public CppConstructorValueAttribute(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }
    }

    /// <summary>
    /// Specifies additional C++ code to be added to the body of the class or struct
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAdditionalClassBodyAttribute: Attribute
    {
        /// <summary>
        /// C++ source inserted as-is into the class body. Line breaks must be written inside the
        /// string.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Specifies additional C++ code to be added to the body of the class or struct
        /// </summary>
        public CppAdditionalClassBodyAttribute(string code)
        {
            this.Code = code;
        }
    }

    /// <summary>
    /// Specifies that all class properties should be prefixed with m_ in C++
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal class CppAddMemberVariablesPrefixAttribute : Attribute
    {
        /// <summary>
        /// Specifies that all class properties should be prefixed with m_ in C++
        /// </summary>
        public CppAddMemberVariablesPrefixAttribute()
        {
        }
    }


}// namespace UiPath.CodeGenerator.Annotations.GeneratorSettings
