// Stand-in for the maker's IPC library UiPath.CoreIpc (not to be used here): one connection over
// a pipe stream. Each message is a 4-byte little-endian length followed by that many bytes of JSON;
// requests name a method of the contract interface and carry its arguments by position; responses
// carry the result or an error. Either side may call the other (server: contract, client: callback).
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UiPath.CoreIpc;

internal sealed class Packet
{
    public bool IsResponse { get; set; }
    public long Id { get; set; }
    public string? Method { get; set; }
    public JToken?[]? Args { get; set; }
    /// <summary>Set on requests when the caller serves a callback contract of its own.</summary>
    public bool HasCallback { get; set; }
    public JToken? Result { get; set; }
    public string? Error { get; set; }
    public bool TimedOut { get; set; }
}

/// <summary>The other side answered a call with an error.</summary>
public class RemoteException : Exception
{
    public RemoteException(string message) : base(message) { }
}

internal sealed class Connection : IDisposable
{
    private readonly Stream _stream;
    private readonly Type? _contract;
    private readonly Func<object>? _service;
    private readonly TimeSpan _requestTimeout;
    private readonly ILogger? _logger;
    private readonly JsonSerializer _serializer = JsonSerializer.CreateDefault();
    private readonly SemaphoreSlim _writeLock = new(1, 1);
    private readonly ConcurrentDictionary<long, TaskCompletionSource<Packet>> _pending = new();
    private long _lastId;

    public Connection(Stream stream, Type? contract, Func<object>? service, TimeSpan requestTimeout, ILogger? logger)
    {
        _stream = stream;
        _contract = contract;
        _service = service;
        _requestTimeout = requestTimeout;
        _logger = logger;
    }

    public T GetProxy<T>() where T : class
    {
        var proxy = DispatchProxy.Create<T, IpcProxy>();
        ((IpcProxy)(object)proxy).Connection = this;
        return proxy;
    }

    /// <summary>Reads messages until the other side closes the pipe or ct is cancelled.</summary>
    public async Task Listen(CancellationToken ct)
    {
        var header = new byte[4];
        try
        {
            while (true)
            {
                await _stream.ReadExactlyAsync(header, ct);
                var body = new byte[BitConverter.ToInt32(header)];
                await _stream.ReadExactlyAsync(body, ct);
                var packet = JsonConvert.DeserializeObject<Packet>(System.Text.Encoding.UTF8.GetString(body))!;
                if (packet.IsResponse)
                {
                    if (_pending.TryRemove(packet.Id, out var waiter)) waiter.TrySetResult(packet);
                }
                else
                {
                    // Not awaited: a long request must not keep the responses to our own calls unread.
                    _ = Serve(packet);
                }
            }
        }
        catch (Exception e) when (e is EndOfStreamException or IOException or OperationCanceledException or ObjectDisposedException)
        {
            _logger?.LogInformation("Connection closed: {Reason}", e.Message);
        }
        finally
        {
            foreach (var id in _pending.Keys)
            {
                if (_pending.TryRemove(id, out var waiter)) waiter.TrySetException(new IOException("The connection was closed."));
            }
            Dispose();
        }
    }

