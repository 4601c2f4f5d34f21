/* Stand-in for the four Win32 calls that GALRANIA.Common.Png makes (user32's GetIconInfo,
 * CreateIconIndirect and DestroyIcon, gdi32's DeleteObject), which Mono lacks. Under Mono an icon handle
 * (Bitmap.GetHicon) and a bitmap handle are both libgdiplus images, and a cursor handle is an X
 * cursor, so the calls work on those. CB_ReportGenerator.dll.config maps user32.dll and
 * gdi32.dll to this library. */
#include <X11/Xcursor/Xcursor.h>

typedef struct {
    int fIcon;
    int xHotspot;
    int yHotspot;
    void *hbmMask;
    void *hbmColor;
} ICONINFO;

extern int GdipCloneImage(void *image, void **clone);
extern int GdipGetImageWidth(void *image, unsigned int *width);
extern int GdipGetImageHeight(void *image, unsigned int *height);
extern int GdipBitmapGetPixel(void *bitmap, int x, int y, unsigned int *argb);
extern int GdipDisposeImage(void *image);

/* The icon's image as its colour bitmap (a copy the caller deletes); no separate mask. */
int GetIconInfo(void *icon, ICONINFO *info)
{
    info->fIcon = 1;
    info->xHotspot = 0;
    info->yHotspot = 0;
    info->hbmMask = 0;
    info->hbmColor = 0;
    return 0 == GdipCloneImage(icon, &info->hbmColor);
}

/* An X cursor made from the colour bitmap, with its hotspot. The cursor lives on the X server
 * as long as this library's own connection to it, which stays open. */
void *CreateIconIndirect(ICONINFO *info)
{
    static Display *display;
    unsigned int width, height, argb, alpha;
    XcursorImage *image;
    Cursor cursor;
    int x, y;

    if (!display && !(display = XOpenDisplay(0))) return 0;
    if (GdipGetImageWidth(info->hbmColor, &width) || GdipGetImageHeight(info->hbmColor, &height)) return 0;
    image = XcursorImageCreate(width, height);
    image->xhot = info->xHotspot;
    image->yhot = info->yHotspot;
    for (y = 0; y < (int)height; y++)
        for (x = 0; x < (int)width; x++)
        {
            GdipBitmapGetPixel(info->hbmColor, x, y, &argb);
            alpha = argb >> 24;
            /* Xcursor wants premultiplied alpha. */
            image->pixels[y * width + x] = alpha << 24
                | ((argb >> 16 & 0xff) * alpha / 255) << 16
                | ((argb >> 8 & 0xff) * alpha / 255) << 8
                | (argb & 0xff) * alpha / 255;
        }
    cursor = XcursorImageLoadCursor(display, image);
    XcursorImageDestroy(image);
    XFlush(display);
    return (void *)cursor;
}

int DestroyIcon(void *icon)
{
    return 0 == GdipDisposeImage(icon);
}

int DeleteObject(void *object)
{
    return 0 == GdipDisposeImage(object);
}
