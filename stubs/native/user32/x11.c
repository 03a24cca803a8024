/* Part of the user32.dll stand-in (see windows.c): the top-level windows of the X server named by
 * DISPLAY (Xvfb in the tests), so that a browser started there has windows CdpBridge can find.
 * libX11 is loaded with dlopen when first needed; without DISPLAY or libX11 there are no X windows.
 * Only the root window's children that carry _NET_WM_PID count (no window manager is assumed, so
 * they are the applications' own windows). Xlib is not thread-safe: windows.c calls in here only
 * under its lock. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "x11.h"

typedef unsigned long XID;
typedef struct {
	int x, y, width, height, border_width, depth;
	void *visual;
	XID root;
	int class_, bit_gravity, win_gravity, backing_store;
	unsigned long backing_planes, backing_pixel;
	int save_under;
	XID colormap;
	int map_installed, map_state;
	long all_event_masks, your_event_mask, do_not_propagate_mask;
	int override_redirect;
	void *screen;
} XWindowAttributes;

#define IsViewable 2
#define XA_WM_CLASS 67
#define XA_CARDINAL 6
#define RevertToPointerRoot 1

static void *s_dpy;
static XID s_root, s_pid_atom;
static int s_tried;

static void *(*pXOpenDisplay)(const char *);
static XID (*pXDefaultRootWindow)(void *);
static XID (*pXInternAtom)(void *, const char *, int);
static int (*pXQueryTree)(void *, XID, XID *, XID *, XID **, unsigned *);
static int (*pXGetWindowAttributes)(void *, XID, XWindowAttributes *);
static int (*pXGetWindowProperty)(void *, XID, XID, long, long, int, XID, XID *, int *, unsigned long *, unsigned long *, unsigned char **);
static int (*pXGetInputFocus)(void *, XID *, int *);
static int (*pXSetInputFocus)(void *, XID, int, unsigned long);
static int (*pXRaiseWindow)(void *, XID);
static int (*pXMapWindow)(void *, XID);
static int (*pXUnmapWindow)(void *, XID);
static int (*pXSync)(void *, int);
static int (*pXFree)(void *);
static void *(*pXSetErrorHandler)(int (*)(void *, void *));

/* A window can vanish between two calls; Xlib's default handler would end the process. */
static int ignore_error(void *dpy, void *event) { (void)dpy; (void)event; return 0; }

static int x11_open(void)
{
	if (s_tried)
		return s_dpy != NULL;
	s_tried = 1;
	if (!getenv("DISPLAY"))
		return 0;
	void *lib = dlopen("libX11.so.6", RTLD_NOW);
	if (!lib)
		return 0;
#define LOAD(f) if (!(p##f = dlsym(lib, #f))) return 0
	LOAD(XOpenDisplay); LOAD(XDefaultRootWindow); LOAD(XInternAtom); LOAD(XQueryTree);
	LOAD(XGetWindowAttributes); LOAD(XGetWindowProperty); LOAD(XGetInputFocus); LOAD(XSetInputFocus);
	LOAD(XRaiseWindow); LOAD(XMapWindow); LOAD(XUnmapWindow); LOAD(XSync); LOAD(XFree); LOAD(XSetErrorHandler);
#undef LOAD
	pXSetErrorHandler(ignore_error);
	s_dpy = pXOpenDisplay(NULL);
	if (!s_dpy)
		return 0;
	s_root = pXDefaultRootWindow(s_dpy);
	s_pid_atom = pXInternAtom(s_dpy, "_NET_WM_PID", 0);
	return 1;
}

/* The class part of WM_CLASS; Chromium-based browsers' frames answer the Win32 class of theirs. */
static void read_class(XID w, uint16_t *cls, int max)
{
	XID type;
	int format;
	unsigned long n, after;
	unsigned char *data = NULL;
	const char *name = "";
	cls[0] = 0;
	if (pXGetWindowProperty(s_dpy, w, XA_WM_CLASS, 0, 256, 0, 0, &type, &format, &n, &after, &data) != 0 || !data)
		return;
	size_t first = strnlen((char *)data, n);
	if (first + 1 < n)
		name = (char *)data + first + 1;
	if (!strcmp(name, "Chromium") || !strcmp(name, "Google-chrome") || !strcmp(name, "Microsoft-edge"))
		name = "Chrome_WidgetWin_1";
	int i = 0;
	for (; name[i] && i < max - 1; i++)
		cls[i] = (unsigned char)name[i];
	cls[i] = 0;
	pXFree(data);
}

int x11_windows(struct x11_window *out, int max)
{
	XID root, parent, *children = NULL;
	unsigned n = 0;
	int count = 0;
	if (!x11_open() || !pXQueryTree(s_dpy, s_root, &root, &parent, &children, &n))
		return 0;
	/* XQueryTree lists bottom to top; the table wants topmost first */
	for (int i = (int)n - 1; i >= 0 && count < max; i--) {
		XID type;
		int format;
		unsigned long items, after;
		unsigned char *data = NULL;
		XWindowAttributes a;
		if (pXGetWindowProperty(s_dpy, children[i], s_pid_atom, 0, 1, 0, XA_CARDINAL, &type, &format, &items, &after, &data) != 0 || !data)
			continue;
		uint32_t pid = items ? (uint32_t)*(unsigned long *)data : 0;
		pXFree(data);
		if (!items || !pXGetWindowAttributes(s_dpy, children[i], &a))
			continue;
		struct x11_window *w = &out[count++];
		w->xid = (intptr_t)children[i];
		w->pid = pid;
		w->visible = a.map_state == IsViewable;
		w->popup = a.override_redirect != 0;
		w->left = a.x;
		w->top = a.y;
		w->right = a.x + a.width;
		w->bottom = a.y + a.height;
		read_class(children[i], w->cls, X11_MAX_CLASS);
	}
	if (children)
		pXFree(children);
	return count;
}

intptr_t x11_focus(void)
{
	XID focus = 0, root, parent, *children = NULL;
	int revert;
	unsigned n;
	if (!x11_open())
		return 0;
	pXGetInputFocus(s_dpy, &focus, &revert);
	/* climb to the root's child that holds the focus */
	while (focus > 1 && pXQueryTree(s_dpy, focus, &root, &parent, &children, &n)) {
		if (children)
			pXFree(children);
		children = NULL;
		if (parent == root || !parent)
			break;
		focus = parent;
	}
	return focus > 1 ? (intptr_t)focus : 0;
}

void x11_activate(intptr_t w)
{
	if (!x11_open())
		return;
	pXRaiseWindow(s_dpy, (XID)w);
	pXSetInputFocus(s_dpy, (XID)w, RevertToPointerRoot, 0);
	pXSync(s_dpy, 0);
}

void x11_show(intptr_t w, int show)
{
	if (!x11_open())
		return;
	if (show)
		pXMapWindow(s_dpy, (XID)w);
	else
		pXUnmapWindow(s_dpy, (XID)w);
	pXSync(s_dpy, 0);
}
