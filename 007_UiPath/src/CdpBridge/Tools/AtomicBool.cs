namespace UiPath.CdpBridge.Tools;
class AtomicBool
{
public AtomicBool(bool value=false)
	=> _value = value ? 1 : 0;

public bool Value
{
	// CompareExchange with equal value and comparand reads with a full fence and never changes the
	// stored value.
	get => Interlocked.CompareExchange(ref _value, 1, 1) == 1;
	set => Interlocked.Exchange(ref _value, value ? 1 : 0);
}
public bool IsTrue => Value;
public bool IsFalse => ! Value;

/// <summary>
/// if the value is currently true, set it to false and return true
/// if the value is currently false, return false
/// (the entire operation is atomic)
/// </summary>
public bool GetTrueAddSetFalse => Interlocked.CompareExchange(ref _value, 0, 1) == 1;
/// <summary>
/// Holds 0 or 1 only, because the Interlocked methods need an int field.
/// </summary>
int _value;
}
