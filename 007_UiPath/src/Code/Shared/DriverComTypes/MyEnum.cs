/*
 * Two-value enum, One 0 and Two 1, carrying code generator attributes.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
namespace UiPath.Code.Shared.DriverComTypes;

[Prefix("Ui", "Idl")]
[CppAddConversionFromInterop("Ui")]
enum MyEnum {
    One,
    Two
};
