// In-page driver of CdpBridge, page (main) world part.
// CdpBridge evaluates this in each frame's default world before the content-world driver
// (BrowserDriver_Content_DevtoolsBrowser.js). The content world runs in an isolated world, so it
// cannot set a window property that CdpBridge reads in the default world: it asks this part to do
// it. The message travels over the shared DOM: a JSON {cmd, key} in the attribute
// data-uipath-devtools-msg of the document element and an event dispatched on the element (or the
// document); this listener runs synchronously inside that dispatch and removes the attribute as
// the sign that it was handled.
//   put    : window[key] = the event's target element
//   remove : delete window[key]
(function () {
    var EVENT_NAME = 'uipath-devtools-pageworld';
    var MSG_ATTR = 'data-uipath-devtools-msg';
    var LISTENING = '__uipath_devtools_pageworld_listening';

    if (window[LISTENING]) {
        return 'true';
    }
    Object.defineProperty(window, LISTENING, { value: true, enumerable: false });

    window.addEventListener(EVENT_NAME, function (e) {
        var root = document.documentElement;
        var text = root && root.getAttribute(MSG_ATTR);
        if (!text) {
            return;
        }
        root.removeAttribute(MSG_ATTR);
        var msg = JSON.parse(text);
        if (msg.cmd === 'put') {
            window[msg.key] = e.target;
        } else if (msg.cmd === 'remove') {
            delete window[msg.key];
        }
    }, true);
    return 'true';
})()