    private async Task Serve(Packet request)
    {
        var response = new Packet { IsResponse = true, Id = request.Id };
        using var timeout = new CancellationTokenSource(_requestTimeout);
        try
        {
            var method = FindMethod(request.Method, request.Args?.Length ?? 0);
            var parameters = method.GetParameters();
            var args = new object?[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                var type = parameters[i].ParameterType;
                // The server supplies these itself; the caller's values are not sent.
                if (type == typeof(Message)) args[i] = new Message(request.HasCallback ? this : null);
                else if (type == typeof(CancellationToken)) args[i] = timeout.Token;
                else args[i] = request.Args![i]?.ToObject(type, _serializer);
            }
            _logger?.LogDebug("Request {Id}: {Method}", request.Id, method.Name);

            var task = method.Invoke(_service!(), args) as Task
                ?? throw new NotSupportedException($"{method.Name} does not return a Task.");
            if (await Task.WhenAny(task, Task.Delay(_requestTimeout)) != task)
            {
                timeout.Cancel();
                throw new TimeoutException($"{method.Name} timed out after {_requestTimeout}.");
            }
            await task;
            var resultProperty = task.GetType().IsGenericType ? task.GetType().GetProperty(nameof(Task<int>.Result)) : null;
            var result = resultProperty?.GetValue(task);
            response.Result = result is null ? null : JToken.FromObject(result, _serializer);
        }
        catch (Exception e)
        {
            var error = e is TargetInvocationException { InnerException: { } inner } ? inner : e;
            _logger?.LogError("Request {Id} ({Method}) failed: {Error}", request.Id, request.Method, error);
            response.Error = error.Message;
            response.TimedOut = error is TimeoutException;
        }

        try
        {
            await Send(response);
        }
        catch (Exception e) when (e is IOException or ObjectDisposedException)
        {
            _logger?.LogInformation("Response {Id} not sent: {Reason}", request.Id, e.Message);
        }
    }

    private MethodInfo FindMethod(string? name, int argCount)
    {
        return (_contract?.GetMethods() ?? []).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argCount)
            ?? throw new MissingMethodException($"No method {name} with {argCount} parameters on {_contract?.Name ?? "this side"}.");
    }

    /// <summary>Sends a request for method and waits for its response.</summary>
    public async Task<JToken?> Call(MethodInfo method, object?[] args)
    {
        var packet = new Packet
        {
            Id = Interlocked.Increment(ref _lastId),
            Method = method.Name,
            HasCallback = _contract is not null,
            Args = method.GetParameters().Select((p, i) =>
                p.ParameterType == typeof(Message) || p.ParameterType == typeof(CancellationToken) || args[i] is null
                    ? null
                    : JToken.FromObject(args[i]!, _serializer)).ToArray(),
        };
        var ct = args.OfType<CancellationToken>().FirstOrDefault();
        var waiter = new TaskCompletionSource<Packet>(TaskCreationOptions.RunContinuationsAsynchronously);
        _pending[packet.Id] = waiter;
        try
        {
            await Send(packet);
            var response = await waiter.Task.WaitAsync(_requestTimeout, ct);
            if (response.Error is not null)
                throw response.TimedOut ? new TimeoutException(response.Error) : new RemoteException(response.Error);
            return response.Result;
        }
        finally
        {
            _pending.TryRemove(packet.Id, out _);
        }
    }

    private async Task Send(Packet packet)
    {
        var body = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(packet));
        await _writeLock.WaitAsync();
        try
        {
            await _stream.WriteAsync(BitConverter.GetBytes(body.Length));
            await _stream.WriteAsync(body);
            await _stream.FlushAsync();
        }
        finally
        {
            _writeLock.Release();
        }
    }

    public void Dispose() => _stream.Dispose();
}

/// <summary>Turns a call on the contract interface into a request on the connection.</summary>
public class IpcProxy : DispatchProxy
{
    internal Connection Connection { get; set; } = null!;

    private static readonly MethodInfo s_convert = typeof(IpcProxy).GetMethod(nameof(Convert), BindingFlags.NonPublic | BindingFlags.Static)!;

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        var call = Connection.Call(targetMethod!, args ?? []);
        var returnType = targetMethod!.ReturnType;
        if (returnType == typeof(Task)) return call;
        if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(Task<>))
            return s_convert.MakeGenericMethod(returnType.GetGenericArguments()[0]).Invoke(null, [call]);
        throw new NotSupportedException($"{targetMethod.Name} must return Task or Task<T>.");
    }

    private static async Task<T?> Convert<T>(Task<JToken?> call)
    {
        var result = await call;
        return result is null ? default : result.ToObject<T>();
    }
}
