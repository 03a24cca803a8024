/*
 * Text token kinds: Character is 0 and SpecialKey is 1.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.Common;

namespace UiPath.Code.Shared.CommonDefines;

enum TextTokenType {
  Character = 0,
  SpecialKey
};
