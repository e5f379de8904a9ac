/*
 * Stands in for user32.dll (Windows) under Mono on X11: the window calls TransPenet (CommonCtrl)
 * makes for its see-through overlay. Common.dll.config maps "user32"/"user32.dll" here.
 *   GetWindowLong/SetWindowLong: keep each window's long values (e.g. GWL_EXSTYLE) in a table.
 *   SetLayeredWindowAttributes: LWA_ALPHA sets the top-level X window's _NET_WM_WINDOW_OPACITY;
 *   with WS_EX_TRANSPARENT set, the window's input shape is emptied so the mouse passes through.
 *   LWA_COLORKEY has no X11 counterpart without a compositor's ARGB visual and is left out.
 * The window handle Mono gives a control is its X window id.
 */
#include <stdint.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/extensions/shape.h>

#define GWL_EXSTYLE (-20)
#define WS_EX_TRANSPARENT 0x20
#define LWA_ALPHA 0x2
#define MAX_LONGS 256

static struct { uintptr_t hwnd; int index; uint32_t value; } longs[MAX_LONGS];
static int nlongs;
static Display *dpy;

static int find(uintptr_t hwnd, int index, int add)
{
    int i;
    for (i = 0; i < nlongs; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index)
            return i;
    if (!add || nlongs == MAX_LONGS)
        return -1;
    longs[nlongs].hwnd = hwnd;
    longs[nlongs].index = index;
    longs[nlongs].value = 0;
    return nlongs++;
}

int64_t GetWindowLong(uintptr_t hwnd, int index)
{
    int i = find(hwnd, index, 0);
    return i < 0 ? 0 : longs[i].value;
}

uint32_t SetWindowLong(uintptr_t hwnd, int index, uint32_t value)
{
    int i = find(hwnd, index, 1);
    uint32_t old;
    if (i < 0)
        return 0;
    old = longs[i].value;
    longs[i].value = value;
    return old;
}

/* the window that is a child of the root: the one the window manager and compositor see */
static Window toplevel(Window w)
{
    Window root, parent, *children;
    unsigned int n;
    while (XQueryTree(dpy, w, &root, &parent, &children, &n)) {
        if (children)
            XFree(children);
        if (parent == root || parent == 0)
            break;
        w = parent;
    }
    return w;
}

int SetLayeredWindowAttributes(uintptr_t hwnd, int crKey, unsigned char alpha, int flags)
{
    Window w;
    (void)crKey;
    if (!dpy && !(dpy = XOpenDisplay(NULL)))
        return 0;
    w = toplevel((Window)hwnd);
    if (flags & LWA_ALPHA) {
        unsigned long opacity = (unsigned long)((uint64_t)alpha * 0xffffffffu / 255);
        XChangeProperty(dpy, w, XInternAtom(dpy, "_NET_WM_WINDOW_OPACITY", False), XA_CARDINAL, 32,
                        PropModeReplace, (unsigned char *)&opacity, 1);
    }
    if (GetWindowLong(hwnd, GWL_EXSTYLE) & WS_EX_TRANSPARENT)
        XShapeCombineRectangles(dpy, w, ShapeInput, 0, 0, NULL, 0, ShapeSet, Unsorted);
    XFlush(dpy);
    return 1;
}
