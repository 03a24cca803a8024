/*
 * Keeps a cache of running CdpBridge processes found through their named pipes, keyed by process
 * id. Refresh drops entries whose process has exited and adds entries for newly listed pipes of
 * the current session, recording the process's file version. GetUserDataDir looks up an entry and
 * asks its bridge over the pipe for the user data directory, storing the answer for later calls.
 * Entries appear only after Refresh, so lookups before the first Refresh return null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using UiPath.Code.Shared.NativeHostRequests;
using UiPath.Driver.Logging.Shared;
using UiPath.DriverCore.CdpBridgeClient.Utils;

namespace UiPath.DriverCore.CdpBridgeClient.Services
{
    internal class CdpBridgeInfoCacheService
    {
        /// <summary>
        /// A cache entry that owns its Process handle; disposing the entry disposes the handle.
        /// </summary>
        private class CdpBridgeInfo : ICdpBridgeCacheInfo, IDisposable
        {
            public Process Process { get; set; }
            public string PipeName { get; set; }
            public string BrowserName { get; set; }
            public string DriverVersion { get; set; }
            public string UserDataDir { get; set; }

            public CdpBridgeInfo(Process process, string pipeName, string browserName, string driverVersion)
            {
                Process = process;
                PipeName = pipeName;
                BrowserName = browserName;
                DriverVersion = driverVersion;
            }

            public void Dispose()
            {
                Process.Dispose();
            }
        }

        /// <summary>
        /// The single shared instance, created on the first GetInstance call; the private
        /// constructor makes every caller share one cache.
        /// </summary>
        private static readonly Lazy<CdpBridgeInfoCacheService> _instance = new Lazy<CdpBridgeInfoCacheService>(() => new CdpBridgeInfoCacheService());

        private readonly Dictionary<int, CdpBridgeInfo> _cache = new Dictionary<int, CdpBridgeInfo>();

        private CdpBridgeInfoCacheService()
        {
        }

        public static CdpBridgeInfoCacheService GetInstance()
        {
            return _instance.Value;
        }

        public void Refresh()
        {
            // First, remove items that have exited
            foreach (var kv in new List<KeyValuePair<int, CdpBridgeInfo>>(_cache))
            {
                // The loop runs over a copy because entries are removed from _cache inside it, and
                // removing from a dictionary while enumerating it would throw.
                if (kv.Value.Process.HasExited)
                {
                    kv.Value.Dispose();
                    _cache.Remove(kv.Key);
                }
            }

            // Now get current processes, add new ones
            var pipeNames = PipeUtils.GetPipeNames();
            foreach (var pipeName in pipeNames)
            {
                // Pipes whose names do not fit the four-part format are logged and skipped; the
                // parsed pid becomes the cache key.
                if (!PipeUtils.ParsePipeName(pipeName, out _, out var browserName, out var processId))
                {
                    Log.Error("Failed to parse CdpBridge pipe name: " + pipeName);
                    continue;
                }
                // Pids already cached are left untouched, so an entry keeps its first pipe name
                // and any user data dir fetched earlier.
                if (!_cache.ContainsKey(processId))
                {
                    Process process = null;
                    try
                    {
                        process = Process.GetProcessById(processId);
                        // MainModule may be null, which gives "Unknown"; reading it can also
                        // throw, which lands in the catch below.
                        var driverVersion = process.MainModule?.FileVersionInfo.FileVersion ?? "Unknown";
                        _cache.Add(processId, new CdpBridgeInfo(process, pipeName, browserName, driverVersion));
                    }
                    catch (Exception ex)
                    {
                        ex.Trace("Failed to get CdpBridge process and driver version, pipeName: " + pipeName);
                        // If the process was found but a later step failed, its handle is released
                        // and no entry is added, so the next Refresh tries again.
                        process?.Dispose();
                    }
                }
            }
        }

        public async Task<string> GetUserDataDir(int pid, CancellationToken cancellationToken)
        {
            // Unknown pids return null without contacting any pipe.
            if (!_cache.TryGetValue(pid, out var cacheEntry))
            {
                return null;
            }
            // A non-empty stored value is returned at once; a null or empty one makes every call
            // query the pipe again.
            if (!string.IsNullOrEmpty(cacheEntry.UserDataDir))
            {
                return cacheEntry.UserDataDir;
            }
            try
            {
                var cdpBridgeRequest = new GetCdpBridgeInfoRequest { RequestId = NativeHostRequestId.GetCdpBridgeInfo };
                var cdpBridgeResponse = await CdpBridgeConnector.SendRequestAsync<GetCdpBridgeInfoRequest, GetCdpBridgeInfoResponse>(cacheEntry.PipeName, cdpBridgeRequest, cancellationToken);
                // A null response from the connector stores null, so the next call retries.
                cacheEntry.UserDataDir = cdpBridgeResponse?.UserDataDir;
            }
            catch (Exception ex)
            {
                ex.Trace("Failed to get CdpBridge info, pipename: " + cacheEntry.PipeName);
            }
            return cacheEntry.UserDataDir;
        }

        public IEnumerable<ICdpBridgeCacheInfo> EnumerateCdpBridges()
        {
            // Returns the dictionary's live value collection rather than a copy, so it reflects
            // changes made by later Refresh calls.
            return _cache.Values;
        }
    }
}
