/*
 * Stand-in for Windows' user32.dll, for ClipTailor under Mono on X11.
 * It is not user32: it serves only the three calls that FormMain makes,
 * SetClipboardViewer, ChangeClipboardChain and SendMessage, and keeps
 * Windows' clipboard viewer chain on top of the X clipboard.
 *
 * The head of the chain is a property on the root window, so that every
 * process on the display shares one chain. Each process that made a window
 * head watches the CLIPBOARD owner with XFixes, and on each change sends
 * WM_DRAWCLIPBOARD to the head when the head is its own window. A message
 * reaches a window as the ClientMessage that Mono's X11 driver turns into
 * a window message (_SWF_PostMessageAtom: window, message, wParam, lParam).
 */
#include <pthread.h>
#include <unistd.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/extensions/Xfixes.h>

#define WM_DRAWCLIPBOARD 0x0308
#define WM_CHANGECBCHAIN 0x030D

static pthread_mutex_t callLock = PTHREAD_MUTEX_INITIALIZER;
static Display *callDisplay;  /* the calls' connection, used under callLock */
static Display *watchDisplay; /* the watching thread's own connection */
static Atom headAtom, pidAtom, postAtom;
static int fixesEventBase;
static int (*previousErrorHandler)(Display *, XErrorEvent *);

/* A window that is gone by the time it is read or sent to is no error here. */
static int ignoreOwnErrors(Display *display, XErrorEvent *error)
{
    if (display == callDisplay || display == watchDisplay)
        return 0;
    return previousErrorHandler(display, error);
}

static long readProperty(Display *display, Window window, Atom property, Atom type)
{
    Atom actualType;
    int actualFormat;
    unsigned long count, after;
    unsigned char *data = NULL;
    long value = 0;

    if (XGetWindowProperty(display, window, property, 0, 1, False, type, &actualType,
            &actualFormat, &count, &after, &data) == Success && data)
    {
        if (count == 1)
            value = *(long *)data;
        XFree(data);
    }
    return value;
}

static void writeProperty(Display *display, Window window, Atom property, Atom type, long value)
{
    XChangeProperty(display, window, property, type, 32, PropModeReplace, (unsigned char *)&value, 1);
    XFlush(display);
}

static void post(Display *display, Window hwnd, long msg, long wParam, long lParam)
{
    XEvent event = { 0 };

    event.xclient.type = ClientMessage;
    event.xclient.window = hwnd;
    event.xclient.message_type = postAtom;
    event.xclient.format = 32;
    event.xclient.data.l[0] = hwnd;
    event.xclient.data.l[1] = msg;
    event.xclient.data.l[2] = wParam;
    event.xclient.data.l[3] = lParam;
    XSendEvent(display, hwnd, False, NoEventMask, &event);
    XFlush(display);
}

static void *watchClipboard(void *unused)
{
    XEvent event;
    Window root = DefaultRootWindow(watchDisplay);

    for (;;)
    {
        XNextEvent(watchDisplay, &event);
        if (event.type != fixesEventBase + XFixesSelectionNotify)
            continue;
        Window head = readProperty(watchDisplay, root, headAtom, XA_WINDOW);
        if (head && readProperty(watchDisplay, head, pidAtom, XA_CARDINAL) == getpid())
            post(watchDisplay, head, WM_DRAWCLIPBOARD, 0, 0);
    }
    return NULL;
}

/* Opens the connections and starts the watch; the caller holds callLock. */
static void openDisplays(void)
{
    int errorBase;
    pthread_t thread;

    if (callDisplay)
        return;
    callDisplay = XOpenDisplay(NULL);
    watchDisplay = XOpenDisplay(NULL);
    headAtom = XInternAtom(callDisplay, "_CLIPBOARD_VIEWER", False);
    pidAtom = XInternAtom(callDisplay, "_CLIPBOARD_VIEWER_PID", False);
    postAtom = XInternAtom(callDisplay, "_SWF_PostMessageAtom", False);
    previousErrorHandler = XSetErrorHandler(ignoreOwnErrors);
    XFixesQueryExtension(watchDisplay, &fixesEventBase, &errorBase);
    XFixesSelectSelectionInput(watchDisplay, DefaultRootWindow(watchDisplay),
        XInternAtom(watchDisplay, "CLIPBOARD", False), XFixesSetSelectionOwnerNotifyMask);
    XSync(watchDisplay, False);
    pthread_create(&thread, NULL, watchClipboard, NULL);
}

int SetClipboardViewer(int hWndNewViewer)
{
    Window previous;

    pthread_mutex_lock(&callLock);
    openDisplays();
    previous = readProperty(callDisplay, DefaultRootWindow(callDisplay), headAtom, XA_WINDOW);
    /* A head left by a killed process may carry the id that X has now given to this window. */
    if (previous == (Window)hWndNewViewer)
        previous = 0;
    writeProperty(callDisplay, hWndNewViewer, pidAtom, XA_CARDINAL, getpid());
    writeProperty(callDisplay, DefaultRootWindow(callDisplay), headAtom, XA_WINDOW, hWndNewViewer);
    pthread_mutex_unlock(&callLock);
    return (int)previous;
}

int ChangeClipboardChain(Window hWndRemove, Window hWndNewNext)
{
    Window head;

    pthread_mutex_lock(&callLock);
    openDisplays();
    head = readProperty(callDisplay, DefaultRootWindow(callDisplay), headAtom, XA_WINDOW);
    if (head == hWndRemove)
        writeProperty(callDisplay, DefaultRootWindow(callDisplay), headAtom, XA_WINDOW, hWndNewNext);
    else if (head)
        post(callDisplay, head, WM_CHANGECBCHAIN, hWndRemove, hWndNewNext);
    pthread_mutex_unlock(&callLock);
    return 1;
}

int SendMessage(Window hwnd, int wMsg, long wParam, long lParam)
{
    if (!hwnd)
        return 0;
    pthread_mutex_lock(&callLock);
    openDisplays();
    post(callDisplay, hwnd, wMsg, wParam, lParam);
    pthread_mutex_unlock(&callLock);
    return 0;
}
