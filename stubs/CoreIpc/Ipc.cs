// Stand-in for the maker's IPC library UiPath.CoreIpc (not to be used here): the service host that
// 004's IpcServer builds (ServiceHostBuilder, UseNamedPipes, AddEndpoint, Build, RunAsync), the
// Message a call receives with its callback proxy, AddIpc for DI, and the client side
// (NamedPipeClient) that the example client and tests use.
using System.IO.Pipes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using UiPath.CoreIpc.NamedPipe;

namespace UiPath.CoreIpc
{
    /// <summary>
    /// Supplied by the server to a contract method that takes it; gives the caller's callback.
    /// </summary>
    public class Message
    {
        private readonly Connection? _connection;

        public Message() { }

        internal Message(Connection? connection) => _connection = connection;

        /// <summary>Null when the caller serves no callback.</summary>
        public T? GetCallback<T>() where T : class => _connection?.GetProxy<T>();
    }

    /// <summary>What AddIpc registers; the host refuses to build without it.</summary>
    public sealed class IpcOptions
    {
        public TimeSpan DefaultRequestTimeout { get; set; } = TimeSpan.FromSeconds(40);
    }

    public static class IpcServiceCollectionExtensions
    {
        public static IServiceCollection AddIpc(this IServiceCollection services) =>
            services.AddSingleton(new IpcOptions());
    }

    public class ServiceHostBuilder
    {
        internal IServiceProvider Provider { get; }
        internal NamedPipeSettings? Settings { get; set; }
        internal Type? Contract { get; private set; }

        public ServiceHostBuilder(IServiceProvider provider) => Provider = provider;

        /// <summary>The contract is resolved from the provider for each call.</summary>
        public ServiceHostBuilder AddEndpoint<TContract, TCallback>() where TContract : class where TCallback : class
        {
            Contract = typeof(TContract);
            return this;
        }

        public ServiceHost Build()
        {
            var options = Provider.GetService<IpcOptions>()
                ?? throw new InvalidOperationException("Call AddIpc() on the service collection first.");
            Settings!.RequestTimeout ??= options.DefaultRequestTimeout;
            return new ServiceHost(this);
        }
    }

    public class ServiceHost
    {
        private readonly ServiceHostBuilder _builder;
        private readonly ILogger? _logger;

        internal ServiceHost(ServiceHostBuilder builder)
        {
            _builder = builder;
            _logger = builder.Provider.GetService<ILoggerFactory>()?.CreateLogger<ServiceHost>();
        }

        /// <summary>Accepts clients on the pipe until ct is cancelled; each client is served on its own.</summary>
        public async Task RunAsync(CancellationToken ct = default)
        {
            var settings = _builder.Settings!;
            var access = new PipeAccessRules();
            settings.AccessControl?.Invoke(access);
            var options = PipeOptions.Asynchronous | (access.CurrentUserOnly ? PipeOptions.CurrentUserOnly : PipeOptions.None);
            _logger?.LogInformation("Serving {Contract} on pipe {Pipe}", _builder.Contract!.Name, settings.PipeName);

            while (!ct.IsCancellationRequested)
            {
                var pipe = new NamedPipeServerStream(settings.PipeName, PipeDirection.InOut,
                    NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, options);
                try
                {
                    await pipe.WaitForConnectionAsync(ct);
                }
                catch (OperationCanceledException)
                {
                    await pipe.DisposeAsync();
                    break;
                }
                _logger?.LogInformation("Client connected on {Pipe}", settings.PipeName);
                var connection = new Connection(pipe, _builder.Contract,
                    () => _builder.Provider.GetRequiredService(_builder.Contract!), settings.RequestTimeout!.Value, _logger);
                _ = connection.Listen(ct);
            }
        }
    }

    /// <summary>Client side: connects to a server's pipe and gives proxies of its contract.</summary>
    public sealed class NamedPipeClient : IDisposable
    {
        private readonly Connection _connection;

        private NamedPipeClient(Connection connection) => _connection = connection;

        /// <summary>callback, if given, answers the server's calls through TCallback.</summary>
        public static Task<NamedPipeClient> ConnectAsync(string pipeName, TimeSpan requestTimeout, CancellationToken ct = default) =>
            ConnectAsync(pipeName, null, null, requestTimeout, ct);

        public static Task<NamedPipeClient> ConnectAsync<TCallback>(string pipeName, TCallback callback, TimeSpan requestTimeout, CancellationToken ct = default)
            where TCallback : class =>
            ConnectAsync(pipeName, typeof(TCallback), callback, requestTimeout, ct);

        private static async Task<NamedPipeClient> ConnectAsync(string pipeName, Type? callbackContract, object? callback, TimeSpan requestTimeout, CancellationToken ct)
        {
            var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            await pipe.ConnectAsync(ct);
            var connection = new Connection(pipe, callbackContract, callback is null ? null : () => callback, requestTimeout, null);
            _ = connection.Listen(CancellationToken.None);
            return new NamedPipeClient(connection);
        }

        public T GetProxy<T>() where T : class => _connection.GetProxy<T>();

        public void Dispose() => _connection.Dispose();
    }
}

namespace UiPath.CoreIpc.NamedPipe
{
    public class NamedPipeSettings
    {
        public NamedPipeSettings(string pipeName) => PipeName = pipeName;

        public string PipeName { get; }
        /// <summary>How long a call may run before the caller gets a timeout; AddIpc's default when unset.</summary>
        public TimeSpan? RequestTimeout { get; set; }
        public Action<PipeAccessRules>? AccessControl { get; set; }
    }

    /// <summary>Who may connect: on Linux the pipe is a Unix socket, restricted with CurrentUserOnly.</summary>
    public class PipeAccessRules
    {
        public bool CurrentUserOnly { get; private set; }

        public void AllowCurrentUser() => CurrentUserOnly = true;
    }

    public static class NamedPipeExtensions
    {
        public static ServiceHostBuilder UseNamedPipes(this ServiceHostBuilder builder, NamedPipeSettings settings)
        {
            builder.Settings = settings;
            return builder;
        }
    }
}
