using System;
using System.Collections.Generic;
using System.Linq;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.CodeGenerator.Annotations.Common
{
    /// <summary>
    /// Provides the code gen settings for a particular language
    /// </summary>
    internal class LanguageCodeGenSettings
    {
        /// <summary>
        /// The type this language the code gen is done for
        /// </summary>
        public GenLanguage Language { get; private set; }
        /// <summary>
        /// The relative path of the output file to the solution dir
        /// </summary>
        public string OutputFilePath_RelativeTo_SolutionDir { get; private set; }
        /// <summary>
        /// Add entries here if you want to override the built-in type mappings for a specific Language > C# type :
        /// Type = The c# type from which we want to map to something else
        /// string = The mapped type name in the destination language
        /// </summary>
        public Dictionary<Type, string>? CustomTypeMappings = null;

        /// <summary>
        /// Language is fixed at construction. Derived settings classes pass their own GenLanguage,
        /// so it cannot change later.
        /// </summary>
        public LanguageCodeGenSettings(GenLanguage language, string outputFilePath_RelativeTo_SolutionDir)
        {
            this.Language = language;
            this.OutputFilePath_RelativeTo_SolutionDir = outputFilePath_RelativeTo_SolutionDir;
        }
    }
}

namespace UiPath.CodeGenerator.Annotations.Common
{
    /// <summary>
    /// Provides the code gen settings for a particular file
    /// </summary>
    [GeneratorIgnore]
    internal class FileCodeGenSettingsBase
    {
        /// <summary>
        /// Returns the C++ code gen settings
        /// </summary>
        public virtual CppSettings? Cpp { get => null; }
        /// <summary>
        /// Returns the IDL code gen settings
        /// </summary>
        public virtual IdlSettings? Idl { get => null; }
        /// <summary>
        /// Returns the COM code gen settings
        /// </summary>
        public virtual ComSettings? Com { get => null; }
        /// <summary>
        /// Returns the Typescript code gen settings
        /// </summary>
        public virtual TypeScriptSettings? TypeScript { get => null; }
        /// <summary>
        /// Returns the Typescript old code gen settings
        /// </summary>
        public virtual TypeScriptOldSettings? TypeScriptOld { get => null; }
        /// <summary>
        /// Returns the C# code gen settings
        /// </summary>
        public virtual CSharpSettings? CSharp { get => null; }
    }

    /// <summary>
    ///  Provides the JSON library used for C# serialization
    /// </summary>
    public enum CSharpJsonLibrary
    {
        /// <summary>
        /// Enum member names are used as the library selector. Their numeric order decides the
        /// default value 0, which is NewtonSoft.
        /// </summary>
        NewtonSoft,
        SystemJsonText
    }

    /// <summary>
    /// Provides the C# code gen settings
    /// </summary>
    internal class CSharpSettings : LanguageCodeGenSettings
    {
        /// <summary>
        /// Available in root namespace,  defines the included namespaces for specificied files
        /// </summary>
        public string UsingStatements { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to NewtonSoft unless a file's settings set SystemJsonText explicitly.
        /// </summary>
        public CSharpJsonLibrary JsonLibrary { get; set; } = CSharpJsonLibrary.NewtonSoft;

        /// <summary>
        /// Always registers as GenLanguage.Cs. Only the output path comes from the caller.
        /// </summary>
        public CSharpSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.Cs, outputFile_RelativeTo_SolutionDir)
        {

        }
    }

    /// <summary>
    /// Provides the C++ code gen settings
    /// </summary>
    internal class CppSettings : LanguageCodeGenSettings
    {
        /// <summary>
        /// Available in global header, defines the included header files
        /// </summary>
        public string IncludeStatements { get; set; } = string.Empty;

        /// <summary>
        /// Available in root namespace for extra C++ definitions and functions
        /// </summary>
        public string ExtraNamespaceCode { get; set; } = string.Empty;

        /// <summary>
        /// Signals that archive operators should be added for all types
        /// </summary>
        public bool AddArchiveOperatorForAllTypes { get; set; } = false;

        /// <summary>
        /// Signals that JSON serializer methods should be added for all types
        /// </summary>
        public bool AddJsonPackSerializerForAllTypes { get; set; } = false;

        /// <summary>
        /// Signals that JSON object serializer methods should be added for all types
        /// </summary>
        public bool AddJsonObjectSerializerForAllTypes { get; set; } = false;

        /// <summary>
        /// Always GenLanguage.Cpp. All the "ForAllTypes" flags start false, so per-type attributes
        /// decide unless a file turns a flag on.
        /// </summary>
        public CppSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.Cpp, outputFile_RelativeTo_SolutionDir)
        {

        }
    }

    /// <summary>
    /// Provides the IDL code gen settings
    /// </summary>
    internal class IdlSettings : LanguageCodeGenSettings
    {
        /// <summary>
        /// Available in global header, defines the included header files
        /// </summary>
        public string IncludeStatements { get; set; } = string.Empty;

        /// <summary>
        /// Always GenLanguage.Idl. The output path is relative to the solution directory.
        /// </summary>
        public IdlSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.Idl, outputFile_RelativeTo_SolutionDir)
        {

        }
    }

    /// <summary>
    /// Provides the Typescript 4 code gen settings
    /// </summary>
    internal class TypeScriptSettings : LanguageCodeGenSettings
    {
        /// <summary>
        /// Available in root namespace, defines the included namespaces for specificied files
        /// </summary>
        public string ImportStatements { get; set; } = string.Empty;

        /// <summary>
        /// Always GenLanguage.TypeScript. ImportStatements starts empty.
        /// </summary>
        public TypeScriptSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.TypeScript, outputFile_RelativeTo_SolutionDir)
        {

        }
    }

    /// <summary>
    /// Provides the Typescript 3 code gen settings
    /// </summary>
    internal class TypeScriptOldSettings : LanguageCodeGenSettings
    {
        /// <summary>
        /// Same as the TypeScript settings but tagged TypeScript_Old. It adds no settings of its
        /// own.
        /// </summary>
        public TypeScriptOldSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.TypeScript_Old, outputFile_RelativeTo_SolutionDir)
        {

        }
    }

    /// <summary>
    /// Provides the COM code gen settings
    /// </summary>
    internal class ComSettings : LanguageCodeGenSettings
    {
        /// <summary>
        /// The folder in which the generated COM classes are placed
        /// </summary>
        public string FolderForGeneratedComClasses { get; set; } = string.Empty;
        /// <summary>
        /// Available in root namespace, defines the included files
        /// </summary>
        public string IncludesForCom { get; set; } = string.Empty;

        /// <summary>
        /// The output file path is passed as an empty string. COM output is located through
        /// FolderForGeneratedComClasses instead.
        /// </summary>
        public ComSettings(string folderForGeneratedComClasses, string includesForCom) : base(GenLanguage.Com, string.Empty)
        {
            this.FolderForGeneratedComClasses = folderForGeneratedComClasses;
            this.IncludesForCom = includesForCom;
        }
    }
}
