// Stand-in for the native UI-automation driver (COM server behind 002's interfaces): the driver's
// objects are proxies of 002's interfaces that forward each call by name to a plain class here.
// A member that the class does not declare is not part of the stand-in and throws NotSupportedException.
using System.Reflection;
using System.Runtime.InteropServices;

namespace UiPath;

public class DriverProxy : DispatchProxy
{
    internal DriverObject Target = null!;

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args) => Target.Call(targetMethod!, args ?? []);
}

/// <summary>Base of the stand-in's driver objects: one proxy per object, calls dispatched by member name.</summary>
public abstract class DriverObject
{
    private object? _proxy;
    private bool _released;

    protected T ProxyAs<T>() where T : class
    {
        if (_proxy == null)
        {
            var proxy = DispatchProxy.Create<T, DriverProxy>();
            ((DriverProxy)(object)proxy).Target = this;
            _proxy = proxy;
        }
        return (T)_proxy;
    }

    /// <summary>The stand-in object behind a driver object handed out by the stand-in (null for others).</summary>
    public static T? From<T>(object? driverObject) where T : DriverObject => (driverObject as DriverProxy)?.Target as T;

    /// <summary>Like Marshal.ReleaseComObject: afterwards the object may not be used.</summary>
    internal int Release()
    {
        _released = true;
        return 0;
    }

    internal object? Call(MethodInfo method, object?[] args)
    {
        if (_released)
            throw new InvalidComObjectException("COM object that has been separated from its underlying RCW cannot be used.");
        var impl = GetType().GetMethod(method.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
            method.GetParameters().Select(p => p.ParameterType).ToArray());
        if (impl == null)
            throw new NotSupportedException($"{method.DeclaringType?.Name}.{method.Name} is not part of the driver stand-in.");
        try
        {
            return impl.Invoke(this, args);
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.InnerException);
            throw;
        }
    }

    /// <summary>The driver's failures come as COM errors with the driver's HRESULTs.</summary>
    internal static COMException Error(string message, int hresult = unchecked((int)0x80004005)) => new(message, hresult);
}
