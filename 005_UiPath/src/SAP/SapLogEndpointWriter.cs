/*
 * Sends SAP log messages as HTTP POSTs to an endpoint URL taken from the run-time API. Each
 * request carries organization and tenant headers and a bearer token obtained through that API.
 * Write always logs the message. An instance built for design time returns true without sending
 * anything. At run time, Write sends once and, on a 401 response, sends once more with a refreshed
 * token. Both the token fetch and the HTTP call are awaited synchronously, each bounded by
 * RESPONSE_TIMEOUT_MS.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using UiPath.Driver.Logging.Shared;

namespace UiPath.SAP
{
    internal class SapLogEndpointWriter : ISapLogMessageWriter
    {
        private string _organizationId = string.Empty;
        private string _tenantKey = string.Empty;
        private string _logEndpointUrl = string.Empty;
        /// <summary>
        /// This is false only for the design-time instance, whose URL, ids and token delegate stay
        /// at their defaults.
        /// </summary>
        private bool _isEnabled;
        private ISapIntegrationApiRunTime _runTimeApi;
        private Func<bool, Task<string>> _getAccessToken;
        /// <summary>
        /// The limit applies separately to the token wait and to the HTTP wait. One attempt can
        /// therefore block for about 20 s, and a Write that retries for about 40 s.
        /// </summary>
        private readonly int RESPONSE_TIMEOUT_MS = 10000; // 10s

        public SapLogEndpointWriter(ISapIntegrationApiDesignTime designTimeApi)
        {
            Log.Info("New instance for Design Time (Studio)");
            _isEnabled = false;
        }

        public SapLogEndpointWriter(ISapIntegrationApiRunTime runTimeApi)
        {
            Log.Info("New instance for Run Time (Robot)");
            _isEnabled = true;
            _runTimeApi = runTimeApi;
            _organizationId = _runTimeApi.OrganizationId;
            _tenantKey = _runTimeApi.TenantKey;
            _logEndpointUrl = _runTimeApi.SapLogEndpointUrl;
            // The bool argument passed to this delegate asks for a refreshed token.
            _getAccessToken = _runTimeApi.GetSapLogAccessToken;
        }

        private bool TrySendHttpRequest(bool refreshToken, string logMessage, out HttpStatusCode responseStatusCode)
        {
            // Callers read the status only when the method returns true, and that path always
            // overwrites it.
            responseStatusCode = HttpStatusCode.NotFound;

            // Starting the token fetch first lets it overlap with building the request. A missing
            // delegate yields an empty token, which the check below rejects.
            var tokenTask = Task.Run(async () =>
            {
                if (_getAccessToken != null)
                {
                    return await _getAccessToken.Invoke(refreshToken);
                }

                return string.Empty;
            });

            using (var request = new HttpRequestMessage(HttpMethod.Post, _logEndpointUrl))
            {
                request.Content = new StringContent(logMessage);
                request.Headers.Add("X-Org-Id", _organizationId);
                request.Headers.Add("X-Tenant-Id", _tenantKey);

                // WaitAny returns without throwing when the time runs out. The task status then is
                // not RanToCompletion.
                Task.WaitAny(new Task[] { tokenTask }, RESPONSE_TIMEOUT_MS); // wait for token

                // The short-circuit means Result is read only after success, so a faulted token
                // task never throws here.
                if (tokenTask.Status != TaskStatus.RanToCompletion || string.IsNullOrEmpty(tokenTask.Result))
                {
                    Log.Info($" Error, failed to get valid access token, taskStatus={tokenTask.Status}");
                    return false;
                }

                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenTask.Result);

                // A new client is created for every request and disposed with it.
                using (var httpClient = new HttpClient())
                {
                    Task<HttpResponseMessage> httpTask = httpClient.SendAsync(request);

                    Task.WaitAny(new Task[] { httpTask }, RESPONSE_TIMEOUT_MS); // wait for http response

                    // Timeouts and transport failures land here. Any HTTP reply, even an error
                    // status such as 500, counts as sent and returns true.
                    if (httpTask.Status != TaskStatus.RanToCompletion)
                    {
                        Log.Info($"Error, failed to send HTTP Request, taskStatus={httpTask.Status}");
                        return false;
                    }

                    Log.Info($"HTTP Response StatusCode=\"{httpTask.Result.StatusCode} ({httpTask.Result.ReasonPhrase})\"");
                    SapConnectivitySdkBridge.LogSapSDKCheckpoint(
                        $"Indirect access {{ HTTP Response StatusCode=\"{httpTask.Result.StatusCode} ({httpTask.Result.ReasonPhrase})\" }} \n");

                    responseStatusCode = httpTask.Result.StatusCode;
                    return true;
                }
            }
        }

        public bool Write(string logMessage)
        {
            Log.Info("Write logMessage=\"" + logMessage + "\"");
            // The checkpoint text drops the message's last character, so "abc\n" is logged as
            // "abc". The length check avoids Substring(0, -1) on an empty message.
            if (logMessage.Length > 0)
            {
                SapConnectivitySdkBridge.LogSapSDKCheckpoint("Indirect access { LogMessage=" + logMessage.Substring(0, logMessage.Length - 1) + " }\n");
            }
            else
            {
                SapConnectivitySdkBridge.LogSapSDKCheckpoint("Indirect access { LogMessage=" + logMessage + " }\n");
            }

            if (!_isEnabled)
            {
                Log.Info("Early exit, SAP Endpoint Logging is disabled");
                // Returning true lets the queued writer treat design-time writes as done without
                // retrying.
                return true;
            }

            if (TrySendHttpRequest(false, logMessage, out HttpStatusCode statusCode))
            {
                if (statusCode == HttpStatusCode.Unauthorized)
                {
                    Log.Info("Unauthorized Error, retry to generate a new token.");
                    // Only one refresh retry is made. If the retry fails to send, statusCode is
                    // reset to NotFound, and the check below returns false.
                    if (TrySendHttpRequest(true, logMessage, out statusCode))
                    {
                        return statusCode == HttpStatusCode.OK;
                    }
                }

                // Only 200 counts as success, so a 201 or 204 reply makes Write return false.
                return statusCode == HttpStatusCode.OK;
            }

            return false;
        }
    }
}
