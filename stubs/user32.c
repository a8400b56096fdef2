/* Stand-in for the Windows desktop's SystemParametersInfo (user32.dll), which this machine lacks;
   Mono loads it as libuser32.so. It keeps the wallpaper path it is given, hands it back for
   SPI_GETDESKWALLPAPER, and prints "wallpaper: <path>" each time one is set. */
#include <stdio.h>

#define SPI_SETDESKWALLPAPER 0x0014
#define SPI_GETDESKWALLPAPER 0x0073

static char wallpaper[4096];

int SystemParametersInfo(unsigned int action, unsigned int param, void *value, unsigned int winIni)
{
    if (action == SPI_SETDESKWALLPAPER) {
        snprintf(wallpaper, sizeof wallpaper, "%s", (const char *)value);
        printf("wallpaper: %s\n", wallpaper);
        fflush(stdout);
        return 1;
    }
    if (action == SPI_GETDESKWALLPAPER) {
        snprintf((char *)value, param, "%s", wallpaper);
        return 1;
    }
    return 0;
}
