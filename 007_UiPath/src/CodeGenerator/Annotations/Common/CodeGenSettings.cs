/*
 * Defines the per-file code generation settings. A base class exposes virtual properties for
 * optional C++, IDL, COM, TypeScript, older TypeScript and C# settings, and each language gets a
 * settings class that records the target language and output path. A per-file subclass overrides
 * the properties for the languages it targets, and the ones it leaves alone return null from their
 * auto-properties. CppSettings adds switches for archive, JSON pack and JSON object serializers on
 * all types, plus raw text for includes and extra namespace code.
 */
using System;
using System.Collections.Generic;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.CodeGenerator.Annotations.Common
{
    /// <summary>
    /// Marked with the parameterless GeneratorIgnore, which leaves its language list empty, so the
    /// type reports as ignored for code generation.
    /// </summary>
    [GeneratorIgnore]
    internal class FileCodeGenSettingsBase
    {
        public virtual CppSettings Cpp { get; }

        public virtual IdlSettings Idl { get; }

        public virtual ComSettings Com { get; }

        public virtual TypeScriptSettings TypeScript { get; }

        public virtual TypeScriptOldSettings TypeScriptOld { get; }

        public virtual CSharpSettings CSharp { get; }
    }

    internal class CppSettings : LanguageCodeGenSettings
    {
        public bool AddArchiveOperatorForAllTypes { get; set; }

        public bool AddJsonPackSerializerForAllTypes { get; set; }

        public bool AddJsonObjectSerializerForAllTypes { get; set; }

        public string IncludeStatements { get; set; } = string.Empty;

        public string ExtraNamespaceCode { get; set; } = string.Empty;

        public CppSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.Cpp, outputFile_RelativeTo_SolutionDir)
        {
        }
    }

    internal class IdlSettings : LanguageCodeGenSettings
    {
        public string IncludeStatements { get; set; } = string.Empty;

        public IdlSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.Idl, outputFile_RelativeTo_SolutionDir)
        {
        }
    }

    internal class ComSettings : LanguageCodeGenSettings
    {
        public string FolderForGeneratedComClasses { get; set; } = string.Empty;

        public string IncludesForCom { get; set; } = string.Empty;

        /// <summary>
        /// Passes an empty output path to the base, because COM output is described by the folder
        /// and the include text instead.
        /// </summary>
        public ComSettings(string folderForGeneratedComClasses, string includesForCom) : base(GenLanguage.Com, string.Empty)
        {
            FolderForGeneratedComClasses = folderForGeneratedComClasses;
            IncludesForCom = includesForCom;
        }
    }

    internal class TypeScriptSettings : LanguageCodeGenSettings
    {
        public string ImportStatements { get; set; } = string.Empty;

        public TypeScriptSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.TypeScript, outputFile_RelativeTo_SolutionDir)
        {
        }
    }

    internal class TypeScriptOldSettings : LanguageCodeGenSettings
    {
        public TypeScriptOldSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.TypeScript_Old, outputFile_RelativeTo_SolutionDir)
        {
        }
    }

    internal class CSharpSettings : LanguageCodeGenSettings
    {
        public CSharpJsonLibrary JsonLibrary { get; set; }

        public string UsingStatements { get; set; } = string.Empty;

        public CSharpSettings(string outputFile_RelativeTo_SolutionDir) : base(GenLanguage.Cs, outputFile_RelativeTo_SolutionDir)
        {
        }
    }

    internal class LanguageCodeGenSettings
    {
        /// <summary>
        /// A public field with no initializer, so it stays null until a caller assigns a
        /// dictionary.
        /// </summary>
        public Dictionary<Type, string> CustomTypeMappings;

        /// <summary>
        /// Language and the output path have private setters and are fixed once the constructor
        /// runs.
        /// </summary>
        public GenLanguage Language { get; private set; }

        public string OutputFilePath_RelativeTo_SolutionDir { get; private set; }

        public LanguageCodeGenSettings(GenLanguage language, string outputFilePath_RelativeTo_SolutionDir)
        {
            Language = language;
            OutputFilePath_RelativeTo_SolutionDir = outputFilePath_RelativeTo_SolutionDir;
        }
    }
}
