// In-page driver of CdpBridge (content world) and of the embedded browser hook (006, page world):
// one file for both, each part reading its own init arguments.
// CdpBridge evaluates this in each frame's isolated world, right after it has stored the init
// arguments in window["g_uipath_devtools_args_<version>"]. It publishes
// window["g_uipath_devtools_<version>"].ProcessRequest_JsonResponse(request, requestIdx), which
// FrameImpl calls with the request object and which resolves to the response as JSON text.
// It answers, from the frame's DOM, the requests CdpBridge sends to content (its own and those its
// handlers forward); every request is answered in the frame it was sent to, with no cross-frame
// forwarding. Any other message id gets the failure code (retCode 0).
// The hook (006) evaluates it in a frame's page world right after
// window["g_uipath_embedded_args_<version>"] (BrowserDriver_Embedded_InitArgs); the embedded part at
// the end publishes window["g_uipath_embedded_<hookType>_<version>"], whose
// ProcessRequest_JsonResponse returns the response JSON text synchronously.
// An element custom id is HtmlElementIdData JSON; its elementId is the element's DOM id. An empty
// custom id, or one with an empty elementId (a tab), addresses the frame's document.
(function () {
    var DEVTOOLS_ARGS = 'g_uipath_devtools_args_', EMBEDDED_ARGS = 'g_uipath_embedded_args_';
    function argsKeyWith(prefix) {
        return Object.keys(window).filter(function (k) { return k.indexOf(prefix) === 0; })[0];
    }
    var embeddedKey = argsKeyWith(EMBEDDED_ARGS), argsKey = embeddedKey || argsKeyWith(DEVTOOLS_ARGS);
    if (!argsKey) {
        throw new Error(DEVTOOLS_ARGS + '<version> is not set');
    }
    var args = window[argsKey];
    var globalName = embeddedKey
        ? 'g_uipath_embedded_' + args.webAppHookType + '_' + embeddedKey.substring(EMBEDDED_ARGS.length)
        : 'g_uipath_devtools_' + argsKey.substring(DEVTOOLS_ARGS.length);
    if (window[globalName]) {
        return 'true';
    }

    // ENativeMessage values
    var MSG = {
        GetHtmlRectangle: 3, GetHtmlValue: 4, ClickHtmlElem: 5, WriteTextHtmlElem: 6,
        GetHtmlAttribute: 9, IsHtmlElemValid: 14, SetFocusedHtmlElement: 19, InjectAndRunJs: 22, NavigationCommand: 29,
        GetAttributeForElements: 36, GetHtmlValueForElements: 37, IsHtmlPointVisible: 53,
        ScrollIntoViewAndWait: 94, GetCrossOriginFrameInfo: 96, BrowserMatchesWithAttributes: 100,
        GetRectangleForElements: 101, Devtools_SetElementAttribute: 126, GetDebuggerClickEvents: 130,
        GetDebuggerMouseWheelEvents: 131, GetDebuggerKeyboardEvents: 132, SetChildFrameNativeId: 135
    };
    // RequestRetCode.Fail/Success and BrowserReturnCodes.FAIL/SUCCESS share these values
    var FAIL = 0, SUCCESS = 1;

    var childFrameNativeIds = new Map();

    function resolve(customId) {
        if (!customId) {
            return document;
        }
        var data;
        try {
            data = JSON.parse(customId);
        } catch (e) {
            return null;
        }
        if (!data || typeof data !== 'object') {
            return null;
        }
        return data.elementId ? document.getElementById(data.elementId) : document;
    }

    // Offset of this frame's viewport in the top frame's viewport (same-origin ancestors only).
    function frameOffset() {
        var x = 0, y = 0, w = window;
        try {
            while (w.frameElement) {
                var fe = w.frameElement, r = fe.getBoundingClientRect();
                x += r.left + fe.clientLeft;
                y += r.top + fe.clientTop;
                w = w.parent;
            }
        } catch (e) { }
        return { x: x, y: y };
    }

    // Rectangle in the top frame's viewport, CSS pixels.
    function viewportRect(target) {
        var r = target === document
            ? { left: 0, top: 0, right: window.innerWidth, bottom: window.innerHeight }
            : target.getBoundingClientRect();
        var o = frameOffset();
        return { left: r.left + o.x, top: r.top + o.y, right: r.right + o.x, bottom: r.bottom + o.y };
    }

    // Screen coordinates from the window position data CdpBridge merges into the request.
    function screenRect(req, r) {
        var s = window.devicePixelRatio || 1;
        var ox = (req.windowLeft || 0) + (req.pageRenderOfsX || 0);
        var oy = (req.windowTop || 0) + (req.pageRenderOfsY || 0);
        return {
            left: Math.round(ox + r.left * s), top: Math.round(oy + r.top * s),
            right: Math.round(ox + r.right * s), bottom: Math.round(oy + r.bottom * s)
        };
    }

    function screenToViewport(req, x, y) {
        var s = window.devicePixelRatio || 1;
        return {
            x: (x - (req.windowLeft || 0) - (req.pageRenderOfsX || 0)) / s,
            y: (y - (req.windowTop || 0) - (req.pageRenderOfsY || 0)) / s
        };
    }

    function getAttribute(target, name) {
        var n = String(name || '').toLowerCase();
        if (target === document) {
            if (n === 'title') return document.title;
            if (n === 'url') return location.href;
            if (n === 'htmlwindowname') return window.name;
            return null;
        }
        if (n === 'tag') return target.tagName;
        if (n === 'innertext') return target.innerText;
        if (n === 'innerhtml') return target.innerHTML;
        if (n === 'outerhtml') return target.outerHTML;
        if (n === 'text') return target.textContent;
        // live state first (value, checked, ...), then the markup attribute
        var v = target[name];
        if (v !== undefined && v !== null && typeof v !== 'object' && typeof v !== 'function') return String(v);
        return target.hasAttribute(name) ? target.getAttribute(name) : null;
    }

    function getValue(target, fullText) {
        if (target === document) {
            return fullText ? document.documentElement.textContent : (document.body ? document.body.innerText : '');
        }
        if (typeof target.value === 'string') return target.value;
        return fullText ? target.textContent : target.innerText;
    }

    function similarity(a, b) {
        var m = a.length, n = b.length;
        if (Math.max(m, n) === 0) return 1;
        var prev = [], cur;
        for (var j = 0; j <= n; j++) prev[j] = j;
        for (var i = 1; i <= m; i++) {
            cur = [i];
            for (j = 1; j <= n; j++) {
                cur[j] = Math.min(prev[j] + 1, cur[j - 1] + 1, prev[j - 1] + (a[i - 1] === b[j - 1] ? 0 : 1));
            }
            prev = cur;
        }
        return 1 - prev[n] / Math.max(m, n);
    }

    // Score of one selector attribute (SelectorAttrValue) against the actual value; 0 = no match.
    function matchScore(attr, actual) {
        var cs = attr.caseSensitive !== false;
        var pattern = String(attr.value || ''), value = String(actual || '');
        if (attr.isNull) return value === '' ? 1 : 0;
        if (attr.matchingType === 2) {
            return new RegExp(pattern, cs ? '' : 'i').test(value) ? 1 : 0;
        }
        if (!cs) {
            pattern = pattern.toLowerCase();
            value = value.toLowerCase();
        }
        if (attr.matchingType === 3 || attr.matchingType === 4) {
            var score;
            if (attr.matchingType === 3) {
                score = similarity(pattern, value);
            } else {
                var words = pattern.split(/\s+/).filter(Boolean), have = value.split(/\s+/);
                score = words.length === 0 ? 1 : words.filter(function (w) { return have.indexOf(w) >= 0; }).length / words.length;
            }
            return score >= (attr.fuzzyLevel === undefined ? 1 : attr.fuzzyLevel) ? score : 0;
        }
        var re = pattern.replace(/[.+^${}()|[\]\\]/g, '\\$&').replace(/\*/g, '.*').replace(/\?/g, '.');
        return new RegExp('^' + re + '$', 's').test(value) ? 1 : 0;
    }

    function browserMatches(req) {
        var stats = { average: 0, count: 0, max: 0, min: 1, sum: 0 }, isMatch = true;
        var map = req.attrMap || {};
        Object.keys(map).forEach(function (key) {
            var attr = map[key];
            if (attr.isActive === false) return;
            var name = attr.name || key;
            // the title and url that the caller read from the browser and sent along, if any
            var given = (name === 'title' || name === 'url') ? req[name] : null;
            var score = matchScore(attr, given !== undefined && given !== null ? given : getAttribute(document, name));
            if (score <= 0) isMatch = false;
            stats.count++;
            stats.sum += score;
            stats.max = Math.max(stats.max, score);
            stats.min = Math.min(stats.min, score);
            stats.average = stats.sum / stats.count;
        });
        return { retCode: SUCCESS, isMatch: isMatch, matchingScore: stats };
    }

    function fire(target, type, p, button, detail, mods) {
        target.dispatchEvent(new MouseEvent(type, {
            bubbles: true, cancelable: true, composed: true, view: window,
            clientX: p.x, clientY: p.y, button: button, detail: detail,
            buttons: type === 'mousedown' ? [1, 4, 2][button] : 0,
            altKey: !!(mods & 1), ctrlKey: !!(mods & 2), shiftKey: !!(mods & 4), metaKey: !!(mods & 8)
        }));
    }

    function clickPoint(req, c, rect) {
        if (c.x >= 0 && c.y >= 0) {
            return screenToViewport(req, c.x, c.y);
        }
        return { x: (rect.left + rect.right) / 2, y: (rect.top + rect.bottom) / 2 };
    }

    function click(req) {
        var el = resolve(req.customId);
        if (!el) return { retCode: FAIL, retry: false };
        var opts = req.options || {};
        if (el !== document && !(req.x >= 0 && req.y >= 0)) {
            el.scrollIntoView({ block: 'nearest', inline: 'nearest' });
        }
        var o = frameOffset(), vp = clickPoint(req, req, viewportRect(el));
        var p = { x: vp.x - o.x, y: vp.y - o.y };
        var target = el === document ? (document.elementFromPoint(p.x, p.y) || document.body) : el;
        var button = [0, 2, 1][opts.mouseButton || 0], mods = opts.keyModifiers || 0;
        var type = opts.clickType || 0; // single, double, down, up, hover
        if (type !== 3) {
            fire(target, 'mouseover', p, 0, 0, mods);
            fire(target, 'mousemove', p, 0, 0, mods);
        }
        var clicks = type === 0 ? 1 : type === 1 ? 2 : 0;
        if (type === 2) fire(target, 'mousedown', p, button, 1, mods);
        if (type === 3) fire(target, 'mouseup', p, button, 1, mods);
        for (var i = 1; i <= clicks; i++) {
            fire(target, 'mousedown', p, button, i, mods);
            if (i === 1 && typeof target.focus === 'function') target.focus();
            fire(target, 'mouseup', p, button, i, mods);
            fire(target, button === 0 ? 'click' : button === 2 ? 'contextmenu' : 'auxclick', p, button, i, mods);
        }
        if (type === 1 && button === 0) fire(target, 'dblclick', p, button, 2, mods);
        return { retCode: SUCCESS, retry: false };
    }

    function tokensText(tokens) {
        return (tokens || []).filter(function (t) { return !t.type; }).map(function (t) { return t.value || ''; }).join('');
    }

    function writeText(req) {
        var el = resolve(req.customId);
        if (!el || el === document) return { retCode: FAIL, retry: false };
        var text = tokensText(req.tokens), append = (req.inputOptions & 4) !== 0;
        if (typeof el.focus === 'function') el.focus();
        if (typeof el.value === 'string') {
            el.value = append ? el.value + text : text;
        } else if (el.isContentEditable) {
            el.textContent = append ? el.textContent + text : text;
        } else {
            return { retCode: FAIL, retry: false };
        }
        el.dispatchEvent(new Event('input', { bubbles: true }));
        el.dispatchEvent(new Event('change', { bubbles: true }));
        return { retCode: SUCCESS, retry: false };
    }

    var SPECIAL_KEYS = {
        enter: ['Enter', 13, '\r'], tab: ['Tab', 9, ''], back: ['Backspace', 8, ''], del: ['Delete', 46, ''],
        esc: ['Escape', 27, ''], left: ['ArrowLeft', 37, ''], up: ['ArrowUp', 38, ''],
        right: ['ArrowRight', 39, ''], down: ['ArrowDown', 40, ''], home: ['Home', 36, ''], end: ['End', 35, '']
    };

    function keyEvent(type, key, code, vk, text) {
        return { type: type, modifiers: 0, text: text, code: code, key: key, windowsVirtualKeyCode: vk, isKeypad: false, location: 0 };
    }

    function keyboardEvents(req) {
        var w = req.writeTextRequest || {};
        var el = resolve(req.customId);
        if (!el) return { retCode: FAIL, inputEvents: [] };
        if (el !== document) {
            if (typeof el.focus === 'function') el.focus();
            if (!(w.inputOptions & 4) && typeof el.select === 'function') el.select();
        }
        var events = [];
        (w.tokens || []).forEach(function (t) {
            if (t.type) {
                var k = SPECIAL_KEYS[String(t.value || '').toLowerCase()];
                if (!k) return;
                events.push(keyEvent(k[2] ? 'keyDown' : 'rawKeyDown', k[0], k[0], k[1], k[2]));
                events.push(keyEvent('keyUp', k[0], k[0], k[1], ''));
                return;
            }
            Array.from(t.value || '').forEach(function (ch) {
                events.push(keyEvent('keyDown', ch, '', 0, ch));
                events.push(keyEvent('keyUp', ch, '', 0, ''));
            });
        });
        return { retCode: SUCCESS, inputEvents: events };
    }

    function mouseEvent(type, p, button, clickCount, mods, dx, dy) {
        return { type: type, x: p.x, y: p.y, modifiers: mods, button: button, clickCount: clickCount, deltaX: dx, deltaY: dy };
    }

    function clickEvents(req) {
        var c = req.clickRequest || {}, opts = c.options || {}, r = req.targetRectangle || {};
        var p = clickPoint(req, c, r);
        var button = ['left', 'right', 'middle'][opts.mouseButton || 0];
        var m = opts.keyModifiers || 0, mods = (m & 1) | (m & 2) | (m & 4 ? 8 : 0) | (m & 8 ? 4 : 0);
        var type = opts.clickType || 0, events = [];
        if (type !== 3) events.push(mouseEvent('mouseMoved', p, 'none', 0, mods, 0, 0));
        if (type === 2) events.push(mouseEvent('mousePressed', p, button, 1, mods, 0, 0));
        if (type === 3) events.push(mouseEvent('mouseReleased', p, button, 1, mods, 0, 0));
        for (var i = 1; i <= (type === 0 ? 1 : type === 1 ? 2 : 0); i++) {
            events.push(mouseEvent('mousePressed', p, button, i, mods, 0, 0));
            events.push(mouseEvent('mouseReleased', p, button, i, mods, 0, 0));
        }
        return { retCode: SUCCESS, inputEvents: events };
    }

    // One wheel event of 100 CSS pixels per unit of distance, at the target's centre plus (dx, dy).
    function wheelEvents(req) {
        var w = req.mouseWheelRequest || {}, r = req.targetRectangle || {};
        var p = { x: (r.left + r.right) / 2 + (w.dx || 0), y: (r.top + r.bottom) / 2 + (w.dy || 0) };
        var d = w.direction; // left, top, right, bottom
        var dx = d === 0 ? -100 : d === 2 ? 100 : 0, dy = d === 1 ? -100 : d === 3 ? 100 : 0;
        var events = [mouseEvent('mouseMoved', p, 'none', 0, 0, 0, 0)];
        for (var i = 0; i < (w.distance || 0); i++) {
            events.push(mouseEvent('mouseWheel', p, 'none', 0, 0, dx, dy));
        }
        return { retCode: SUCCESS, inputEvents: events };
    }

    function rectangle(req) {
        var el = resolve(req.customId);
        if (!el) return { retCode: FAIL, left: 0, top: 0, right: 0, bottom: 0, devicePixelRatio: 0 };
        var r = viewportRect(el);
        if (!req.getRectangleForDebugger) r = screenRect(req, r);
        return {
            retCode: SUCCESS, left: Math.round(r.left), top: Math.round(r.top), right: Math.round(r.right),
            bottom: Math.round(r.bottom), devicePixelRatio: window.devicePixelRatio || 1
        };
    }

    function isPointVisible(req) {
        var el = resolve(req.customId);
        if (!el) return { retCode: FAIL, isVisible: false };
        var vp = screenToViewport(req, req.screenX, req.screenY), o = frameOffset();
        var x = vp.x - o.x, y = vp.y - o.y;
        var inView = x >= 0 && y >= 0 && x < window.innerWidth && y < window.innerHeight;
        var hit = inView ? document.elementFromPoint(x, y) : null;
        return { retCode: SUCCESS, isVisible: inView && (el === document || (hit !== null && el.contains(hit))) };
    }

    async function scrollIntoViewAndWait(req) {
        var el = resolve(req.customId);
        if (!el) return { retCode: FAIL };
        if (el === document) return { retCode: SUCCESS };
        el.scrollIntoView({ block: 'center', inline: 'center' });
        var end = Date.now() + (req.scrollTimeoutMs > 0 ? req.scrollTimeoutMs : 0), prev = null;
        while (Date.now() < end) {
            var r = JSON.stringify(el.getBoundingClientRect());
            if (r === prev) break;
            prev = r;
            await new Promise(function (res) { setTimeout(res, 50); });
        }
        return { retCode: SUCCESS };
    }

    function isElemValid(req) {
        var el = resolve(req.customId);
        var valid = !!el && (el === document || el.isConnected);
        var broughtIntoView = false;
        if (valid && req.bringIntoViewVirtualId && el !== document) {
            el.scrollIntoView({ block: 'nearest', inline: 'nearest' });
            broughtIntoView = true;
        }
        return { retCode: valid ? SUCCESS : FAIL, bringIntoViewResult: broughtIntoView };
    }

    function navigationCommand(req) {
        var actions = {
            back: function () { history.back(); },
            forward: function () { history.forward(); },
            refresh: function () { location.reload(); },
            stop: function () { window.stop(); }
        };
        var action = actions[String(req.command || '').toLowerCase()];
        if (!action) return { retCode: FAIL };
        setTimeout(action, 0);
        return { retCode: SUCCESS };
    }

    function frameIndexInParent() {
        if (window.parent === window) return -1;
        for (var i = 0; i < window.parent.frames.length; i++) {
            if (window.parent.frames[i] === window) return i;
        }
        return -1;
    }

    function crossOriginFrameInfo() {
        var idx = frameIndexInParent();
        if (idx < 0) return { retCode: FAIL, id: null };
        return {
            retCode: SUCCESS,
            id: { identificationType: 0, childFrameIndexInParent: idx, frameHtmlId: null, frameId: args.currentFrameId }
        };
    }

    // FrameIdType: IndexInParent, HtmlContentIdInParent, NativeFrameId
    function setChildFrameNativeId(req) {
        var id = req.childFrameId || {}, child = null;
        if (id.identificationType === 0) {
            child = id.childFrameIndexInParent >= 0 ? window.frames[id.childFrameIndexInParent] || null : null;
        } else if (id.identificationType === 1 && id.frameHtmlId) {
            var fe = resolve(JSON.stringify(id.frameHtmlId));
            child = fe && fe.contentWindow ? fe.contentWindow : null;
        } else if (id.identificationType === 2) {
            childFrameNativeIds.forEach(function (nativeId, w) { if (nativeId === id.frameId) child = w; });
        }
        if (!child) return { retCode: FAIL };
        childFrameNativeIds.set(child, req.nativeFrameId);
        return { retCode: SUCCESS };
    }

    // Asks the page-world part (BrowserDriver_Content_PageWorld.js) to run cmd; true if it did.
    function pageWorld(cmd, key, target) {
        var root = document.documentElement;
        root.setAttribute('data-uipath-devtools-msg', JSON.stringify({ cmd: cmd, key: key }));
        target.dispatchEvent(new CustomEvent('uipath-devtools-pageworld', { bubbles: true, composed: true }));
        var handled = !root.hasAttribute('data-uipath-devtools-msg');
        root.removeAttribute('data-uipath-devtools-msg');
        return handled;
    }

    // DevtoolsCommand: RemoveKey, PutElementWithIdInKey (the two CdpBridge sends)
    function setElementAttribute(req) {
        var key = req.keyNameInWindow, res = { succeeded: false, elementCustomId: '' };
        if (!key) return res;
        if (req.command === 0) {
            res.succeeded = pageWorld('remove', key, document);
        } else if (req.command === 1) {
            var el = resolve(req.elementCustomId);
            res.succeeded = !!el && pageWorld('put', key, el);
            res.elementCustomId = res.succeeded ? req.elementCustomId : '';
        }
        return res;
    }

    function forEach(ids, fn) {
        return (ids || []).map(function (id) { return fn(resolve(id)); });
    }

    // The answer from the frame's DOM (a promise for ScrollIntoViewAndWait); null for any other
    // message id.
    function answer(req) {
        switch (req.messageId) {
            case MSG.Devtools_SetElementAttribute: return setElementAttribute(req);
            case MSG.GetCrossOriginFrameInfo: return crossOriginFrameInfo();
            case MSG.SetChildFrameNativeId: return setChildFrameNativeId(req);
            case MSG.BrowserMatchesWithAttributes: return browserMatches(req);
            case MSG.ClickHtmlElem: return click(req);
            case MSG.WriteTextHtmlElem: return writeText(req);
            case MSG.IsHtmlElemValid: return isElemValid(req);
            case MSG.NavigationCommand: return navigationCommand(req);
            case MSG.GetHtmlAttribute: {
                var el = resolve(req.customId), v = el ? getAttribute(el, req.attrName) : null;
                return { retCode: el ? SUCCESS : FAIL, attrValue: v === null ? '' : v };
            }
            case MSG.GetAttributeForElements:
                return {
                    retCode: SUCCESS,
                    attributeValues: forEach(req.customIdList, function (el) {
                        var v = el ? getAttribute(el, req.attributeName) : null;
                        return v === null ? '' : v;
                    })
                };
            case MSG.GetHtmlValue: {
                var t = resolve(req.customId);
                return { retCode: t ? SUCCESS : FAIL, value: t ? getValue(t, req.getFullText) : '' };
            }
            case MSG.GetHtmlValueForElements:
                return {
                    retCode: SUCCESS,
                    values: forEach(req.customIdList, function (el) { return el ? getValue(el, req.getFullText) : ''; })
                };
            case MSG.GetHtmlRectangle: return rectangle(req);
            case MSG.GetRectangleForElements:
                return {
                    retCode: SUCCESS,
                    rectangles: forEach(req.customIdList, function (el) {
                        return el ? screenRect(req, viewportRect(el)) : { left: 0, top: 0, right: 0, bottom: 0 };
                    })
                };
            case MSG.IsHtmlPointVisible: return isPointVisible(req);
            case MSG.ScrollIntoViewAndWait: return scrollIntoViewAndWait(req);
            case MSG.GetDebuggerClickEvents: return clickEvents(req);
            case MSG.GetDebuggerMouseWheelEvents: return wheelEvents(req);
            case MSG.GetDebuggerKeyboardEvents: return keyboardEvents(req);
            default: return null;
        }
    }

    if (!embeddedKey) {
        window[globalName] = {
            ProcessRequest_JsonResponse: async function (req, requestIdx) {
                return JSON.stringify((await answer(req)) || { retCode: FAIL });
            }
        };
        return 'true';
    }

    // ---- Embedded part (006): the requests the hook sends into a page, answered synchronously. An
    // element request whose element is not in this frame's DOM is forwarded (RequestRepeater carries
    // it out): to the child frame registered for the element's frame id through
    // SetChildFrameNativeId, else to the child frames by index, one after the other, and after the
    // last one to the parent. The top frame that has searched them all answers here.
    var ELEMENT_REQUESTS = [MSG.GetHtmlAttribute, MSG.GetHtmlRectangle, MSG.IsHtmlElemValid, MSG.SetFocusedHtmlElement, MSG.InjectAndRunJs];
    var EMBEDDED_REQUESTS = ELEMENT_REQUESTS.concat([MSG.BrowserMatchesWithAttributes, MSG.SetChildFrameNativeId]);
    // CrossFrameForwardType, FrameIdType.IndexInParent
    var TO_PARENT = 0, TO_CHILD = 1, SAME_FRAME_FALLBACK = 3, INDEX_IN_PARENT = 0;

    function setFocus(req) {
        var el = resolve(req.customId);
        if (!el || el === document || typeof el.focus !== 'function') return { retCode: FAIL };
        el.focus();
        return { retCode: document.activeElement === el ? SUCCESS : FAIL };
    }

    // jsCode is a function of (element, input); what it returns comes back as text.
    function injectAndRunJs(req) {
        var el = resolve(req.customId);
        if (!el) return { retCode: FAIL, isScriptErr: 0, result: '' };
        try {
            var result = (0, eval)('(' + req.jsCode + ')')(el, req.input);
            return { retCode: SUCCESS, isScriptErr: 0, result: result === undefined || result === null ? '' : String(result) };
        } catch (e) {
            return { retCode: SUCCESS, isScriptErr: 1, result: String(e) };
        }
    }

    function childWithNativeId(id) {
        var found = null;
        childFrameNativeIds.forEach(function (nativeId, w) { if (nativeId === id) found = w; });
        return found;
    }

    function indexOfChild(w) {
        for (var i = 0; i < window.frames.length; i++) {
            if (window.frames[i] === w) return i;
        }
        return -1;
    }

    // Where an element request goes: { type, index } or null to answer here.
    function crossFrameTarget(req) {
        var input = req.crossFrameInput || null, data = null;
        try {
            data = JSON.parse(req.customId);
        } catch (e) { }
        if (args.isSingleFrameMode || !data || !data.elementId || document.getElementById(data.elementId)
            || (input && input.forwardType === SAME_FRAME_FALLBACK)) {
            return null;
        }
        var fromChild = input && input.forwardType === TO_PARENT;
        var registered = data.frameId !== args.currentFrameId ? childWithNativeId(data.frameId) : null;
        if (registered && !fromChild && indexOfChild(registered) >= 0) {
            return { type: TO_CHILD, index: indexOfChild(registered) };
        }
        var next = 0;
        if (fromChild) {
            var source = input.sourceFrameId ? childWithNativeId(input.sourceFrameId.frameId) : null;
            next = source ? indexOfChild(source) + 1 : window.frames.length;
        }
        if (next < window.frames.length) return { type: TO_CHILD, index: next };
        return window.parent !== window ? { type: TO_PARENT } : null;
    }

    // The request itself travels in customData; errorResult is the answer if it cannot be delivered.
    function forward(req, target, requestIdx) {
        var request = Object.assign({}, req);
        delete request.crossFrameInput;
        return {
            crossFrameForward: {
                header: {
                    requestIdx: requestIdx, tabId: req.tabId, frameId: req.frameId, messageId: req.messageId,
                    metadataFlags: req.metadataFlags, requestTimeout: req.requestTimeout, customId: req.customId
                },
                data: {
                    forwardType: target.type, customData: request, errorResult: { retCode: FAIL },
                    targetFrameId: target.type === TO_CHILD ? { identificationType: INDEX_IN_PARENT, childFrameIndexInParent: target.index } : null,
                    canFallbackToSameFrame: true, delay: 0
                }
            }
        };
    }

    function embeddedAnswer(req, requestIdx) {
        if (req.crossFrameInput && req.crossFrameInput.customData) {
            req = Object.assign({}, req.crossFrameInput.customData, { frameId: req.frameId, crossFrameInput: req.crossFrameInput });
        }
        if (EMBEDDED_REQUESTS.indexOf(req.messageId) < 0) return { retCode: FAIL };
        var target = ELEMENT_REQUESTS.indexOf(req.messageId) >= 0 ? crossFrameTarget(req) : null;
        if (target) return forward(req, target, requestIdx);
        if (req.messageId === MSG.SetFocusedHtmlElement) return setFocus(req);
        if (req.messageId === MSG.InjectAndRunJs) return injectAndRunJs(req);
        return answer(req);
    }

    window[globalName] = {
        ProcessRequest_JsonResponse: function (req, requestIdx) {
            return JSON.stringify(embeddedAnswer(req, requestIdx));
        }
    };
    return 'true';
})()
