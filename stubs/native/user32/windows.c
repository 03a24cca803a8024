/* Stand-in for the user32.dll window functions CdpBridge calls (007 CdpBridge/Dlls/User32.cs and
 * BrowserWindowUtils.Init) on Linux, where there are no Win32 windows. It answers from the window
 * table it holds. Without an X server the table is empty: a desktop without windows, so
 * enumerations find nothing and IsWindow is false. Strings are UTF-16, as .NET passes them.
 * Under an X server (DISPLAY, e.g. Xvfb) the table holds the server's top-level windows that
 * carry a process id (x11.c), read again at every call, topmost first: handle = X
 * window id, process = _NET_WM_PID, geometry, visibility (mapped), class (WM_CLASS; Chromium's
 * frames answer Chrome_WidgetWin_1) and WS_SYSMENU for all but override-redirect popups. X has no
 * window of its own for a tab's content, so each Chrome_WidgetWin_1 window gets one visible child
 * Chrome_RenderWidgetHostHWND covering the whole window. The foreground window is the top-level
 * window holding the X input focus; SetForegroundWindow raises and focuses it, ShowWindow maps or
 * unmaps it. */
#include <stdint.h>
#include <string.h>
#include <pthread.h>
#include "x11.h"

typedef void *HWND;
typedef int BOOL;
typedef BOOL (*WNDENUMPROC)(HWND, intptr_t);
typedef struct { int32_t left, top, right, bottom; } RECT;

#define MAX_WINDOWS 256
#define MAX_CLASS 256
#define GWL_STYLE (-16)
#define WS_SYSMENU 0x00080000
#define WS_CHILD 0x40000000
#define RENDER_CHILD_BIT 0x40000000 /* above any X window id */

struct window {
	intptr_t hwnd, parent;
	uint32_t pid, tid;
	uint16_t cls[MAX_CLASS];
	int32_t style;
	int visible;
	RECT rect;
};

static struct window s_windows[MAX_WINDOWS]; /* in z-order, topmost first */
static int s_count;
static intptr_t s_foreground;
static pthread_mutex_t s_lock = PTHREAD_MUTEX_INITIALIZER;

static struct window *find(HWND h)
{
	for (int i = 0; i < s_count; i++)
		if (s_windows[i].hwnd == (intptr_t)h && h)
			return &s_windows[i];
	return NULL;
}

static void add_x(intptr_t hwnd, intptr_t parent, const struct x11_window *x, const uint16_t *cls, int32_t style)
{
	if (s_count >= MAX_WINDOWS)
		return;
	struct window *w = &s_windows[s_count++];
	memset(w, 0, sizeof(*w));
	w->hwnd = hwnd;
	w->parent = parent;
	w->pid = w->tid = x->pid;
	memcpy(w->cls, cls, sizeof(w->cls));
	w->style = style;
	w->visible = x->visible;
	w->rect = (RECT){ x->left, x->top, x->right, x->bottom };
}

/* Fills the table with the server's current windows (called under the lock). */
static void sync_x(void)
{
	static struct x11_window xs[MAX_WINDOWS];
	static const uint16_t render[] = { 'C','h','r','o','m','e','_','R','e','n','d','e','r','W','i','d','g','e','t',
		'H','o','s','t','H','W','N','D',0 };
	static const uint16_t frame[] = { 'C','h','r','o','m','e','_','W','i','d','g','e','t','W','i','n','_','1',0 };
	uint16_t cls[MAX_CLASS] = { 0 };
	s_count = 0;
	int n = x11_windows(xs, MAX_WINDOWS / 2);
	for (int i = 0; i < n; i++)
		add_x(xs[i].xid, 0, &xs[i], xs[i].cls, xs[i].popup ? 0 : WS_SYSMENU);
	memcpy(cls, render, sizeof(render));
	for (int i = 0; i < n; i++)
		if (!memcmp(xs[i].cls, frame, sizeof(frame)))
			add_x(xs[i].xid | RENDER_CHILD_BIT, xs[i].xid, &xs[i], cls, WS_CHILD);
}

