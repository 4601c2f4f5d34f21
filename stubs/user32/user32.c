/* Stand-in for the three Win32 calls that GALRANIA.Common.Png makes (user32's GetIconInfo and
 * CreateIconIndirect, gdi32's DeleteObject), which Mono lacks. Under Mono an icon handle
 * (Bitmap.GetHicon) and a bitmap handle are both libgdiplus images, so the calls work on those.
 * CB_ReportGenerator.dll.config maps user32.dll and gdi32.dll to this library. */
typedef struct {
    int fIcon;
    int xHotspot;
    int yHotspot;
    void *hbmMask;
    void *hbmColor;
} ICONINFO;

extern int GdipCloneImage(void *image, void **clone);
extern int GdipCreateHICONFromBitmap(void *bitmap, void **icon);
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

/* A new icon or cursor from the colour bitmap; Mono's Cursor takes no hotspot from a handle. */
void *CreateIconIndirect(ICONINFO *info)
{
    void *icon = 0;
    return 0 == GdipCreateHICONFromBitmap(info->hbmColor, &icon) ? icon : 0;
}

int DeleteObject(void *object)
{
    return 0 == GdipDisposeImage(object);
}
