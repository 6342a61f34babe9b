/* Stand-in for Windows' kernel32 and user32. */
#include <uchar.h>

void *LoadLibraryW(const char16_t *name)
{
    return (void *)1;
}

int LoadStringW(void *module, unsigned id, char16_t *buffer, int size)
{
    const char16_t *text = id == 800 ? u"OK" : id == 801 ? u"Cancel" : u"";
    int n = 0;
    for (; n < size - 1 && text[n]; n++)
        buffer[n] = text[n];
    buffer[n] = 0;
    return n;
}
