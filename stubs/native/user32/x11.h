/* The X server's top-level windows, for the user32 stand-in (x11.c). */
#include <stdint.h>

#define X11_MAX_CLASS 256

struct x11_window {
	intptr_t xid;
	uint32_t pid;
	int visible, popup;
	int32_t left, top, right, bottom;
	uint16_t cls[X11_MAX_CLASS];
};

/* Fills out with the windows that carry a process id, topmost first; returns how many. */
int x11_windows(struct x11_window *out, int max);
/* The top-level window holding the input focus, or 0. */
intptr_t x11_focus(void);
/* Raises the window and gives it the input focus. */
void x11_activate(intptr_t w);
void x11_show(intptr_t w, int show);
