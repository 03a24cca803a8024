/*
 * Names the UI actions the program can request, such as clicking, typing, reading text and
 * expanding trees.
 */
namespace UiPath
{
	public enum ActionType
	{
		Check,
		Click,
		ExtractData,
		GetText,
		Hover,
		Highlight,
		SelectItem,
		TypeInto,
		TakeScreenshot,
		CallTransaction,
		SelectMenuItem,
		ClickToolbarButton,
		ReadStatusBar,
		ExpandTree,
		ExpandALVTree,
		ExpandALVHierarchicalTable,
		SelectDate
	}
}
