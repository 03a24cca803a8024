/*
 * Wraps the parameters of one JavaScript dialog event on a page. It exposes the dialog's kind,
 * message and default prompt text, and answers the dialog through the page's main-frame session.
 */
using System;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    partial class DialogImpl : IDialog
    {
        private PageImpl ContainingPage { get; init; }
        private Protocol.PageDomain.JavascriptDialogOpening_Parameters Parameters {get; init; }

        public DialogImpl(PageImpl page, Protocol.PageDomain.JavascriptDialogOpening_Parameters parameters)
        {
            this.ContainingPage = page;
            this.Parameters = parameters;
        }

        public bool IsAlert => Parameters.Type == "alert";
        public bool IsPrompt => Parameters.Type == "prompt";
        public bool IsConfirm => Parameters.Type == "confirm";
        public bool IsBeforeUnload => Parameters.Type == "beforeunload";
        public string DisplayedMessage { get => Parameters.Message; }

        /// <summary>
        /// Falls back to an empty string when the event carried no default prompt, so this never
        /// returns null.
        /// </summary>
        public string DefaultValue { get => Parameters.DefaultPrompt ?? ""; }

        public IPage Page { get => ContainingPage; }

        public async Task Accept(string text = "")
        {
            await ContainingPage.MainFrameData.Session.Page.HandleJavaScriptDialog(true, text, null);
        }

        public async Task Dismiss()
        {
            // Sends false with no text, which declines the dialog, while Accept sends true with
            // the given text for prompts.
            await ContainingPage.MainFrameData.Session.Page.HandleJavaScriptDialog(false, null, null);
        }
    }
}
