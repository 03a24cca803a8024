/*
 * Supplies the identity fields that Sap.ILogHeader exposes. The design-time constructor fills
 * every field with an empty value and sets the DesignTime run mode. The run-time constructor
 * copies identifiers from the run-time API, converts the organization and tenant strings to Guids,
 * and derives the run mode from whoever started the job. Only the run-time constructor then writes
 * the assembled header line through SapConnectivitySdkBridge.
 */
using System;

namespace UiPath.SAP
{
    internal class SapConnectivitySdkLogHeader : Sap.ILogHeader
    {
        public Guid OrgID { get; }
        public Guid TenantID { get; }
        public Guid JobID { get; }
        public string UiPathArtifactID { get; }
        public string UiPathProjectID { get; }
        public string ProcessKey { get; }
        public Sap.RunMode CurrentRunMode { get; }

        public SapConnectivitySdkLogHeader(ISapIntegrationApiDesignTime designTimeApi)
        {
            OrgID                = Guid.Empty;
            TenantID             = Guid.Empty;
            JobID                = Guid.Empty;
            UiPathArtifactID     = string.Empty;
            UiPathProjectID      = string.Empty;
            ProcessKey           = string.Empty;
            CurrentRunMode       = Sap.RunMode.ExecutionEnvironment_DesignTime;
        }

        public SapConnectivitySdkLogHeader(ISapIntegrationApiRunTime runTimeApi)
        {
            // OrganizationId and TenantKey arrive as strings. A null or unparseable value becomes
            // Guid.Empty instead of throwing.
            OrgID            = Guid.TryParse(runTimeApi.OrganizationId, out Guid tmpOrgID) ? tmpOrgID : Guid.Empty;
            TenantID         = Guid.TryParse(runTimeApi.TenantKey, out Guid tmpTenantID) ? tmpTenantID : Guid.Empty;
            JobID            = runTimeApi.JobId;
            UiPathArtifactID = runTimeApi.ProcessName;
            UiPathProjectID  = runTimeApi.ProjectId;
            ProcessKey       = runTimeApi.ProcessKey;

            // The prefix test ignores case, so "studio..." selects Studio and "Orchestrator..."
            // selects Orchestrator. A null JobInitiatedBy, or any other text, falls through to
            // Robot.
            if (runTimeApi.JobInitiatedBy?.StartsWith("Studio", StringComparison.InvariantCultureIgnoreCase) ?? false)
            {
                CurrentRunMode = Sap.RunMode.ExecutionEnvironment_Studio;
            }
            else if (runTimeApi.JobInitiatedBy?.StartsWith("Orchestrator", StringComparison.InvariantCultureIgnoreCase) ?? false)
            {
                CurrentRunMode = Sap.RunMode.ExecutionEnvironment_Orchestrator;
            }
            else
            {
                CurrentRunMode = Sap.RunMode.ExecutionEnvironment_Robot;
            }

            // This call comes after every property is assigned, so GetLogHeaders sees the final
            // values. The doubled braces print as literal { and }.
            SapConnectivitySdkBridge.LogSapSDKCheckpoint($"SapConnectivitySdkBridge Initialize LogHeaders {{ {GetLogHeaders()} }}\n");
        }

        private string GetLogHeaders()
        {
            // This produces text like
            // "OrgID=<guid>,TenantID=<guid>,JobID=<guid>,UiPathArtifactID=...,UiPathProjectID=...,ProcessKey=...,CurrentRunMode=ExecutionEnvironment_Robot",
            // with the Guids in their default hyphenated form.
            return string.Format("OrgID={0}," , this.OrgID) +
                string.Format("TenantID={0},", this.TenantID) +
                string.Format("JobID={0},", this.JobID) +
                "UiPathArtifactID=" + this.UiPathArtifactID + ",UiPathProjectID=" + this.UiPathProjectID + ",ProcessKey=" + this.ProcessKey + "," +
                string.Format("CurrentRunMode={0}", this.CurrentRunMode);
        }
    }
}