static BOOL is_descendant(intptr_t h, intptr_t ancestor)
{
	for (struct window *w = find((HWND)h); w && w->parent; w = find((HWND)w->parent))
		if (w->parent == ancestor)
			return 1;
	return 0;
}

/* The callbacks run outside the lock on a copy of the list, so they may call back in here. */
static BOOL enumerate(intptr_t parent, WNDENUMPROC proc, intptr_t lParam)
{
	intptr_t list[MAX_WINDOWS];
	int n = 0;
	pthread_mutex_lock(&s_lock);
	sync_x();
	for (int i = 0; i < s_count; i++)
		if (parent ? is_descendant(s_windows[i].hwnd, parent) : s_windows[i].parent == 0)
			list[n++] = s_windows[i].hwnd;
	pthread_mutex_unlock(&s_lock);
	for (int i = 0; i < n; i++)
		if (!proc((HWND)list[i], lParam))
			break;
	return 1;
}

BOOL EnumWindows(WNDENUMPROC proc, intptr_t lParam) { return enumerate(0, proc, lParam); }

BOOL EnumChildWindows(HWND parent, WNDENUMPROC proc, intptr_t lParam)
{
	return enumerate((intptr_t)parent, proc, lParam);
}

int GetClassNameW(HWND h, uint16_t *buf, int max)
{
	int n = 0;
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	if (w && buf && max > 0) {
		while (w->cls[n] && n < max - 1) {
			buf[n] = w->cls[n];
			n++;
		}
		buf[n] = 0;
	}
	pthread_mutex_unlock(&s_lock);
	return n;
}

uint32_t GetWindowThreadProcessId(HWND h, uint32_t *pid)
{
	uint32_t tid = 0, p = 0;
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	if (w) {
		tid = w->tid;
		p = w->pid;
	}
	pthread_mutex_unlock(&s_lock);
	if (pid)
		*pid = p;
	return tid;
}

int32_t GetWindowLongW(HWND h, int index)
{
	int32_t v = 0;
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	if (w && index == GWL_STYLE)
		v = w->style;
	pthread_mutex_unlock(&s_lock);
	return v;
}

BOOL GetWindowRect(HWND h, RECT *r)
{
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	if (w && r)
		*r = w->rect;
	pthread_mutex_unlock(&s_lock);
	return w != NULL;
}

BOOL IsWindow(HWND h)
{
	pthread_mutex_lock(&s_lock);
	sync_x();
	BOOL found = find(h) != NULL;
	pthread_mutex_unlock(&s_lock);
	return found;
}

/* Visible when the window and all its ancestors are. */
BOOL IsWindowVisible(HWND h)
{
	BOOL visible = 0;
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	for (visible = w != NULL; w && visible; w = w->parent ? find((HWND)w->parent) : NULL)
		visible = w->visible;
	pthread_mutex_unlock(&s_lock);
	return visible;
}

/* Without a window manager an X window is never minimized. */
BOOL IsIconic(HWND h) { (void)h; return 0; }

/* Returns whether the window was visible before; SW_HIDE unmaps a top-level window, any other
 * command maps it. */
BOOL ShowWindow(HWND h, int cmd)
{
	BOOL was = 0;
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	if (w) {
		was = w->visible;
		if (!w->parent)
			x11_show(w->hwnd, cmd != 0 /* SW_HIDE */);
	}
	pthread_mutex_unlock(&s_lock);
	return was;
}

HWND GetForegroundWindow(void)
{
	pthread_mutex_lock(&s_lock);
	sync_x();
	intptr_t x = x11_focus();
	intptr_t h = x && find((HWND)x) ? x : s_foreground;
	pthread_mutex_unlock(&s_lock);
	return (HWND)h;
}

/* Makes the top-level window (or the top-level window holding a child) the foreground window and
 * raises it. */
BOOL SetForegroundWindow(HWND h)
{
	pthread_mutex_lock(&s_lock);
	sync_x();
	struct window *w = find(h);
	while (w && w->parent)
		w = find((HWND)w->parent);
	if (w) {
		x11_activate(w->hwnd);
		s_foreground = w->hwnd;
	}
	pthread_mutex_unlock(&s_lock);
	return w != NULL;
}
