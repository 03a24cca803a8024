/*
 * One is 0 and Two is 1, so each value is one less than its name reads.
 */
namespace UiPath.Code.Shared.DriverComTypes
{
    using UiPath.CodeGenerator.Annotations;

    [GeneratorSettings.Prefix("Ui", "Idl")]
    [GeneratorSettings.CppAddConversionFromInterop("Ui")]
    internal enum MyEnum
    {
        One = 0,
        Two = 1,
    }
}
