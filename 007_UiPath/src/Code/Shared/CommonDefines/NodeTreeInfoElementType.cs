/*
 * Element kinds for node tree info, stored as int: None is 0, and the kinds run from Icon 1 to
 * TableHeader 19 in declaration order.
 */
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.CommonDefines
{
    internal enum NodeTreeInfoElementType : int
    {
        None = 0,
        Icon,
        ArrowButton,
        Button,
        CheckBox,
        DropDown,
        InputBox,
        InputBoxPassword,
        RadioButton,
        Text,
        Cell,
        TabPage,
        TabPageContainer,
        Container,
        List,
        ListItem,
        Toolbar,
        Table,
        TableRow,
        TableHeader
    }
}
