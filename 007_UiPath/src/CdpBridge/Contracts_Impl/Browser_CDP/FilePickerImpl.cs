/*
 * Answers a file chooser opened on a page by setting the file list of the input element the event
 * named. The call goes through the page's main-frame session.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts.Browser;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Utils;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP
{
    partial class FilePickerImpl : IFilePicker
    {
        private PageImpl ContainingPage { get; init; }
        private DomContext _context;
        private Protocol.PageDomain.FileChooserOpened_Parameters Parameters {get; init; }

        public FilePickerImpl(PageImpl page, Protocol.PageDomain.FileChooserOpened_Parameters parameters)
        {
            this.ContainingPage = page;
            this.Parameters = parameters;
            _context = new(page.MainFrameData.Session);
        }

        public async Task Accept(string filePath)
        {
            // Only one path is sent, so each call chooses a single file.
            await _context.Call(async () => await ContainingPage.MainFrameData.Session.DOM.SetFileInputFiles(
                files: new List<string> { filePath }, 
                backendNodeId: Parameters.BackendNodeId
            ));
        }

        public async Task Cancel()
        {
            // Sends an empty list to the same input, which leaves it with no files; this is how
            // the chooser is cancelled here.
            await _context.Call(async () => await ContainingPage.MainFrameData.Session.DOM.SetFileInputFiles(
                files: new List<string> { },
                backendNodeId: Parameters.BackendNodeId
            ));
        }
    }
}
