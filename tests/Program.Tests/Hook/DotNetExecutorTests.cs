using System.Reflection;
using UiPath.ManagedDotNetCoreHook;

namespace Program.Tests.Hook;

/// <summary>Static methods the executor runs; it loads this test assembly by path into a context of its own.</summary>
public static class ExecutorTarget
{
    /// <summary>
    /// The executor loads the assembly into a context of its own, so each executor sees its own
    /// copy of this counter.
    /// </summary>
    static int calls;
    public static int Count() => ++calls;
    /// <summary>
    /// The ref argument comes back through the args array: ("call ", 41) gives "call 42" and leaves
    /// 42 in args[1].
    /// </summary>
    public static string Greet(string name, ref int count) => name + ++count;
    public static void Fail() => throw new InvalidOperationException("boom");
}

public class DotNetExecutorTests
{
    static readonly string Self = typeof(ExecutorTarget).Assembly.Location;
    const string Target = "Program.Tests.Hook.ExecutorTarget";

    [Fact]
    public void Execute_CallsStaticMethod_RefArgumentsComeBack()
    {
        object[] args = { "call ", 41 };
        Assert.Equal("call 42", new DotNetExecutor().Execute(Self, Target, "Greet", ref args));
        Assert.Equal(42, args[1]);
    }

    [Fact]
    public void Execute_LoadsEachPathOncePerExecutor()
    {
        object[] none = Array.Empty<object>();
        var executor = new DotNetExecutor();
        Assert.Equal(1, executor.Execute(Self, Target, "Count", ref none));
        Assert.Equal(2, executor.Execute(Self, Target, "Count", ref none));
        // A new executor loads the assembly again, so its counter starts over at 1.
        Assert.Equal(1, new DotNetExecutor().Execute(Self, Target, "Count", ref none));
    }

    /// <summary>
    /// A relative path is rejected; a null path stands for this test assembly.
    /// </summary>
    [Theory]
    [InlineData("Program.Tests.dll", Target, "Count", "Only absolute-path assemblies can be loaded")]
    [InlineData("/nonexistent/Missing.dll", Target, "Count", "cannot be loaded. An exception has occured")]
    [InlineData(null, "Program.Tests.Hook.Missing", "Count", "Cannot find type Program.Tests.Hook.Missing.")]
    [InlineData(null, Target, "Missing", "Cannot find method Missing.")]
    [InlineData(null, Target, "Fail", "boom")]
    public void Execute_Errors(string? path, string type, string method, string message)
    {
        object[] none = Array.Empty<object>();
        var e = Assert.ThrowsAny<Exception>(() => new DotNetExecutor().Execute(path ?? Self, type, method, ref none));
        // An exception thrown by the called method arrives wrapped in TargetInvocationException,
        // so its inner message is the one compared.
        Assert.Contains(message, (e as TargetInvocationException)?.InnerException?.Message ?? e.Message);
    }
}
