/*
 * Gives C++-only types a C# name, so the generator's model classes can use them as property or
 * parameter types. Each class is empty and carries two attributes: TypeMapping, whose string is
 * the exact C++ spelling written for that type, and GeneratorIgnore. The C++ text is used as
 * written, so a renamed or moved C++ type must be updated in its string here. The C# class name
 * need not match the C++ name, as with ElementDataUniquePtr and UiPath::ElementDataPtr.
 */
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.Common.CppAliases
{
    [TypeMapping(GenLanguage.Cpp, "UiPath::Search::SearchResult")]
    [GeneratorIgnore]
    class SearchResult
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::Search::PartialSearchRequest")]
    [GeneratorIgnore]
    class PartialSearchRequest
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::Search::UiElementFindSelectorResultPtr")]
    [GeneratorIgnore]
    class UiElementFindSelectorResultPtr
    {
    }

    [TypeMapping(GenLanguage.Cpp, "ReturnCode")]
    [GeneratorIgnore]
    class ReturnCode
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiVisibilityLevel")]
    [GeneratorIgnore]
    class UiVisibilityLevel
    {
    }

    [TypeMapping(GenLanguage.Cpp, "ScrapeResult")]
    [GeneratorIgnore]
    class ScrapeResult
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiElementType")]
    [GeneratorIgnore]
    class UiElementType
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiElementSharedPtr")]
    [GeneratorIgnore]
    class UiElementSharedPtr
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiRemoteExtension")]
    [GeneratorIgnore]
    class UiRemoteExtension
    {
    }

    /// <summary>
    /// Lets models name a one-byte field BYTE while the C++ side receives unsigned char.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "unsigned char")]
    [GeneratorIgnore]
    class BYTE
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::ElementDataPtr")]
    [GeneratorIgnore]
    class ElementDataUniquePtr
    {
    }

    [TypeMapping(GenLanguage.Cpp, "std::shared_ptr<UiPath::Selector>")]
    [GeneratorIgnore]
    class SelectorSharedPtr
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::Search::SearchOptions")]
    [GeneratorIgnore]
    class SearchOptions
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::DataScraping::RemoteColumnDescriptor")]
    [GeneratorIgnore]
    class RemoteColumnDescriptor
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::TaskMiningInfo")]
    [GeneratorIgnore]
    class TaskMiningInfo
    {
    }

    [TypeMapping(GenLanguage.Cpp, "SelectItemsData")]
    [GeneratorIgnore]
    class SelectItemsData
    {
    }

    /// <summary>
    /// C# has no built-in type named size_t, so this class gives models a way to ask for
    /// std::size_t in C++.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "std::size_t")]
    [GeneratorIgnore]
    class SizeT
    {
    }

    [TypeMapping(GenLanguage.Cpp, "std::unique_ptr<BringToForegroundError>")]
    [GeneratorIgnore]
    class BringToForegroundErrorUniquePtr
    {
    }

    [TypeMapping(GenLanguage.Cpp, "WndConversionInfo")]
    [GeneratorIgnore]
    class WndConversionInfo
    {
    }

    /// <summary>
    /// The whole template type, including its wstring keys and shared pointers to const IAttrValue,
    /// is one string, so every namespace qualifier in it must stay complete.
    /// </summary>
    [TypeMapping(GenLanguage.Cpp, "std::map<std::wstring, std::shared_ptr<const UiPath::IAttrValue>>")]
    [GeneratorIgnore]
    class AttrValueConstMap
    {
    }

    [TypeMapping(GenLanguage.Cpp, "ArchiveBuffer")]
    [GeneratorIgnore]
    class ArchiveBuffer
    {
    }

    [TypeMapping(GenLanguage.Cpp, "UiPath::TagType")]
    [GeneratorIgnore]
    class TagType
    {
    }
}
