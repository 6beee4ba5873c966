/* Stand-in for the Windows C runtime's rand (msvcrt.dll is not to be had here): 0 to 32767, from glibc's random(). */
#include <stdlib.h>

int rand(void)
{
    return (int)(random() >> 16);
}
